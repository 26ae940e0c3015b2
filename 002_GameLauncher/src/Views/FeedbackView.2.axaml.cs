using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using GameLauncher.ViewModels;

namespace GameLauncher.Views
{
    public partial class FeedbackView : UserControl
    {
        private partial class XamlClosure_2
        {
            /// <summary>
            /// Builds one poll card; every binding is relative to the card's DataContext, so the
            /// poll item must expose each property name used below or that binding stays empty.
            /// </summary>
            public static object? Build_1(IServiceProvider serviceProvider)
            {
                var card = new Border
                {
                    Padding = new Thickness(16, 12, 16, 12),
                    Margin = new Thickness(0, 0, 0, 10)
                };
                card.Classes.Add("row");

                var content = new StackPanel { Spacing = 8 };
                card.Child = content;

                var title = new TextBlock { FontWeight = FontWeight.SemiBold, FontSize = 16 };
                title.Bind(TextBlock.TextProperty, new Binding("Title"));
                content.Children.Add(title);

                var description = new TextBlock();
                description.Classes.Add("muted");
                description.Bind(TextBlock.TextProperty, new Binding("Description"));
                content.Children.Add(description);

                var note = new TextBlock { FontSize = 13 };
                note.Bind(TextBlock.TextProperty, new Binding("Note"));
                note.Bind(Visual.IsVisibleProperty, new Binding("HasNote"));
                content.Children.Add(note);

                // All three option lists share the same Options source; only their visibility
                // flags differ, so which one renders depends on IsSingleChoice, IsMultipleChoice
                // and IsRating. If more than one flag is true, the options appear twice.
                var singleChoiceOptions = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)Build_2(serviceProvider))
                };
                singleChoiceOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                singleChoiceOptions.Bind(Visual.IsVisibleProperty, new Binding("IsSingleChoice"));
                content.Children.Add(singleChoiceOptions);

                var multipleChoiceOptions = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)Build_3(serviceProvider))
                };
                multipleChoiceOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                multipleChoiceOptions.Bind(Visual.IsVisibleProperty, new Binding("IsMultipleChoice"));
                content.Children.Add(multipleChoiceOptions);

                var ratingOptions = new ItemsControl
                {
                    ItemsPanel = new FuncTemplate<Panel?>(() => (Panel?)Build_4(serviceProvider)),
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)Build_5(serviceProvider))
                };
                ratingOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                ratingOptions.Bind(Visual.IsVisibleProperty, new Binding("IsRating"));
                content.Children.Add(ratingOptions);

                var voteRow = new WrapPanel();
                // The "!" prefix negates HasVoted, so the vote row and the voted panel below are
                // never shown together for a given value.
                voteRow.Bind(Visual.IsVisibleProperty, new Binding("!HasVoted"));
                content.Children.Add(voteRow);

                var submitButton = new Button { Margin = new Thickness(0, 0, 12, 0) };
                submitButton.Classes.Add("primary");
                submitButton.Bind(ContentControl.ContentProperty, new Binding("SubmitLabel"));
                submitButton.Bind(Button.CommandProperty, new Binding("SubmitCommand"));
                // Hidden while the poll is not open, but the hint text still shows in the same
                // row, so a closed poll keeps an explanation without a button.
                submitButton.Bind(Visual.IsVisibleProperty, new Binding("IsOpen"));
                voteRow.Children.Add(submitButton);

                var validationMessage = new TextBlock
                {
                    Margin = new Thickness(0, 0, 12, 0),
                    VerticalAlignment = VerticalAlignment.Center
                };
                validationMessage.Classes.Add("warning");
                validationMessage.Bind(TextBlock.TextProperty, new Binding("ValidationMessage"));
                validationMessage.Bind(Visual.IsVisibleProperty, new Binding("HasValidationMessage"));
                voteRow.Children.Add(validationMessage);

                var hint = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
                hint.Classes.Add("muted");
                hint.Bind(TextBlock.TextProperty, new Binding("HintText"));
                voteRow.Children.Add(hint);

                var votedPanel = new StackPanel { Spacing = 8 };
                votedPanel.Bind(Visual.IsVisibleProperty, new Binding("HasVoted"));
                content.Children.Add(votedPanel);

                var ideasButton = new Button();
                ideasButton.Bind(ContentControl.ContentProperty, new Binding("IdeasButtonText"));
                ideasButton.Bind(Button.CommandProperty, new Binding("ToggleIdeasCommand"));
                votedPanel.Children.Add(ideasButton);

                var ideasPanel = new StackPanel { Spacing = 8 };
                ideasPanel.Bind(Visual.IsVisibleProperty, new Binding("IdeasExpanded"));
                votedPanel.Children.Add(ideasPanel);

                var ideasEmpty = new TextBlock();
                ideasEmpty.Classes.Add("muted");
                ideasEmpty.Bind(TextBlock.TextProperty, new Binding("IdeasEmptyText"));
                // The empty text and the list are both inside the ideas panel, so they only appear
                // after the player votes and expands ideas.
                ideasEmpty.Bind(Visual.IsVisibleProperty, new Binding("HasNoIdeas"));
                ideasPanel.Children.Add(ideasEmpty);

                var ideas = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<IdeaRowViewModel>((_, _) => (Control?)Build_6(serviceProvider))
                };
                ideas.Bind(ItemsControl.ItemsSourceProperty, new Binding("Ideas"));
                ideasPanel.Children.Add(ideas);

                var newIdeaPanel = new StackPanel { Spacing = 6 };
                // Posting is gated by IsOpen separately from voting, so a player who voted can
                // still read ideas after the poll closes but cannot add new ones.
                newIdeaPanel.Bind(Visual.IsVisibleProperty, new Binding("IsOpen"));
                ideasPanel.Children.Add(newIdeaPanel);

                newIdeaPanel.Children.Add(new TextBlock
                {
                    FontWeight = FontWeight.SemiBold,
                    Text = "Your idea",
                    Margin = new Thickness(0, 6, 0, 0)
                });

                var ideaTitle = new TextBox
                {
                    PlaceholderText = "A short title",
                    MaxLength = 100
                };
                ideaTitle.Bind(TextBox.TextProperty, new Binding("NewIdeaTitle"));
                newIdeaPanel.Children.Add(ideaTitle);

                var ideaDetails = new TextBox
                {
                    PlaceholderText = "Details (optional)",
                    AcceptsReturn = true,
                    MinHeight = 64,
                    MaxLength = 1500
                };
                ideaDetails.Bind(TextBox.TextProperty, new Binding("NewIdeaDetails"));
                newIdeaPanel.Children.Add(ideaDetails);

                var postRow = new WrapPanel();
                newIdeaPanel.Children.Add(postRow);

                // The post button has fixed content and no visibility binding; whether it is
                // enabled depends on PostIdeaCommand.
                var postButton = new Button
                {
                    Margin = new Thickness(0, 0, 12, 0),
                    Content = "Post idea"
                };
                postButton.Bind(Button.CommandProperty, new Binding("PostIdeaCommand"));
                postRow.Children.Add(postButton);

                var reviewNote = new TextBlock
                {
                    VerticalAlignment = VerticalAlignment.Center,
                    Text = "Other players see it after the studio reviews it."
                };
                reviewNote.Classes.Add("muted");
                postRow.Children.Add(reviewNote);

                // The card is returned detached; the items control that uses this template adds it
                // to the tree.
                return card;
            }
        }
    }
}
