using Avalonia.Controls;

namespace GameLauncher.Views;

// The News tab: the latest entry tall at the top, the older ones under it.
public partial class NewsView : UserControl
{
    public NewsView() => InitializeComponent();
}
