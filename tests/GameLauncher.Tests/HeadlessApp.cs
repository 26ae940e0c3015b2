using Avalonia;
using Avalonia.Headless;

[assembly: Avalonia.Headless.AvaloniaTestApplication(typeof(GameLauncher.Tests.HeadlessApp))]

namespace GameLauncher.Tests;

/// <summary>A headless UI thread for the tests whose code posts to Avalonia's dispatcher.</summary>
public sealed class HeadlessApp : Application
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<HeadlessApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
