using Avalonia;
using Avalonia.Headless;

[assembly: AvaloniaTestApplication(typeof(GameLauncher.Tests.HeadlessApp))]

namespace GameLauncher.Tests;

/// <summary>
/// The launcher's own App, with its styles and resources, on the headless platform: the window
/// test opens the launcher's views, and the job tests get a UI thread for code that posts to
/// Avalonia's dispatcher.
/// </summary>
public static class HeadlessApp
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
