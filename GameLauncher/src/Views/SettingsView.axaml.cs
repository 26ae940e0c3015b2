using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Platform.Storage;
using GameLauncher;
using GameLauncher.ViewModels;
using Velopack;
using Velopack.Sources;
using System.Runtime.InteropServices;

namespace GameLauncher.Views;

public partial class SettingsView : UserControl
{
    public SettingsView() => Populate(new PageServices(this), this);

    /// <summary>
    /// What Populate hands to its deferred templates: this page as the root object, and the
    /// runtime's own root services (the application's resources) for the rest.
    /// </summary>
    private sealed class PageServices(SettingsView page) : IServiceProvider, IRootObjectProvider
    {
        private readonly IServiceProvider _runtime = XamlIlRuntimeHelpers.CreateRootServiceProviderV2();

        public object RootObject => page;
        public object IntermediateRootObject => page;

        public object? GetService(Type serviceType) =>
            serviceType == typeof(IRootObjectProvider) ? this : _runtime.GetService(serviceType);
    }

    /// <summary>
    /// The item templates of the page: a Choice label for the channel, after-launch, display
    /// mode, resolution, frame limit and language boxes, and the disk-use row.
    /// </summary>
    private static class ItemTemplates
    {
        public static object ChannelItem(IServiceProvider services) => ChoiceItem();
        public static object AfterLaunchItem(IServiceProvider services) => ChoiceItem();
        public static object DiskUseRowItem(IServiceProvider services) => CreateRowTemplate().Build(null)!;
        public static object WindowModeItem(IServiceProvider services) => ChoiceItem();
        public static object ResolutionItem(IServiceProvider services) => ChoiceItem();
        public static object FrameLimitItem(IServiceProvider services) => ChoiceItem();
        public static object LanguageItem(IServiceProvider services) => ChoiceItem();

        private static object ChoiceItem() => CreateTextItemTemplate().Build(null)!;
    }

    /// <summary>
    /// async void is needed for the Click handler, so only the failures of a pick (a path the
    /// picker refuses) or a move (the game running or installing, a folder around the current one,
    /// a disk error) are caught and shown.
    /// </summary>
    private async void OnChangeInstallFolder(object? sender, RoutedEventArgs e)
    {
        // Without a MainViewModel or an attached top level there is nothing to move or no picker
        // to show, so the click does nothing.
        if (DataContext is not MainViewModel model || TopLevel.GetTopLevel(this) is not { } top) return;

        try
        {
            var folders = await top.StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions
            {
                Title = "Select the folder for the game versions and downloads",
                AllowMultiple = false,
            });
            // A cancelled picker returns no items, and a pick with no local path cannot be moved
            // to, so both end quietly.
            if (folders.Count == 0 || folders[0].TryGetLocalPath() is not { } folder) return;

            await model.LauncherOptions.ChangeInstallFolderAsync(folder);
        }
        catch (Exception ex) when (ex is ArgumentException or InvalidOperationException or IOException or UnauthorizedAccessException)
        {
            model.State.ShowError(ex);
        }
    }

    private static IDataTemplate CreateTextItemTemplate()
    {
        return new FuncDataTemplate<object>((_, _) => new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("Label")
        });
    }

    private static IDataTemplate CreateRowTemplate()
    {
        // Bindings resolve by property name against each item, so row items must expose Label,
        // Detail, HasDetail, SizeText, ActionText, Action, HasAction and Share.
        return new FuncDataTemplate<object>((_, _) =>
        {
            var title = new TextBlock
            {
                [!TextBlock.TextProperty] = new Binding("Label")
            };

            // Visibility follows HasDetail, not whether Detail is empty.
            var subtitle = new TextBlock
            {
                [!TextBlock.TextProperty] = new Binding("Detail"),
                [!Visual.IsVisibleProperty] = new Binding("HasDetail")
            };
            subtitle.Classes.Add("muted");

            var info = new StackPanel { Spacing = 2 };
            info.Children.Add(title);
            info.Children.Add(subtitle);

            var status = new TextBlock
            {
                FontWeight = FontWeight.SemiBold,
                VerticalAlignment = VerticalAlignment.Center,
                [!TextBlock.TextProperty] = new Binding("SizeText")
            };
            Grid.SetColumn(status, 1);

            var action = new Button
            {
                [!ContentControl.ContentProperty] = new Binding("ActionText"),
                [!Button.CommandProperty] = new Binding("Action"),
                [!Visual.IsVisibleProperty] = new Binding("HasAction")
            };
            Grid.SetColumn(action, 2);

            // Share is read on a 0 to 1 scale, so 0.25 fills a quarter of the bar.
            var progress = new ProgressBar
            {
                Minimum = 0,
                Maximum = 1,
                [!RangeBase.ValueProperty] = new Binding("Share"),
                Height = 4,
                Margin = new Thickness(0, 8, 0, 0)
            };
            // Row 1 spanning all three columns puts the bar under the title, status and button at
            // full row width.
            Grid.SetRow(progress, 1);
            Grid.SetColumnSpan(progress, 3);

            // The info column takes the leftover width, while status and button keep their natural
            // size.
            var grid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitions("*,Auto,Auto"),
                RowDefinitions = new RowDefinitions("Auto,Auto"),
                ColumnSpacing = 12
            };
            grid.Children.Add(info);
            grid.Children.Add(status);
            grid.Children.Add(action);
            grid.Children.Add(progress);

            var row = new Border { Child = grid };
            row.Classes.Add("row");
            return row;
        });
    }
}
