/*
 * Builds the feedback screen entirely in code: styles first, then one panel holding a sign-in
 * prompt and a scrolling two-column layout, each shown through the NeedsSignIn and IsSignedIn
 * bindings. The left column lists polls and the right column holds the report form, whose bindings
 * resolve against Report, followed by the player's sent reports. Each list builds its rows from a
 * per-item template, and poll cards come from PollCardTemplates. The Add pictures button is the
 * only control wired to code: its handler opens the file picker and passes local paths to
 * Report.AddPictures.
 */
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Platform.Storage;
using Avalonia.Styling;
using GameLauncher.ViewModels;

namespace GameLauncher.Views;

public partial class FeedbackView : UserControl
{
    /// <summary>
    /// The tree and styles are built here, not loaded from markup. Because the inset style reads
    /// Application.Current with a null-forgiving operator, the view must be constructed after the
    /// application exists.
    /// </summary>
    public FeedbackView() => InitializeComponent();

    /// <summary>
    /// The share bars run from 0 to 1, so bound values are fractions, not percentages. The inset
    /// brush is looked up once, when these styles are built, in the application's resources: the
    /// view is not in a tree yet, so it would find nothing of its own.
    /// </summary>
    private void InitializeComponent()
    {
        Styles.Add(new Style(x => x.OfType<ProgressBar>().Class("share"))
        {
            Setters =
            {
                new Setter(Layoutable.HeightProperty, 4d),
                new Setter(Layoutable.MinHeightProperty, 4d),
                new Setter(ProgressBar.MinimumProperty, 0d),
                new Setter(ProgressBar.MaximumProperty, 1d),
                new Setter(Layoutable.MarginProperty, new Thickness(28, 2, 0, 4))
            }
        });
        Styles.Add(new Style(x => x.OfType<Border>().Class("inset"))
        {
            Setters =
            {
                new Setter(Border.BackgroundProperty, Application.Current!.FindResource("MidnightDeepBrush")),
                new Setter(Border.CornerRadiusProperty, new CornerRadius(4)),
                new Setter(Border.PaddingProperty, new Thickness(12, 8))
            }
        });
        Styles.Add(new Style(x => x.OfType<TextBox>())
        {
            Setters =
            {
                new Setter(TextBox.TextWrappingProperty, TextWrapping.Wrap)
            }
        });

        Content = new Panel
        {
            Children =
            {
                new StackPanel
                {
                    [!Visual.IsVisibleProperty] = new Binding("NeedsSignIn"),
                    Margin = new Thickness(12, 18),
                    Spacing = 8,
                    MaxWidth = 600,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Children =
                    {
                        new TextBlock
                        {
                            Classes = { "title" },
                            Text = "Sign in to take part"
                        },
                        new TextBlock
                        {
                            Classes = { "muted" },
                            Text = "Polls, ideas and bug reports use the same sign-in as downloads. Sign in with itch.io or enter a product key in Settings."
                        }
                    }
                },
                new ScrollViewer
                {
                    [!Visual.IsVisibleProperty] = new Binding("IsSignedIn"),
                    Padding = new Thickness(12, 12, 12, 24),
                    Content = new Grid
                    {
                        ColumnDefinitions = new ColumnDefinitions("3*,2*"),
                        ColumnSpacing = 28,
                        Children =
                        {
                            new StackPanel
                            {
                                [Grid.ColumnProperty] = 0,
                                Spacing = 10,
                                Children =
                                {
                                    new DockPanel
                                    {
                                        Children =
                                        {
                                            new Button
                                            {
                                                [DockPanel.DockProperty] = Dock.Right,
                                                Content = "Refresh",
                                                [!Button.CommandProperty] = new Binding("RefreshCommand")
                                            },
                                            new TextBlock
                                            {
                                                Classes = { "title" },
                                                Text = "Polls",
                                                VerticalAlignment = VerticalAlignment.Center
                                            }
                                        }
                                    },
                                    new TextBlock
                                    {
                                        Classes = { "muted" },
                                        [!TextBlock.TextProperty] = new Binding("PollsState"),
                                        [!Visual.IsVisibleProperty] = new Binding("HasPollsState")
                                    },
                                    new ItemsControl
                                    {
                                        [!ItemsControl.ItemsSourceProperty] = new Binding("Polls"),
                                        ItemTemplate = new FuncDataTemplate<PollCardViewModel>((_, _) => BuildPollCard())
                                    }
                                }
                            },
                            new StackPanel
                            {
                                [Grid.ColumnProperty] = 1,
                                Spacing = 10,
                                Children =
                                {
                                    new Panel
                                    {
                                        [!StyledElement.DataContextProperty] = new Binding("Report"),
                                        Children =
                                        {
                                            new Border
                                            {
                                                Classes = { "row" },
                                                Padding = new Thickness(16, 12),
                                                Child = new StackPanel
                                                {
                                                    Spacing = 8,
                                                    Children =
                                                    {
                                                        new TextBlock
                                                        {
                                                            Classes = { "title" },
                                                            Text = "Report a bug or send feedback"
                                                        },
                                                        new StackPanel
                                                        {
                                                            Orientation = Orientation.Horizontal,
                                                            Spacing = 16,
                                                            Children =
                                                            {
                                                                new RadioButton
                                                                {
                                                                    GroupName = "report-kind",
                                                                    Content = "Bug report",
                                                                    [!RadioButton.IsCheckedProperty] = new Binding("IsBug")
                                                                },
                                                                new RadioButton
                                                                {
                                                                    GroupName = "report-kind",
                                                                    Content = "Feedback",
                                                                    [!RadioButton.IsCheckedProperty] = new Binding("IsFeedback")
                                                                }
                                                            }
                                                        },
                                                        new TextBox
                                                        {
                                                            [!TextBox.TextProperty] = new Binding("Title"),
                                                            PlaceholderText = "A short title",
                                                            MaxLength = 120
                                                        },
                                                        new TextBox
                                                        {
                                                            [!TextBox.TextProperty] = new Binding("Body"),
                                                            [!TextBox.PlaceholderTextProperty] = new Binding("BodyHint"),
                                                            AcceptsReturn = true,
                                                            MinHeight = 120,
                                                            MaxLength = 8000
                                                        },
                                                        new TextBlock
                                                        {
                                                            FontWeight = FontWeight.SemiBold,
                                                            Text = "Send with it",
                                                            Margin = new Thickness(0, 4, 0, 0)
                                                        },
                                                        new CheckBox
                                                        {
                                                            [!CheckBox.IsCheckedProperty] = new Binding("AttachLog"),
                                                            [!InputElement.IsEnabledProperty] = new Binding("HasLog"),
                                                            Content = new StackPanel
                                                            {
                                                                Children =
                                                                {
                                                                    new TextBlock { Text = "Game log" },
                                                                    new TextBlock
                                                                    {
                                                                        Classes = { "muted" },
                                                                        [!TextBlock.TextProperty] = new Binding("LogText")
                                                                    }
                                                                }
                                                            }
                                                        },
                                                        new CheckBox
                                                        {
                                                            [!CheckBox.IsCheckedProperty] = new Binding("AttachSystem"),
                                                            Content = new StackPanel
                                                            {
                                                                Children =
                                                                {
                                                                    new TextBlock { Text = "Computer details" },
                                                                    new TextBlock
                                                                    {
                                                                        Classes = { "muted" },
                                                                        [!TextBlock.TextProperty] = new Binding("SystemText")
                                                                    }
                                                                }
                                                            }
                                                        },
                                                        new CheckBox
                                                        {
                                                            [!CheckBox.IsCheckedProperty] = new Binding("AttachSave"),
                                                            [!InputElement.IsEnabledProperty] = new Binding("HasSave"),
                                                            Content = new StackPanel
                                                            {
                                                                Children =
                                                                {
                                                                    new TextBlock { Text = "Newest save" },
                                                                    new TextBlock
                                                                    {
                                                                        Classes = { "muted" },
                                                                        [!TextBlock.TextProperty] = new Binding("SaveText")
                                                                    }
                                                                }
                                                            }
                                                        },
                                                        new ItemsControl
                                                        {
                                                            [!ItemsControl.ItemsSourceProperty] = new Binding("Pictures"),
                                                            ItemTemplate = new FuncDataTemplate<PictureRowViewModel>((_, _) => BuildPictureRow())
                                                        },
                                                        new WrapPanel
                                                        {
                                                            Children =
                                                            {
                                                                CreateAddPicturesButton(),
                                                                new TextBlock
                                                                {
                                                                    Classes = { "muted" },
                                                                    VerticalAlignment = VerticalAlignment.Center,
                                                                    Text = "Up to 3 PNG, JPEG or WebP pictures, 5 MB each."
                                                                }
                                                            }
                                                        },
                                                        new Button
                                                        {
                                                            Classes = { "primary" },
                                                            Margin = new Thickness(0, 6, 0, 0),
                                                            [!ContentControl.ContentProperty] = new Binding("SendText"),
                                                            [!Button.CommandProperty] = new Binding("SendCommand")
                                                        },
                                                        new TextBlock
                                                        {
                                                            Classes = { "muted" },
                                                            Text = "Only the studio reads reports and their files. The log shows your folder names."
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    },
                                    new TextBlock
                                    {
                                        Classes = { "heading" },
                                        Text = "My reports"
                                    },
                                    new TextBlock
                                    {
                                        Classes = { "muted" },
                                        Text = "Reports you send show here with the studio's answer.",
                                        [!Visual.IsVisibleProperty] = new Binding("!HasMyReports")
                                    },
                                    new ItemsControl
                                    {
                                        [!ItemsControl.ItemsSourceProperty] = new Binding("MyReports"),
                                        ItemTemplate = new FuncDataTemplate<MyReportRowViewModel>((_, _) => BuildMyReportRow())
                                    }
                                }
                            }
                        }
                    }
                }
            }
        };
    }

    /// <summary>One poll card, built by the card template with the services it hands on.</summary>
    private static Control BuildPollCard() =>
        (Control)PollCardTemplates.PollCard(XamlIlRuntimeHelpers.CreateRootServiceProviderV2())!;

    /// <summary>One picture that goes with the report: its file name and a way to take it out.</summary>
    private static Control BuildPictureRow()
    {
        // Bindings here resolve against the PictureRowViewModel item.
        return new DockPanel
        {
            Margin = new Thickness(0, 0, 0, 4),
            Children =
            {
                new Button
                {
                    // The DockPanel fills the remaining space with its last child. The button must
                    // come first and dock right, so the file name takes the rest of the row.
                    [DockPanel.DockProperty] = Dock.Right,
                    Content = "Remove",
                    [!Button.CommandProperty] = new Binding("RemoveCommand")
                },
                new TextBlock
                {
                    VerticalAlignment = VerticalAlignment.Center,
                    [!TextBlock.TextProperty] = new Binding("Name")
                }
            }
        };
    }

    /// <summary>
    /// One report the player sent: its title, facts and state, and the studio's reply in an inset
    /// box, marked while it is new.
    /// </summary>
    private static Control BuildMyReportRow()
    {
        // Bindings in this row resolve against the MyReportRowViewModel item.
        return new Border
        {
            Classes = { "row" },
            Padding = new Thickness(16, 12),
            Child = new StackPanel
            {
                Spacing = 4,
                Children =
                {
                    new DockPanel
                    {
                        // The order matters for the same reason as the picture row: the state chip
                        // is docked right first, so the title fills the space left of it.
                        Children =
                        {
                            new Border
                            {
                                // The chip always shows StateText, and the mark before it appears
                                // only when IsFixed is true.
                                Classes = { "chip" },
                                [DockPanel.DockProperty] = Dock.Right,
                                Child = new StackPanel
                                {
                                    Orientation = Orientation.Horizontal,
                                    Spacing = 4,
                                    Children =
                                    {
                                        new TextBlock
                                        {
                                            Text = "✓",
                                            [!Visual.IsVisibleProperty] = new Binding("IsFixed")
                                        },
                                        new TextBlock
                                        {
                                            [!TextBlock.TextProperty] = new Binding("StateText")
                                        }
                                    }
                                }
                            },
                            new TextBlock
                            {
                                FontWeight = FontWeight.SemiBold,
                                [!TextBlock.TextProperty] = new Binding("Title")
                            }
                        }
                    },
                    new TextBlock
                    {
                        Classes = { "muted" },
                        [!TextBlock.TextProperty] = new Binding("Facts")
                    },
                    new Border
                    {
                        Classes = { "inset" },
                        Margin = new Thickness(0, 4, 0, 0),
                        [!Visual.IsVisibleProperty] = new Binding("HasReply"),
                        Child = new StackPanel
                        {
                            Spacing = 2,
                            Children =
                            {
                                new TextBlock
                                {
                                    // The whole inset is hidden unless HasReply is true, so this
                                    // label can only show alongside a reply.
                                    Classes = { "warning" },
                                    Text = "New reply",
                                    [!Visual.IsVisibleProperty] = new Binding("IsNewReply")
                                },
                                new TextBlock
                                {
                                    [!TextBlock.TextProperty] = new Binding("Reply")
                                }
                            }
                        }
                    }
                }
            }
        };
    }

    /// <summary>
    /// The button is built in code so its Click event can be hooked. It sits under the panel bound
    /// to Report, so CanAddPicture resolves against the report form rather than the view's own
    /// DataContext.
    /// </summary>
    private Button CreateAddPicturesButton()
    {
        var button = new Button
        {
            Margin = new Thickness(0, 0, 12, 0),
            Content = "Add pictures",
            [!InputElement.IsEnabledProperty] = new Binding("CanAddPicture")
        };
        // The handler reads the view's DataContext, not the button's, which is why it reaches the
        // report through model.Report.
        button.Click += OnAddPictures;
        return button;
    }

    /// <summary>
    /// async void is needed for the Click handler; the form itself reports a picture it refuses,
    /// and a path the picker refuses is shown in the status.
    /// </summary>
    private async void OnAddPictures(object? sender, RoutedEventArgs e)
    {
        // The handler does nothing unless the DataContext is a FeedbackViewModel that is signed
        // in.
        if (DataContext is not FeedbackViewModel { IsSignedIn: true } model)
        {
            // A wrong or signed-out DataContext ends the click silently, with no picker and no
            // message.
            return;
        }

        // The top level is null while the view is not attached to a window, and then nothing
        // happens.
        TopLevel? top = TopLevel.GetTopLevel(this);
        if (top?.StorageProvider is not { } storage)
        {
            return;
        }

        // Only ArgumentException is turned into a shown error. The error appears only if the top
        // level's DataContext is a MainViewModel; otherwise it is dropped.
        try
        {
            // The picker allows several files and does not cap how many; the form takes three at
            // most and says so.
            IReadOnlyList<IStorageFile> files = await storage.OpenFilePickerAsync(
                new FilePickerOpenOptions
                {
                    Title = "Choose up to three pictures",
                    AllowMultiple = true,
                    FileTypeFilter =
                    new[]
                    {
                        new FilePickerFileType("Pictures")
                        {
                            // The patterns list both .jpg and .jpeg so they match the JPEG promise
                            // in the hint text. The filter only narrows the picker, and
                            // AddPictures still receives whatever paths come back.
                            Patterns = new[] { "*.png", "*.jpg", "*.jpeg", "*.webp" }
                        }
                    }
                });

            // A picked file with no file system path cannot be read, so it is left out.
            model.Report.AddPictures(files.Select(file => file.TryGetLocalPath()).OfType<string>());
        }
        catch (ArgumentException ex)
        {
            (top.DataContext as MainViewModel)?.State.ShowError(ex);
        }
    }
}
