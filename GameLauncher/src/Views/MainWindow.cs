/*
 * Tracks the view model's launcher state across data context changes, minimising or closing the
 * window when a game starts and restoring it from minimised when the game exits.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using GameLauncher.ViewModels;

namespace GameLauncher.Views;

public partial class MainWindow : Avalonia.Controls.Window
{
    LauncherState? _state;

    public MainWindow()
    {
        InitializeComponent();
        // A context that isn't a MainViewModel passes null, which only detaches.
        DataContextChanged += (_, _) => Watch((DataContext as MainViewModel)?.State);
    }

    void Watch(LauncherState? state)
    {
        if (_state is not null)
        {
            // Detaching first keeps a replaced state from still driving this window.
            _state.GameStarted -= OnGameStarted;
            _state.GameExited -= OnGameExited;
        }
        _state = state;
        if (state is null) return;
        state.GameStarted += OnGameStarted;
        state.GameExited += OnGameExited;
    }

    void OnGameStarted()
    {
        // Other values leave the window alone; closing is skipped while installing.
        var after = _state?.Settings.AfterLaunch;
        if (after == "minimise") WindowState = Avalonia.Controls.WindowState.Minimized;
        else if (after == "close" && _state?.IsInstalling != true) Close();
    }

    void OnGameExited()
    {
        if (WindowState == Avalonia.Controls.WindowState.Minimized)
            WindowState = Avalonia.Controls.WindowState.Normal;
    }
}
