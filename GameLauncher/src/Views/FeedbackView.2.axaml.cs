using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using GameLauncher.ViewModels;

namespace GameLauncher.Views
{
    public partial class FeedbackView : UserControl
    {
        private partial class PollCardTemplates
        {
            /// <summary>
            /// Builds one poll card; every binding is relative to the card's DataContext, so the
            /// poll item must expose each property name used below or that binding stays empty.
            /// </summary>
            public static object? PollCard(IServiceProvider serviceProvider)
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
                note.Bind(TextBlock.TextProperty, new Binding("Facts"));
                content.Children.Add(note);

                // All three option lists share the same Options source; only their visibility
                // flags differ, so which one renders depends on IsSingle, IsMultiple and IsRating.
                // The poll has one kind, so at most one of them shows.
                var singleChoiceOptions = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)SingleChoiceOption(serviceProvider))
                };
                singleChoiceOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                singleChoiceOptions.Bind(Visual.IsVisibleProperty, new Binding("IsSingle"));
                content.Children.Add(singleChoiceOptions);

                var multipleChoiceOptions = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)MultipleChoiceOption(serviceProvider))
                };
                multipleChoiceOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                multipleChoiceOptions.Bind(Visual.IsVisibleProperty, new Binding("IsMultiple"));
                content.Children.Add(multipleChoiceOptions);

                var ratingOptions = new ItemsControl
                {
                    ItemsPanel = new FuncTemplate<Panel?>(() => (Panel?)RatingPanel(serviceProvider)),
                    ItemTemplate = new FuncDataTemplate<PollOptionViewModel>((_, _) => (Control?)RatingOption(serviceProvider))
                };
                ratingOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("Options"));
                ratingOptions.Bind(Visual.IsVisibleProperty, new Binding("IsRating"));
                content.Children.Add(ratingOptions);

                var voteRow = new WrapPanel();
                // The "!" prefix negates IsIdeas: a poll with options has the answer row, an ideas
                // poll the ideas panel below, never both.
                voteRow.Bind(Visual.IsVisibleProperty, new Binding("!IsIdeas"));
                content.Children.Add(voteRow);

                var submitButton = new Button { Margin = new Thickness(0, 0, 12, 0) };
                submitButton.Classes.Add("primary");
                submitButton.Bind(ContentControl.ContentProperty, new Binding("AnswerText"));
                submitButton.Bind(Button.CommandProperty, new Binding("AnswerCommand"));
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
                validationMessage.Bind(TextBlock.TextProperty, new Binding("AnswerHint"));
                validationMessage.Bind(Visual.IsVisibleProperty, new Binding("HasAnswerHint"));
                voteRow.Children.Add(validationMessage);

                var hint = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
                hint.Classes.Add("muted");
                hint.Bind(TextBlock.TextProperty, new Binding("ResultText"));
                voteRow.Children.Add(hint);

                var ideasPoll = new StackPanel { Spacing = 8 };
                ideasPoll.Bind(Visual.IsVisibleProperty, new Binding("IsIdeas"));
                content.Children.Add(ideasPoll);

                var ideasButton = new Button();
                ideasButton.Bind(ContentControl.ContentProperty, new Binding("IdeasButtonText"));
                ideasButton.Bind(Button.CommandProperty, new Binding("ToggleIdeasCommand"));
                ideasPoll.Children.Add(ideasButton);

                var ideasPanel = new StackPanel { Spacing = 8 };
                ideasPanel.Bind(Visual.IsVisibleProperty, new Binding("IdeasShown"));
                ideasPoll.Children.Add(ideasPanel);

                var ideasEmpty = new TextBlock();
                ideasEmpty.Classes.Add("muted");
                ideasEmpty.Bind(TextBlock.TextProperty, new Binding("IdeasState"));
                // The empty text and the list are both inside the ideas panel, so they only appear
                // on an ideas poll once the player expands its ideas.
                ideasEmpty.Bind(Visual.IsVisibleProperty, new Binding("HasIdeasState"));
                ideasPanel.Children.Add(ideasEmpty);

                var ideas = new ItemsControl
                {
                    ItemTemplate = new FuncDataTemplate<IdeaRowViewModel>((_, _) => (Control?)IdeaRow(serviceProvider))
                };
                ideas.Bind(ItemsControl.ItemsSourceProperty, new Binding("Ideas"));
                ideasPanel.Children.Add(ideas);

                var newIdeaPanel = new StackPanel { Spacing = 6 };
                // Posting is gated by IsOpen separately from reading, so the ideas can still be
                // read after the poll closes but no new ones added.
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
                ideaDetails.Bind(TextBox.TextProperty, new Binding("NewIdeaBody"));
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

            /// <summary>
            /// One option of a single-choice poll: a radio button in the poll's own group, so
            /// choosing it clears the others of that poll only.
            /// </summary>
            public static object? SingleChoiceOption(IServiceProvider serviceProvider)
            {
                var choice = new RadioButton();
                choice.Bind(RadioButton.GroupNameProperty, new Binding("Group"));
                return Option(choice);
            }

            /// <summary>One option of a multiple-choice poll: a check box.</summary>
            public static object? MultipleChoiceOption(IServiceProvider serviceProvider) => Option(new CheckBox());

            /// <summary>The scores of a rating poll stand side by side, 1 to 5.</summary>
            public static object? RatingPanel(IServiceProvider serviceProvider) =>
                new StackPanel { Orientation = Orientation.Horizontal, Spacing = 18 };

            /// <summary>
            /// One score of a rating poll: a radio button with the score, and under it how many
            /// chose it once results may be shown.
            /// </summary>
            public static object? RatingOption(IServiceProvider serviceProvider)
            {
                var score = new StackPanel { Spacing = 2 };

                var choice = new RadioButton();
                choice.Bind(RadioButton.GroupNameProperty, new Binding("Group"));
                score.Children.Add(Choice(choice));

                var result = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center };
                result.Classes.Add("muted");
                result.Bind(TextBlock.TextProperty, new Binding("ResultText"));
                result.Bind(Visual.IsVisibleProperty, new Binding("ShowResult"));
                score.Children.Add(result);

                return score;
            }

            /// <summary>
            /// One idea of an ideas poll: its title, state, details and the studio's reply, with
            /// the vote button and the count beside them.
            /// </summary>
            public static object? IdeaRow(IServiceProvider serviceProvider)
            {
                var row = new Border { Margin = new Thickness(0, 0, 0, 6) };
                row.Classes.Add("inset");

                var layout = new DockPanel();
                row.Child = layout;

                var vote = new StackPanel { Spacing = 2, Margin = new Thickness(12, 0, 0, 0) };
                DockPanel.SetDock(vote, Dock.Right);
                var voteButton = new Button();
                voteButton.Bind(ContentControl.ContentProperty, new Binding("VoteText"));
                voteButton.Bind(Button.CommandProperty, new Binding("VoteCommand"));
                vote.Children.Add(voteButton);
                var votes = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center };
                votes.Classes.Add("muted");
                votes.Bind(TextBlock.TextProperty, new Binding("VotesText"));
                vote.Children.Add(votes);
                layout.Children.Add(vote);

                var text = new StackPanel { Spacing = 3 };
                layout.Children.Add(text);

                var title = new TextBlock { FontWeight = FontWeight.SemiBold };
                title.Bind(TextBlock.TextProperty, new Binding("Title"));
                text.Children.Add(title);

                var state = new TextBlock();
                state.Classes.Add("muted");
                state.Bind(TextBlock.TextProperty, new Binding("StateText"));
                state.Bind(Visual.IsVisibleProperty, new Binding("HasState"));
                text.Children.Add(state);

                var body = new TextBlock { FontSize = 13 };
                body.Bind(TextBlock.TextProperty, new Binding("Body"));
                body.Bind(Visual.IsVisibleProperty, new Binding("HasBody"));
                text.Children.Add(body);

                var reply = new TextBlock { FontSize = 13 };
                reply.Classes.Add("warning");
                reply.Bind(TextBlock.TextProperty, new Binding("Reply") { StringFormat = "The studio: {0}" });
                reply.Bind(Visual.IsVisibleProperty, new Binding("HasReply"));
                text.Children.Add(reply);

                return row;
            }

            /// <summary>
            /// A choice of a single or multiple-choice poll, with the bar of its share under it
            /// once results may be shown.
            /// </summary>
            private static Control Option(ToggleButton choice)
            {
                var option = new StackPanel();
                option.Children.Add(Choice(choice));

                var result = new DockPanel();
                result.Bind(Visual.IsVisibleProperty, new Binding("ShowResult"));
                option.Children.Add(result);

                var resultText = new TextBlock { Margin = new Thickness(10, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
                resultText.Classes.Add("muted");
                DockPanel.SetDock(resultText, Dock.Right);
                resultText.Bind(TextBlock.TextProperty, new Binding("ResultText"));
                result.Children.Add(resultText);

                // The "share" style runs the bar from 0 to 1 and lines it up under the label.
                var share = new ProgressBar();
                share.Classes.Add("share");
                share.Bind(RangeBase.ValueProperty, new Binding("Share"));
                result.Children.Add(share);

                return option;
            }

            /// <summary>
            /// The label, the choice and whether it can still change; a closed poll shows the
            /// player's answer without letting it change.
            /// </summary>
            private static ToggleButton Choice(ToggleButton choice)
            {
                choice.Bind(ContentControl.ContentProperty, new Binding("Label"));
                choice.Bind(ToggleButton.IsCheckedProperty, new Binding("IsSelected"));
                choice.Bind(InputElement.IsEnabledProperty, new Binding("CanChange"));
                return choice;
            }
        }
    }
}
