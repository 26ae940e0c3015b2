using GameLauncher.Feedback;
using GameLauncher.ViewModels;
using System.Text.Json;

namespace GameLauncher.ViewModels;

/// <summary>
/// The Feedback tab: the question list the player answers, the report form underneath it, and
/// the answers to the reports they already sent.
/// </summary>
public sealed class FeedbackViewModel : ViewModel
{
    private readonly LauncherState _state;
    private List<PollCardViewModel> _polls = new();
    private string _pollsState = "";
    private List<MyReportRowViewModel> _myReports = new();
    private int _newReplies;

    public FeedbackViewModel(LauncherState state)
    {
        _state = state;
        Report = new ReportFormViewModel(state, () => LoadReportsAsync());
        RefreshCommand = new Command(() => LoadAsync(CancellationToken.None), state.ShowError, () => IsSignedIn);

        // Remembered so that the handler reacts only when the signed-in status changes, not on
        // every state change.
        var wasSignedIn = IsSignedIn;
        state.Changed += () =>
        {
            Raise(nameof(IsSignedIn));
            Raise(nameof(NeedsSignIn));
            RefreshCommand.Refresh();
            if (IsSignedIn == wasSignedIn) return;

            wasSignedIn = IsSignedIn;
            if (IsSignedIn)
            {
                // Signing in starts a load at once; signing out drops the previous account's
                // polls, reports and count.
                RefreshCommand.Execute(null);
                return;
            }

            Polls = new List<PollCardViewModel>();
            MyReports = new List<MyReportRowViewModel>();
            NewReplies = 0;
        };
    }

    public Command RefreshCommand { get; }
    public ReportFormViewModel Report { get; }

    public bool Visible => _state.FeedbackClient != null;
    public bool IsSignedIn => Visible && _state.Activation.IsActive;
    public bool NeedsSignIn => Visible && !_state.Activation.IsActive;

    /// <summary>The polls the player can answer.</summary>
    public List<PollCardViewModel> Polls
    {
        get => _polls;
        private set => Set(ref _polls, value);
    }

    /// <summary>
    /// Why polls has nothing in it: still loading, unreachable, or genuinely empty. A player who
    /// cannot tell those apart wonders what is wrong with their launcher, not with the poll.
    /// </summary>
    public string PollsState
    {
        get => _pollsState;
        private set { if (Set(ref _pollsState, value)) Raise(nameof(HasPollsState)); }
    }

    public bool HasPollsState => _pollsState.Length > 0;

    public List<MyReportRowViewModel> MyReports
    {
        get => _myReports;
        private set { if (Set(ref _myReports, value)) Raise(nameof(HasMyReports)); }
    }

    public bool HasMyReports => _myReports.Count > 0;

    /// <summary>How many reports were answered since this tab last saw them.</summary>
    public int NewReplies { get => _newReplies; private set => Set(ref _newReplies, value); }

    public async Task LoadAsync(CancellationToken cancel)
    {
        Report.Refresh();

        if (!IsSignedIn) return;
        // Both loads start before either is awaited, so they run side by side; a reports failure
        // comes out only after the polls finish.
        var polls = LoadPollsAsync(cancel);
        var reports = LoadReportsAsync();
        await polls;
        await reports;
    }

    private async Task LoadPollsAsync(CancellationToken cancel)
    {
        var client = _state.FeedbackClient;
        var token = _state.Activation.Token;
        if (token == null)
            return;

        // "No polls right now" while they are still loading, or after they failed, would be a
        // straightforward lie.
        PollsState = Polls.Count == 0 ? "Loading the polls." : "";

        PollList list;
        try
        {
            // The client cannot be null here: IsSignedIn has already required it when this is
            // reached from LoadAsync.
            list = await client!.PollsAsync(token, cancel);
        }
        catch (Exception error) when (error is HttpRequestException or TimeoutException)
        {
            // A question that cannot load is not a failure of the launcher.
            PollsState = "The polls could not load: " + error.Message;
            return;
        }

        Polls = list.Polls.Select(poll => new PollCardViewModel(poll, client,
            () => _state.Activation.Token, () => LoadPollsAsync(CancellationToken.None), _state.ShowStatus, _state.ShowError)).ToList();
        PollsState = Polls.Count == 0 ? "No polls right now. New ones show here." : "";
    }

    private async Task LoadReportsAsync()
    {
        var token = _state.Activation.Token;
        if (_state.FeedbackClient == null || token == null)
            return;

        var list = await _state.FeedbackClient.ReportsAsync(token, CancellationToken.None);
        var seen = ReadSeenReplies();
        MyReports = list.Reports.Select(report =>
            new MyReportRowViewModel(report, report.RepliedAt.Length > 0 && (!seen.TryGetValue(report.Id, out var at) || at != report.RepliedAt))).ToList();
        NewReplies = MyReports.Count(row => row.IsNewReply);
    }

    /// <summary>
    /// The player read their reports, so none of them counts as new any more.
    /// </summary>
    public void MarkRepliesSeen()
    {
        if (NewReplies == 0)
            return;

        // Saves only what is on screen now, replacing the whole file, so reports no longer listed
        // drop out of it.
        var seen = MyReports.Where(row => row.Report.RepliedAt.Length > 0)
            .ToDictionary(row => row.Report.Id, row => row.Report.RepliedAt);
        try
        {
            File.WriteAllText(_state.Paths.SeenRepliesFile, JsonSerializer.Serialize(seen));
        }
        catch (IOException)
        {
            // Losing this costs one wrong count, never a report.
        }
        // Reset even when the save failed; the old count returns at the next load.
        NewReplies = 0;
    }

    private Dictionary<string, string> ReadSeenReplies()
    {
        try
        {
            // A missing file and a file holding JSON null both mean nothing was seen yet.
            return !File.Exists(_state.Paths.SeenRepliesFile)
                ? new Dictionary<string, string>()
                : JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_state.Paths.SeenRepliesFile))
                    ?? new Dictionary<string, string>();
        }
        catch (Exception error) when (error is IOException or JsonException)
        {
            // An unreadable list only costs the replies being highlighted again.
            return new Dictionary<string, string>();
        }
    }
}
