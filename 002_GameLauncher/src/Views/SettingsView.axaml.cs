using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using GameLauncher;
using GameLauncher.ViewModels;
using Velopack;
using Velopack.Sources;
using System.Runtime.InteropServices;

namespace GameLauncher.Views;

public partial class SettingsView : UserControl
{
    private static IDataTemplate CreateTextItemTemplate()
    {
        return new FuncDataTemplate<object>((_, _) => new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("DisplayName")
        });
    }

    private static IDataTemplate CreateRowTemplate()
    {
        // Bindings resolve by property name against each item, so row items must expose Title,
        // Subtitle, HasSubtitle, Status, ActionLabel, ActionCommand, IsActionVisible and Progress.
        return new FuncDataTemplate<object>((_, _) =>
        {
            var title = new TextBlock
            {
                [!TextBlock.TextProperty] = new Binding("Title")
            };

            // Visibility follows HasSubtitle, not whether Subtitle is empty.
            var subtitle = new TextBlock
            {
                [!TextBlock.TextProperty] = new Binding("Subtitle"),
                [!Visual.IsVisibleProperty] = new Binding("HasSubtitle")
            };
            subtitle.Classes.Add("muted");

            var info = new StackPanel { Spacing = 2 };
            info.Children.Add(title);
            info.Children.Add(subtitle);

            var status = new TextBlock
            {
                FontWeight = FontWeight.SemiBold,
                VerticalAlignment = VerticalAlignment.Center,
                [!TextBlock.TextProperty] = new Binding("Status")
            };
            Grid.SetColumn(status, 1);

            var action = new Button
            {
                [!ContentControl.ContentProperty] = new Binding("ActionLabel"),
                [!Button.CommandProperty] = new Binding("ActionCommand"),
                [!Visual.IsVisibleProperty] = new Binding("IsActionVisible")
            };
            Grid.SetColumn(action, 2);

            // Progress is read on a 0 to 1 scale, so 0.25 fills a quarter of the bar.
            var progress = new ProgressBar
            {
                Minimum = 0,
                Maximum = 1,
                [!RangeBase.ValueProperty] = new Binding("Progress"),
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
