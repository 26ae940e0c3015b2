/*
 * Lets the user pick one local folder and passes its path to the view model's local-build
 * registration, reporting an InvalidDataException through the main view model's state.
 */
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Platform.Storage;
using GameLauncher.ViewModels;

namespace GameLauncher.Views;

public partial class VersionsView : UserControl
{
    public VersionsView() => InitializeComponent();

    private async void OnAddLocalBuild(object? sender, RoutedEventArgs e)
    {
        if (DataContext is not VersionsViewModel vm) return;

        var top = TopLevel.GetTopLevel(this);
        if (top is null) return;

        var folders = await top.StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions
        {
            Title = "Select a game build folder (with Game.App)",
            AllowMultiple = false,
        });
        if (folders.Count == 0) return;

        // Null when the chosen folder has no local file-system path, so nothing is added.
        var path = folders[0].TryGetLocalPath();
        if (path is null) return;

        try
        {
            // Only InvalidDataException is shown to the user; the main view model comes from the
            // top-level window's DataContext.
            vm.AddLocalBuild(path);
        }
        catch (System.IO.InvalidDataException ex)
        {
            (top.DataContext as MainViewModel)?.State.ShowError(ex);
        }
    }
}
