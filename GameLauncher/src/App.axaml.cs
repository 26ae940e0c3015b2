/*
 * Sets up the desktop main window at startup: launcher state built from default paths and
 * endpoints feeds a main view model, which is bound to the window and then started. A data, I/O or
 * access error while building that state shows a plain window with the error text instead.
 */
namespace GameLauncher;

using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using GameLauncher.Library;
using GameLauncher.ViewModels;
using GameLauncher.Views;

public sealed class App : Application
{
    public override void Initialize() => AvaloniaXamlLoader.Load(this);

    public override void OnFrameworkInitializationCompleted()
    {
        // Non-desktop lifetimes get no window and only reach the base call.
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            LauncherState state;
            try
            {
                state = new LauncherState(LauncherPaths.Default(), LauncherEndpoints.Read());
            }
            catch (Exception exception) when (
                exception is InvalidDataException or IOException or UnauthorizedAccessException)
            {
                desktop.MainWindow = StartFailure(exception.Message);
                // Base completion still runs before the early return.
                base.OnFrameworkInitializationCompleted();
                return;
            }
            var viewModel = new MainViewModel(state);
            desktop.MainWindow = new MainWindow { DataContext = viewModel };
            // Called after the DataContext is set, and its result is not awaited.
            viewModel.StartAsync();
        }
        base.OnFrameworkInitializationCompleted();
    }

    private static Avalonia.Controls.Window StartFailure(string message)
    {
        var fallback = new Avalonia.Controls.Window
        {
            Title = "Solstice Galaktikos launcher",
            Width = 560,
            Height = 200,
        };
        fallback.Content = new Avalonia.Controls.TextBlock
        {
            Text = message,
            Margin = new Avalonia.Thickness(24),
            TextWrapping = Avalonia.Media.TextWrapping.Wrap,
        };
        return fallback;
    }
}
