using System.Threading;
using GameLauncher.Feedback;
using GameLauncher.Library;

namespace GameLauncher.ViewModels;

/// The whole launcher window: the play bar, the news, and below them the
/// tabs that configure the game and the launcher.
public sealed class MainViewModel : ViewModel
{
    /// The tab with the feedback form. Opening it loads the player's reports.
    public const int FeedbackTab = 3;

    /// The tab with the launcher's settings.
    public const int SettingsTab = 4;

    /// <summary>
    /// Only the feedback tab's number has an effect when it is chosen; the other tab numbers are
    /// just stored and raised.
    /// </summary>
    private int _selectedTab;
    /// <summary>
    /// The failed run last sent to the form, so the offer to report that same run is not shown
    /// twice.
    /// </summary>
    private GameRun? _reportedRun;

    public MainViewModel(LauncherState state)
    {
        State = state;
        // The play bar gets a way to switch to the settings tab without holding this view model.
        PlayBar = new PlayBarViewModel(state, () => SelectedTab = SettingsTab);
        News = new NewsViewModel(state);
        Versions = new VersionsViewModel(state);
        Mods = new ModsViewModel(state);
        LauncherOptions = new LauncherOptionsViewModel(state);
        DiskUse = new DiskUseViewModel(state);
        GameOptions = new GameOptionsViewModel(state);
        LauncherUpdate = new LauncherUpdateViewModel(state);
        Activation = new ActivationViewModel(state);
        Feedback = new FeedbackViewModel(state);
        ReportProblemCommand =
            new Command(ReportProblem, state.ShowError);
        // The tab title counts unread replies, so it has to be raised whenever that count changes.
        Feedback.PropertyChanged += (_, change) =>
        {
            if (change.PropertyName == nameof(FeedbackViewModel.NewReplies))
                Raise(nameof(FeedbackHeader));
        };

        // The offer to report a failed run comes and goes as runs begin and
        // exit. The player's reports are asked for again as soon as a run
        // ends.
        state.Changed += () => Raise(nameof(ShowReportProblem));
        // The reports are asked for again when a game exits, since a run may have just been
        // reported or answered.
        state.GameExited += Feedback.Report.Refresh;
    }

    /// Shared state.
    public LauncherState State { get; }

    /// The bar with the play button.
    public PlayBarViewModel PlayBar { get; }

    /// The news tab.
    public NewsViewModel News { get; }

    /// Pick which version to play.
    public VersionsViewModel Versions { get; }

    /// Configure the mods.
    public ModsViewModel Mods { get; }

    /// Launcher settings.
    public LauncherOptionsViewModel LauncherOptions { get; }

    /// How much space the game takes.
    public DiskUseViewModel DiskUse { get; }

    /// The game's own settings.
    public GameOptionsViewModel GameOptions { get; }

    /// Updating the launcher itself.
    public LauncherUpdateViewModel LauncherUpdate { get; }

    /// The activation key and its devices.
    public ActivationViewModel Activation { get; }

    /// The feedback and bug reports form, and the player's reports.
    public FeedbackViewModel Feedback { get; }

    /// Opens a report of the run that just failed.
    public Command ReportProblemCommand { get; }

    /// The open tab.
    public int SelectedTab
    {
        get => _selectedTab;
        set
        {
            // Set returns false when the value is unchanged, so choosing the feedback tab again
            // while it is already open does not refresh it twice.
            if (Set(ref _selectedTab, value) && value == FeedbackTab)
            {
                // The player's reports are asked for again each time the
                // player opens the tab, and the replies count as read.
                Feedback.Report.Refresh();
                Feedback.MarkRepliesSeen();
            }
        }
    }

    /// The tab's title, with the replies not yet read counted beside it.
    public string FeedbackHeader =>
        Feedback.NewReplies > 0 ?
        $"Feedback ({Feedback.NewReplies})" :
        "Feedback";

    /// Offered when the last run failed, it has not been reported from here
    /// yet, the form is available and no game is running.
    public bool ShowReportProblem =>
        State.LastRun is { Failed: true } run &&
        run != _reportedRun &&
        Feedback.Visible &&
        !State.GameRunning;

    private void ReportProblem()
    {
        // The run is read again here because the command can fire after the state has moved on; a
        // run that did not fail is never prefilled.
        if (State.LastRun is not { Failed: true } run)
            return;

        Feedback.Report.Prefill(run);
        _reportedRun = run;
        // Raised by hand because _reportedRun is not a property the view watches.
        Raise(nameof(ShowReportProblem));

        // Once filled, the form is opened so the player can read and
        // correct it.
        SelectedTab = FeedbackTab;
    }

    /// Loads everything the window is showing, at startup.
    public async Task StartAsync()
    {
        DiskUse.Remeasure();

        // The loads go out together so the screen shows something right away.
        var news = Guard(News.LoadAsync(CancellationToken.None));
        var releases = Guard(
            State.LoadReleasesAsync(CancellationToken.None));
        var activation = Guard(
            State.CheckActivationAsync(CancellationToken.None));
        var launcher = Guard(LauncherUpdate.CheckAsync());

        // Releases and activation have to be known before the reports load and before deciding on
        // an automatic install; news and the launcher check may still be running.
        await releases;
        await activation;

        // The player's reports are asked for once the releases and the
        // activation are known.
        var feedback = Guard(Feedback.LoadAsync(CancellationToken.None));

        if (State.Settings.InstallUpdatesAutomatically)
        {
            var release = State.Latest;
            // The newest release is installed only when it is missing, nothing blocks it, and at
            // least one version comes from the web rather than being local.
            if (release is not null && !State.IsInstalled(release.Version) &&
                State.InstallBlocker(release) is null &&
                // Only when some version is offered from the web.
                State.Versions.Any(version => !version.IsLocal))
                await Guard(State.InstallAsync(release));
        }

        // Each task is wrapped by Guard, so one failed load shows an error but never stops the
        // others from being awaited.
        await news;
        await launcher;
        await feedback;
    }

    /// <summary>
    /// Cancellation is ignored; any other failure goes to the error display instead of leaving
    /// StartAsync.
    /// </summary>
    private async Task Guard(Task task)
    {
        try { await task; }
        catch (OperationCanceledException) { }
        catch (Exception ex) { State.ShowError(ex); }
    }
}
