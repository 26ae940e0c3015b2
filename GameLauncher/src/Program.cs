namespace GameLauncher;

using Avalonia;
using Velopack;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // Velopack handles its install and update hooks first, before any window exists.
        VelopackApp.Build().Run();
        BuildAvaloniaApp().StartWithClassicDesktopLifetime(args);
    }

    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UsePlatformDetect().WithInterFont().LogToTrace();
}
