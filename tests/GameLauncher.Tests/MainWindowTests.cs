/*
 * Shows the launcher's main window headlessly over a temporary root, opens each tab through the
 * view model and checks the text its view shows, then changes a game option both from a combo box
 * and on disk. Shown selects a tab and runs the queued UI jobs so that tab's view exists, then
 * collects its visible texts through Texts. BindingLog is set as the global Avalonia log sink
 * before the window is built, so every binding warning or error raised while the views are created
 * and updated is kept, and the last assertion requires there to be none.
 */
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Logging;
using Avalonia.Threading;
using Avalonia.VisualTree;
using GameLauncher.GameSettings;
using GameLauncher.Library;
using GameLauncher.ViewModels;
using GameLauncher.Views;

namespace GameLauncher.Tests;

public sealed class MainWindowTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own new temporary folder, which Dispose deletes with everything
    /// in it.
    /// </summary>
    private readonly string _root = Directory.CreateTempSubdirectory("launcher-views-").FullName;

    public void Dispose() => Directory.Delete(_root, recursive: true);

    [AvaloniaFact]
    public async Task EveryTabShowsItsViewModelWithoutBindingErrors()
    {
        var log = new BindingLog();
        // Logger.Sink is global, so it must be set before the window exists or the bindings made
        // while building the views would go unlogged.
        Logger.Sink = log;
        // As App creates it. The key service's address switches the sign-in on; nothing is
        // activated, so it is never called.
        var state = new LauncherState(new LauncherPaths(_root), new LauncherEndpoints("", "", "http://localhost:9/", ""));
        var model = new MainViewModel(state);
        var window = new MainWindow { DataContext = model };
        window.Show();
        // Both loads are awaited before any tab is read, so the texts checked below reflect their
        // results.
        await model.StartAsync();
        await model.DiskUse.MeasureAsync();

        Assert.Contains("No news server is set.", Shown<NewsView>(window, model, 0));
        Assert.Contains(state.ReleaseListState, Shown<VersionsView>(window, model, 1));
        Assert.Contains("0 of 0 on", Shown<ModsView>(window, model, 2));
        var feedback = Shown<FeedbackView>(window, model, MainViewModel.FeedbackTab);
        Assert.Contains("Sign in to take part", feedback);
        Assert.DoesNotContain("Polls", feedback);
        var settings = Shown<SettingsView>(window, model, MainViewModel.SettingsTab);
        Assert.Contains("Sign in with itch.io", settings);
        Assert.Contains(state.Paths.InstallRoot, settings);
        Assert.Contains("Saves and game settings", settings);
        Assert.Contains("Windowed full-size", settings);
        // A size picked in the view is saved; one the game writes afterwards outlives a reload and shows.
        var options = model.GameOptions;
        // Single fails if no combo box, or more than one, is bound to the resolution list itself.
        var sizes = window.GetVisualDescendants().OfType<ComboBox>().Single(box => box.ItemsSource == options.Resolutions);
        sizes.SelectedItem = options.Resolutions.Single(size => size.Value == "2560x1440");
        var presentation = Path.Combine(state.Paths.Saves, "presentation-settings.json");
        File.WriteAllText(presentation, """{"Width": 1680, "Height": 1050}""");
        // The settings go back unchanged through ChangeSettings, and once the queued UI jobs run,
        // the asserts expect the 1680x1050 written to the file to be read and the combo box to
        // follow it rather than keep 2560x1440.
        state.ChangeSettings(same => same);
        Dispatcher.UIThread.RunJobs();
        Assert.Equal("1680x1050", options.Resolution!.Value);
        Assert.Equal(options.Resolution, sizes.SelectedItem);
        Assert.Equal(1050, GameSettingsFile.Open(presentation).Int("Height", 0));
        // Setting 141 and finding 140% shows the view displays the text size at a coarser step
        // than the value set.
        options.TextSize = 141;
        Assert.Contains("140%", Texts(window));
        var playBar = Texts(window.GetVisualDescendants().OfType<PlayBarView>().Single());
        Assert.Contains(state.PlayBlocker(), playBar);
        Assert.Contains("Bought the game on itch.io?", playBar);
        Assert.Empty(log.Errors);
    }

    /// <summary>Opens a tab through the view model and reads what its view shows.</summary>
    private static List<string?> Shown<TView>(Window window, MainViewModel model, int tab) where TView : Control
    {
        model.SelectedTab = tab;
        // RunJobs runs the queued dispatcher work at once, so the selected tab's content is built
        // before its visual tree is searched; Single then fails if the view is missing or appears
        // twice.
        Dispatcher.UIThread.RunJobs();
        return Texts(window.GetVisualDescendants().OfType<TView>().Single());
    }

    private static List<string?> Texts(Control view) =>
        [.. view.GetVisualDescendants().OfType<TextBlock>().Where(text => text.IsEffectivelyVisible).Select(text => text.Text)];

    private sealed class BindingLog : ILogSink
    {
        public List<string> Errors { get; } = [];

        /// <summary>
        /// Only Warning level and above in the Binding area are accepted; every other area and
        /// level is dropped.
        /// </summary>
        public bool IsEnabled(LogEventLevel level, string area) => level >= LogEventLevel.Warning && area == LogArea.Binding;

        /// <summary>
        /// Forwards with an empty value list, so both overloads go through the one filter.
        /// </summary>
        public void Log(LogEventLevel level, string area, object? source, string messageTemplate) =>
            Log(level, area, source, messageTemplate, []);

        public void Log(LogEventLevel level, string area, object? source, string messageTemplate, params object?[] values)
        {
            // A binding warning is kept as its source, its template and its values joined with
            // commas, so a failing assertion shows which control and which path went wrong.
            if (IsEnabled(level, area)) Errors.Add($"{source}: {messageTemplate} {string.Join(", ", values)}");
        }
    }
}
