using Avalonia;
using Avalonia.Headless;

[assembly: AvaloniaTestApplication(typeof(GameLauncher.Tests.HeadlessApp))]

namespace GameLauncher.Tests;

/// <summary>The launcher's own App, with its styles and resources, on the headless platform.</summary>
public static class HeadlessApp
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
