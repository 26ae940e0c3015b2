using System;
using System.IO;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Platform.Storage;
using GameLauncher.ViewModels;

namespace GameLauncher.Views;

// The Mods tab. Adding a mod is two buttons: a folder that holds a mod.json, or
// the zip a maker shared. The maker sets the load order.
public partial class ModsView : UserControl
{
    public ModsView() => InitializeComponent();

    // Take a mod.json folder into the mods folder.
    private async void OnAddFolder(object sender, RoutedEventArgs e)
    {
        // Without a ModsViewModel context or an attached top level there is nothing to add to or
        // no picker to show, so the click does nothing.
        if (DataContext is not ModsViewModel model || TopLevel.GetTopLevel(this) is not { } top)
        {
            return;
        }

        var picked = await top.StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions
        {
            Title = "Select the mod folder (with mod.json)",
            AllowMultiple = false,
        });
        // A cancelled picker returns no items, and a pick with no local path cannot be copied, so
        // both end quietly.
        if (picked.Count == 0 || picked[0].TryGetLocalPath() is not { } folder)
        {
            return;
        }

        Run(top, () => model.AddFolder(folder));
    }

    // Take a mod zip into the mods folder.
    private async void OnAddZip(object sender, RoutedEventArgs e)
    {
        if (DataContext is not ModsViewModel model || TopLevel.GetTopLevel(this) is not { } top)
        {
            return;
        }

        // The filter only steers the dialog; a non-zip can still reach AddZip.
        var picked = await top.StorageProvider.OpenFilePickerAsync(new FilePickerOpenOptions
        {
            Title = "Select a mod zip",
            AllowMultiple = false,
            FileTypeFilter = [new FilePickerFileType("Mod zip") { Patterns = ["*.zip"] }],
        });
        if (picked.Count == 0 || picked[0].TryGetLocalPath() is not { } zip)
        {
            return;
        }

        Run(top, () => model.AddZip(zip));
    }

    // A bad mod, a missing file or a denied path goes to the main window's error display.
    private static void Run(TopLevel top, Action add)
    {
        // Only invalid-data, I/O and access errors are caught; any other exception escapes this
        // async void handler. The add runs synchronously on the UI thread.
        try
        {
            add();
        }
        catch (Exception ex) when (ex is InvalidDataException or IOException or UnauthorizedAccessException)
        {
            (top.DataContext as MainViewModel)?.State.ShowError(ex);
        }
    }
}
