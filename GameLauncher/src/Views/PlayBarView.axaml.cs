using Avalonia.Controls;

namespace GameLauncher.Views;

public partial class PlayBarView : UserControl
{
    /// <summary>
    /// Layout and bindings live in PlayBarView.axaml, typed to PlayBarViewModel.
    /// </summary>
    public PlayBarView()
    {
        // Must run first so the named controls and compiled bindings exist.
        InitializeComponent();
    }
}
