/*
 * Builds the settings page in code. Populate adds four local styles to the root, then places a
 * two-column grid inside a scroll viewer: the account, launcher and disk-use sections are stacked
 * on the left and the game settings are on the right. Each section is a Panel whose DataContext is
 * bound to one property of the page's data context (Activation, LauncherOptions, DiskUse or
 * GameOptions), so binding paths inside a section are relative to that object. The row helpers
 * produce labelled grids tagged "setting", which the first two styles select. Combo box and list
 * item templates are built by DeferredTemplate from ItemTemplates function pointers, each paired
 * with the services given to Populate.
 */
#nullable enable
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using GameLauncher.ViewModels;

namespace GameLauncher.Views {
	public partial class SettingsView : UserControl {
		/// <summary>
		/// Adds the styles before any content, then builds the left column top to bottom, so
		/// sections appear in the order they are added. It ends by attaching a name scope to the
		/// root.
		/// </summary>
		private static unsafe void Populate(IServiceProvider services, SettingsView root) {
			// Gives each labelled setting row a 10-unit gap below it.
			root.Styles.Add(new Style(x => x.OfType<Grid>().Class("setting")) {
				Setters = { new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 0, 10)) }
			});
			// Child() matches only direct children of a setting grid, so each row's label is
			// centred against its taller control.
			root.Styles.Add(new Style(x => x.OfType<Grid>().Class("setting").Child().OfType<TextBlock>()) {
				Setters = { new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center) }
			});
			// Combo boxes and sliders share a 200-unit minimum width, so the right-hand controls
			// line up. The numeric box sets its own Width instead.
			root.Styles.Add(new Style(x => x.OfType<ComboBox>()) {
				Setters = { new Setter(Layoutable.MinWidthProperty, 200.0) }
			});
			root.Styles.Add(new Style(x => x.OfType<Slider>()) {
				Setters = { new Setter(Layoutable.MinWidthProperty, 200.0) }
			});

			// Two equal star columns split the width in half, with 40 units between the halves.
			var columns = new Grid { ColumnDefinitions = new ColumnDefinitions("*,*"), ColumnSpacing = 40 };

			var left = new StackPanel();
			Grid.SetColumn(left, 0);
			// The account section is added without an outer heading, because it places its own
			// "Sign in" heading inside the part that hides.
			left.Children.Add(BuildAccountPanel());
			left.Children.Add(Heading("Launcher"));
			left.Children.Add(BuildLauncherPanel(root, services));
			left.Children.Add(Heading("Disk use"));
			left.Children.Add(BuildDiskUsePanel(services));
			columns.Children.Add(left);

			// The game panel goes straight into column 1 without a wrapper, because it already
			// stacks its own heading and rows.
			var game = BuildGamePanel(services);
			Grid.SetColumn(game, 1);
			columns.Children.Add(game);

			// Lets the whole page scroll when the two columns are taller than the view.
			root.Content = new ScrollViewer {
				Padding = new Thickness(12, 0, 12, 24),
				Content = columns
			};

			// No control here is given a Name, so the scope attached to the root stays empty.
			// Complete marks it as finished.
			var nameScope = new NameScope();
			NameScope.SetNameScope(root, nameScope);
			nameScope.Complete();
		}

		/// <summary>
		/// The outer Panel only switches the data context. Visibility is bound on the inner
		/// StackPanel, where Visible is read from Activation.
		/// </summary>
		private static Control BuildAccountPanel() {
			var panel = new Panel();
			// Every binding below resolves against the Activation object, not the page's own data
			// context.
			panel.Bind(DataContextProperty, new Binding("Activation"));

			var content = new StackPanel();
			// The whole account section is hidden when Visible is false, including the
			// heading.
			content.Bind(IsVisibleProperty, new Binding("Visible"));
			content.Children.Add(Heading("Sign in"));

			var signIn = new StackPanel { Spacing = 8 };
			// The signed-out and signed-in blocks are bound to separate flags, so both or neither
			// can show if IsInactive and IsActive are not kept opposite.
			signIn.Bind(IsVisibleProperty, new Binding("IsInactive"));

			// Wrapping keeps the long intro inside the column width instead of widening the left
			// column.
			var intro = Muted("Bought the game on itch.io? Sign in with the same account to download and update it here. Installed versions play without signing in.");
			intro.TextWrapping = TextWrapping.Wrap;
			signIn.Children.Add(intro);

			var signInButton = new Button { Content = "Sign in with itch.io" };
			signInButton.Classes.Add("primary");
			signInButton.Bind(Button.CommandProperty, new Binding("SignInCommand"));
			signIn.Children.Add(signInButton);

			// With "*,Auto", the text box takes the leftover width and Continue keeps its natural
			// size.
			var codeRow = new Grid { ColumnDefinitions = new ColumnDefinitions("*,Auto"), ColumnSpacing = 8 };
			// The code box only appears once Pasting is true, after the sign-in button
			// has started the flow.
			codeRow.Bind(IsVisibleProperty, new Binding("Pasting"));
			var codeBox = new TextBox { PlaceholderText = "Paste the code that itch.io shows" };
			codeBox.Bind(TextBox.TextProperty, new Binding("PastedCode"));
			codeRow.Children.Add(codeBox);
			var continueButton = new Button { Content = "Continue" };
			Grid.SetColumn(continueButton, 1);
			continueButton.Classes.Add("primary");
			continueButton.Bind(Button.CommandProperty, new Binding("PasteCommand"));
			codeRow.Children.Add(continueButton);
			signIn.Children.Add(codeRow);

			// The top margin of 8 separates the key entry from the sign-in flow above it.
			var keyLabel = Muted("Press, creator or partner key");
			keyLabel.Margin = new Thickness(0, 8, 0, 0);
			signIn.Children.Add(keyLabel);

			var keyRow = new Grid { ColumnDefinitions = new ColumnDefinitions("*,Auto"), ColumnSpacing = 8 };
			var keyBox = new TextBox { PlaceholderText = "SG-XXXXX-XXXXX-XXXXX-XXXXX" };
			keyBox.Bind(TextBox.TextProperty, new Binding("Key"));
			keyRow.Children.Add(keyBox);
			var activateButton = new Button { Content = "Activate" };
			Grid.SetColumn(activateButton, 1);
			activateButton.Bind(Button.CommandProperty, new Binding("ActivateCommand"));
			// IsDefault makes Enter press Activate, so a typed key can be submitted from the
			// keyboard.
			activateButton.IsDefault = true;
			keyRow.Children.Add(activateButton);
			signIn.Children.Add(keyRow);

			content.Children.Add(signIn);

			// The deactivate button is added first and docked right, so the status text, as the
			// last child, fills the remaining width.
			var signedIn = new DockPanel();
			signedIn.Bind(IsVisibleProperty, new Binding("IsActive"));
			var deactivateButton = new Button { Content = "Deactivate this computer" };
			DockPanel.SetDock(deactivateButton, Dock.Right);
			deactivateButton.Bind(Button.CommandProperty, new Binding("DeactivateCommand"));
			ToolTip.SetTip(deactivateButton, "Signs this computer out. A product key gets its computer place back for another computer.");
			signedIn.Children.Add(deactivateButton);
			var status = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
			status.Bind(TextBlock.TextProperty, new Binding("Summary"));
			signedIn.Children.Add(status);
			content.Children.Add(signedIn);

			panel.Children.Add(content);
			return panel;
		}

		/// <summary>
		/// Builds the launcher options against the LauncherOptions object. The root view is passed in
		/// because the folder change is handled by a Click handler on the view rather than by a
		/// command.
		/// </summary>
		private static unsafe Control BuildLauncherPanel(SettingsView root, IServiceProvider services) {
			var panel = new Panel();
			panel.Bind(DataContextProperty, new Binding("LauncherOptions"));

			var rows = new StackPanel();

			// Taking the address of a static method needs an unsafe context. That is why this
			// method and ChoiceRow are marked unsafe.
			var channelRow = ChoiceRow("Release channel", "Channels", "Channel", &ItemTemplates.ChannelItem, services);
			// The channel row is hidden when CanChooseChannel is false, so no empty combo box is shown.
			channelRow.Bind(IsVisibleProperty, new Binding("CanChooseChannel"));
			rows.Children.Add(channelRow);

			// The folder row uses three grid rows: the label and buttons on row 0, the current
			// path on row 1 and the note on row 2.
			var folderRow = SettingRow("*,Auto", "Install folder");
			folderRow.RowDefinitions = new RowDefinitions("Auto,Auto,Auto");
			var folderButtons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
			Grid.SetColumn(folderButtons, 1);
			var defaultButton = new Button { Content = "Use default" };
			defaultButton.Bind(Button.CommandProperty, new Binding("UseDefaultInstallFolderCommand"));
			// "Use default" appears only once a folder of the user's own is set, so there is
			// nothing to reset otherwise.
			defaultButton.Bind(IsVisibleProperty, new Binding("HasOwnInstallFolder"));
			folderButtons.Children.Add(defaultButton);
			var changeButton = new Button { Content = "Change" };
			// The button uses a Click handler rather than a command, so it is enabled or disabled
			// through the IsEnabled binding below.
			changeButton.Click += root.OnChangeInstallFolder;
			changeButton.Bind(IsEnabledProperty, new Binding("CanChangeInstallFolder"));
			folderButtons.Children.Add(changeButton);
			folderRow.Children.Add(folderButtons);
			// The path spans both columns so a long folder path wraps under the label instead of
			// being squeezed beside the buttons.
			var folderPath = new TextBlock { Margin = new Thickness(0, 4, 0, 0), TextWrapping = TextWrapping.Wrap };
			Grid.SetRow(folderPath, 1);
			Grid.SetColumnSpan(folderPath, 2);
			folderPath.Bind(TextBlock.TextProperty, new Binding("InstallFolder"));
			folderRow.Children.Add(folderPath);
			var folderNote = Muted("Game versions and downloads go here, such as on another disk. Changing it moves the installed versions. Saves, settings and mods stay in the library folder.");
			Grid.SetRow(folderNote, 2);
			Grid.SetColumnSpan(folderNote, 2);
			folderNote.Margin = new Thickness(0, 2, 0, 0);
			folderNote.TextWrapping = TextWrapping.Wrap;
			folderRow.Children.Add(folderNote);
			rows.Children.Add(folderRow);

			// The path is relative to LauncherOptions, like every binding in this section.
			rows.Children.Add(ToggleRow("Install new versions automatically", "InstallUpdatesAutomatically"));

			// The second grid row holds the note under the label and number box, spanning both
			// columns.
			var keepRow = SettingRow("*,Auto", "Old versions to keep");
			keepRow.RowDefinitions = new RowDefinitions("Auto,Auto");
			// The lower limit is fixed at 0 while the upper limit follows MostOldVersions.
			// FormatString "0" shows whole numbers only.
			var keepCount = new NumericUpDown { Minimum = 0m, Increment = 1m, FormatString = "0", Width = 200 };
			Grid.SetColumn(keepCount, 1);
			// Maximum follows MostOldVersions, so the upper limit can change at run time while
			// Minimum stays 0.
			keepCount.Bind(NumericUpDown.MaximumProperty, new Binding("MostOldVersions"));
			keepCount.Bind(NumericUpDown.ValueProperty, new Binding("OldVersionsKept"));
			keepRow.Children.Add(keepCount);
			var keepNote = Muted("Beside the newest version. The version that Play starts and kept versions do not count. After an install, the launcher removes the oldest versions over this number.");
			Grid.SetRow(keepNote, 1);
			Grid.SetColumnSpan(keepNote, 2);
			keepNote.Margin = new Thickness(0, 4, 0, 0);
			keepRow.Children.Add(keepNote);
			rows.Children.Add(keepRow);

			rows.Children.Add(ToggleRow("Keep downloads after an install", "KeepDownloads"));
			rows.Children.Add(ChoiceRow("After the game starts", "AfterLaunchChoices", "AfterLaunch", &ItemTemplates.AfterLaunchItem, services));
			rows.Children.Add(ToggleRow("Update the launcher", "CheckLauncherUpdates"));

			panel.Children.Add(rows);
			return panel;
		}

		/// <summary>
		/// Builds the disk-use summary against the DiskUse object: totals with an open button, a
		/// removal strip shown only when HasOverLimit is true, and one templated entry per item in
		/// Rows.
		/// </summary>
		private static unsafe Control BuildDiskUsePanel(IServiceProvider services) {
			var panel = new Panel();
			panel.Bind(DataContextProperty, new Binding("DiskUse"));

			var content = new StackPanel { Spacing = 6 };

			// The open button is docked right and added first, so the three text lines fill the
			// rest of the row.
			var summary = new DockPanel();
			var openButton = new Button { Content = "Open library" };
			DockPanel.SetDock(openButton, Dock.Right);
			openButton.Bind(Button.CommandProperty, new Binding("OpenLibraryCommand"));
			summary.Children.Add(openButton);
			var totals = new StackPanel { Spacing = 2 };
			// The total line is larger and semi-bold, so it stands above the two muted lines under
			// it.
			var total = new TextBlock { FontSize = 18, FontWeight = FontWeight.SemiBold };
			total.Bind(TextBlock.TextProperty, new Binding("TotalText"));
			totals.Children.Add(total);
			var summaryLine = new TextBlock();
			summaryLine.Classes.Add("muted");
			summaryLine.Bind(TextBlock.TextProperty, new Binding("FreeText"));
			totals.Children.Add(summaryLine);
			var detailLine = new TextBlock();
			detailLine.Classes.Add("muted");
			detailLine.Bind(TextBlock.TextProperty, new Binding("LibraryFolder"));
			totals.Children.Add(detailLine);
			summary.Children.Add(totals);
			content.Children.Add(summary);

			var removable = new Border();
			removable.Classes.Add("row");
			removable.Bind(IsVisibleProperty, new Binding("HasOverLimit"));
			// GetResourceObservable follows the WarningBrush resource, so the border colour
			// updates if that resource changes.
			removable.Bind(Border.BorderBrushProperty, removable.GetResourceObservable("WarningBrush"));
			var removableContent = new DockPanel();
			var removeButton = new Button { Content = "Remove now" };
			DockPanel.SetDock(removeButton, Dock.Right);
			removeButton.Bind(Button.CommandProperty, new Binding("RemoveOverLimitCommand"));
			removableContent.Children.Add(removeButton);
			var removableText = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
			removableText.Classes.Add("warning");
			removableText.Bind(TextBlock.TextProperty, new Binding("OverLimitText"));
			removableContent.Children.Add(removableText);
			removable.Child = removableContent;
			content.Children.Add(removable);

			// One entry is created per item in Rows, using a template that applies to DiskUseRow
			// items.
			var usage = new ItemsControl();
			usage.Bind(ItemsControl.ItemsSourceProperty, new Binding("Rows"));
			usage.ItemTemplate = DeferredTemplate(typeof(DiskUseRow), &ItemTemplates.DiskUseRowItem, services);
			content.Children.Add(usage);

			content.Children.Add(Muted("Local builds are outside the library and are not counted."));

			panel.Children.Add(content);
			return panel;
		}

		/// <summary>
		/// Builds the game settings against GameOptions. The warning line sits outside the panel
		/// that Editable disables.
		/// </summary>
		private static unsafe Control BuildGamePanel(IServiceProvider services) {
			var panel = new Panel();
			panel.Bind(DataContextProperty, new Binding("GameOptions"));

			var content = new StackPanel();
			content.Children.Add(Heading("Game"));

			// The bottom margin of 10 matches the gap that the setting rows use.
			var warning = new TextBlock { Margin = new Thickness(0, 0, 0, 10) };
			warning.Classes.Add("warning");
			warning.Bind(TextBlock.TextProperty, new Binding("LockNote"));
			// The warning line takes no space unless LockNote is non-null. An empty string still
			// counts as non-null and still shows the line.
			warning.Bind(IsVisibleProperty, new Binding("LockNote") { Converter = ObjectConverters.IsNotNull });
			content.Children.Add(warning);

			var settings = new StackPanel();
			// Editable disables every game setting below at once; the warning above stays outside
			// this panel so it is still readable.
			settings.Bind(IsEnabledProperty, new Binding("Editable"));
			settings.Children.Add(ChoiceRow("Display mode", "WindowModes", "WindowMode", &ItemTemplates.WindowModeItem, services));
			settings.Children.Add(ChoiceRow("Resolution", "Resolutions", "Resolution", &ItemTemplates.ResolutionItem, services));
			settings.Children.Add(ToggleRow("VSync", "VSync"));
			settings.Children.Add(ChoiceRow("Frame limit", "FrameLimits", "FrameLimit", &ItemTemplates.FrameLimitItem, services));
			// With snapping, the scale moves in steps of 5. For example, dragging to 93 settles on
			// 95.
			settings.Children.Add(SliderRow("Interface scale", 75, 150, "InterfaceScale", true));
			settings.Children.Add(SliderRow("Text size", 80, 150, "TextSize", true));
			settings.Children.Add(ChoiceRow("Language", "Languages", "Language", &ItemTemplates.LanguageItem, services));
			settings.Children.Add(Heading("Audio"));
			// The volume sliders do not snap, so they can hold fractions. The percent label rounds
			// them; for example, 62.4 shows "62%".
			settings.Children.Add(SliderRow("Master volume", 0, 100, "Master", false));
			settings.Children.Add(SliderRow("Music", 0, 100, "Music", false));
			settings.Children.Add(SliderRow("Sound effects", 0, 100, "Effects", false));
			settings.Children.Add(SliderRow("Voices", 0, 100, "Voice", false));
			content.Children.Add(settings);

			panel.Children.Add(content);
			return panel;
		}

		/// <summary>
		/// Returns a TextBlock tagged with the heading class and sets nothing else on it.
		/// </summary>
		private static TextBlock Heading(string text) {
			var heading = new TextBlock { Text = text };
			heading.Classes.Add("heading");
			return heading;
		}

		/// <summary>
		/// Returns a TextBlock tagged with the muted class. Callers set margins and wrapping
		/// themselves.
		/// </summary>
		private static TextBlock Muted(string text) {
			var muted = new TextBlock { Text = text };
			muted.Classes.Add("muted");
			return muted;
		}

		/// <summary>
		/// Puts the label at row 0, column 0. Callers add their control to column 1. The columns
		/// string sets the layout; "*,Auto", for example, lets the label stretch while the control
		/// keeps its natural width.
		/// </summary>
		private static Grid SettingRow(string columns, string label) {
			var row = new Grid { ColumnDefinitions = new ColumnDefinitions(columns) };
			row.Classes.Add("setting");
			row.Children.Add(new TextBlock { Text = label });
			return row;
		}

		/// <summary>
		/// Binds IsChecked to a path relative to the section's data context. The property's default
		/// two-way binding writes toggles back to that object.
		/// </summary>
		private static Grid ToggleRow(string label, string path) {
			var row = SettingRow("*,Auto", label);
			var toggle = new ToggleSwitch();
			Grid.SetColumn(toggle, 1);
			toggle.Bind(ToggleButton.IsCheckedProperty, new Binding(path));
			row.Children.Add(toggle);
			return row;
		}

		/// <summary>
		/// itemsPath supplies the list and selectedPath the current choice. SelectedItem binds
		/// two-way by default, so a pick is written back to the section object.
		/// </summary>
		private static unsafe Grid ChoiceRow(string label, string itemsPath, string selectedPath, delegate*<IServiceProvider, object> template, IServiceProvider services) {
			var row = SettingRow("*,Auto", label);
			var choices = new ComboBox();
			Grid.SetColumn(choices, 1);
			choices.Bind(ItemsControl.ItemsSourceProperty, new Binding(itemsPath));
			choices.Bind(SelectingItemsControl.SelectedItemProperty, new Binding(selectedPath));
			// The template's DataType is Choice, so it applies only to items of that type.
			choices.ItemTemplate = DeferredTemplate(typeof(Choice), template, services);
			row.Children.Add(choices);
			return row;
		}

		private static Grid SliderRow(string label, double minimum, double maximum, string path, bool snapToTicks) {
			// The third column is a fixed 48 units wide, so the percent labels line up across rows
			// whatever their digits.
			var row = SettingRow("*,Auto,48", label);
			var slider = new Slider { Minimum = minimum, Maximum = maximum };
			Grid.SetColumn(slider, 1);
			// Only the scale sliders snap. Their range bounds (75–150 and 80–150) are multiples of
			// 5, so both ends can be reached.
			if (snapToTicks) {
				slider.TickFrequency = 5;
				slider.IsSnapToTickEnabled = true;
			}
			slider.Bind(RangeBase.ValueProperty, new Binding(path));
			row.Children.Add(slider);
			var percent = new TextBlock { HorizontalAlignment = HorizontalAlignment.Right };
			Grid.SetColumn(percent, 2);
			// "{0:0}%" rounds to a whole number and adds a percent sign; for example, 100 shows
			// "100%".
			percent.Bind(TextBlock.TextProperty, new Binding(path) { StringFormat = "{0:0}%" });
			row.Children.Add(percent);
			return row;
		}

		/// <summary>
		/// The function pointer is passed as an nint with the services to the runtime helper. It
		/// returns deferred content, so the control is built through build when the template is
		/// used, not when this method runs.
		/// </summary>
		private static unsafe DataTemplate DeferredTemplate(Type dataType, delegate*<IServiceProvider, object> build, IServiceProvider services) {
			return new DataTemplate {
				DataType = dataType,
				Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)build, services)
			};
		}
	}
}
