/*
 * Shows one feedback poll: its options or its 1 to 5 rating scale, a results line, an answer
 * button and, for idea polls, a list of ideas with a form to post one. Each option view model
 * calls OnSelectionChanged, which checks again whether an answer may be sent and updates the hint.
 * Every server call reads the token when it runs and goes through FeedbackClient, and the commands
 * hand any exception to the failed callback. A sent answer reloads through the reload delegate. A
 * posted idea only reloads this card's ideas.
 */
using System.Globalization;
using System.Text.Json;
using GameLauncher.Feedback;

namespace GameLauncher.ViewModels;

/// One poll, with its answer controls and its ideas.
public sealed class PollCardViewModel : ViewModel
{
    private readonly Poll _poll;
    private readonly FeedbackClient _client;
    /// <summary>
    /// Read at each call, so the current sign-in applies. A null token makes the action throw with
    /// a sign-in message.
    /// </summary>
    private readonly Func<string?> _token;
    private readonly Func<Task> _reload;
    private readonly Action<string> _status;
    private readonly Action<Exception> _failed;
    private bool _ideasShown;
    private List<IdeaRowViewModel> _ideas = [];
    private string _ideasState = "";
    private string _newIdeaTitle = "";
    private string _newIdeaBody = "";

    public PollCardViewModel(Poll poll, FeedbackClient client, Func<string?> token, Func<Task> reload,
        Action<string> status, Action<Exception> failed)
    {
        _poll = poll;
        _client = client;
        _token = token;
        _reload = reload;
        _status = status;
        _failed = failed;
        // A rating poll has no option list. It shows scores 1 to 5 as options whose ids are the
        // digits, and Scores holds counts by score minus one, so index 0 is score 1. Scores without
        // its five counts, as before the results may show, leaves every count null and hides them.
        var entries = poll.Kind == "rating"
            ? Enumerable.Range(1, 5).Select(score =>
                (Id: score.ToString(CultureInfo.InvariantCulture),
                 Label: score.ToString(CultureInfo.InvariantCulture),
                 Players: poll.Scores?.Length == 5 ? poll.Scores[score - 1] : (int?)null))
            : poll.Options.Select(option => (Id: option.Id, Label: option.Label, Players: option.Players));
        // Every option shares the group "poll-" plus the poll id. It can change only while the
        // poll is open, and it starts selected when its id is in MyChoices. It gets the poll's
        // player total so it can work out its share.
        Options = entries.Select(option => new PollOptionViewModel(option.Id, option.Label,
            "poll-" + poll.Id, poll.Open, poll.MyChoices.Contains(option.Id),
            option.Players, poll.Players, OnSelectionChanged)).ToList();
        AnswerCommand = new Command(Answer, failed, CanAnswer);
        ToggleIdeasCommand = new Command(ToggleIdeas, failed);
        // A new idea needs an open poll and a trimmed title of at least four characters. The
        // NewIdeaTitle setter refreshes this test.
        PostIdeaCommand = new Command(PostIdea, failed, () => poll.Open && NewIdeaTitle.Trim().Length >= 4);
    }

    public Command AnswerCommand { get; }
    public Command ToggleIdeasCommand { get; }
    public Command PostIdeaCommand { get; }
    public List<PollOptionViewModel> Options { get; }

    public string Title => _poll.Title;
    public string Description => _poll.Description;
    public bool HasDescription => _poll.Description.Length > 0;
    public bool IsSingle => _poll.Kind == "single";
    public bool IsMultiple => _poll.Kind == "multiple";
    public bool IsRating => _poll.Kind == "rating";
    public bool IsIdeas => _poll.Kind == "ideas";
    public bool IsOpen => _poll.Open;

    public string Facts
    {
        get
        {
            var kind = _poll.Kind switch
            {
                "single" => "Choose one",
                "multiple" => $"Choose up to {_poll.MaxChoices}",
                "rating" => "Rate from 1 (poor) to 5 (great)",
                _ => _poll.Ideas is int ideas ? ideas == 1 ? "1 idea" : $"{ideas:N0} ideas" : "Ideas",
            };
            if (!_poll.Open)
            {
                return kind + " · closed";
            }
            // ClosesAt is read as UTC and shown in local time, for example "Choose one · closes 5
            // Mar, 18:00". A missing or unreadable date leaves only the kind.
            return _poll.ClosesAt is { } closes && DateTime.TryParse(
                    closes, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var when)
                ? $"{kind} · closes {when.ToLocalTime():d MMM, HH:mm}"
                : kind;
        }
    }

    public string ResultText
    {
        get
        {
            if (IsIdeas)
            {
                return "";
            }
            // A player count means results may be shown. For example, 1204 players with an average
            // of 3.46 read "1,204 players answered · average 3.5".
            if (_poll.Players is { } players)
            {
                var answered = players == 1 ? "1 player answered" : $"{players:N0} players answered";
                return _poll.Average is { } average ? $"{answered} · average {average:0.0}" : answered;
            }
            // Without a player count, the text says when results appear, going by the poll's
            // Results setting.
            return _poll.Results switch
            {
                "after-close" => "Results show when the poll closes.",
                "hidden" => "The studio keeps the results.",
                _ => "Results show after you answer.",
            };
        }
    }

    public string AnswerText => _poll.MyChoices.Length == 0 ? "Send answer" : "Change answer";

    public string AnswerHint
    {
        get
        {
            var chosen = Options.Count(option => option.IsSelected);
            // Only multiple-choice polls get this hint, and only when too many are chosen. With
            // MaxChoices 2 and three ticked, it reads "Choose up to 2. 3 are chosen."
            return IsMultiple && chosen > _poll.MaxChoices
                ? $"Choose up to {_poll.MaxChoices}. {chosen} are chosen."
                : "";
        }
    }

    public bool HasAnswerHint => AnswerHint.Length > 0;

    public bool IdeasShown
    {
        get => _ideasShown;
        private set
        {
            if (Set(ref _ideasShown, value))
            {
                Raise(nameof(IdeasButtonText));
            }
        }
    }

    public string IdeasButtonText => _ideasShown ? "Hide ideas" : "Show ideas";
    public List<IdeaRowViewModel> Ideas
    {
        get => _ideas;
        private set => Set(ref _ideas, value);
    }
    public string IdeasState
    {
        get => _ideasState;
        private set
        {
            if (Set(ref _ideasState, value))
            {
                Raise(nameof(HasIdeasState));
            }
        }
    }
    public bool HasIdeasState => _ideasState.Length > 0;

    public string NewIdeaTitle
    {
        get => _newIdeaTitle;
        set
        {
            if (Set(ref _newIdeaTitle, value))
            {
                PostIdeaCommand.Refresh();
            }
        }
    }

    public string NewIdeaBody
    {
        get => _newIdeaBody;
        set => Set(ref _newIdeaBody, value);
    }

    /// <summary>
    /// Each option calls this when its selection really changes, so the button state and the hint
    /// follow every tick.
    /// </summary>
    private void OnSelectionChanged()
    {
        AnswerCommand.Refresh();
        Raise(nameof(AnswerHint));
        Raise(nameof(HasAnswerHint));
    }

    private bool CanAnswer()
    {
        if (!_poll.Open || IsIdeas)
        {
            return false;
        }
        // One to the allowed number of distinct ids, and not the same set already on record, so
        // sending the same answer again stays disabled. Single and rating polls allow exactly one.
        var chosen = Options.Where(option => option.IsSelected).Select(option => option.Id).ToHashSet();
        var most = IsMultiple ? _poll.MaxChoices : 1;
        return chosen.Count >= 1 && chosen.Count <= most && !chosen.SetEquals(_poll.MyChoices);
    }

    /// <summary>
    /// Sends every selected id, then reloads so the counts and MyChoices come back from the server.
    /// </summary>
    private async Task Answer()
    {
        var token = _token() ?? throw new InvalidOperationException("Sign in to answer polls.");
        var choices = Options.Where(option => option.IsSelected).Select(option => option.Id).ToArray();
        await _client.AnswerAsync(token, _poll.Id, choices, CancellationToken.None);
        _status("Answer sent. Thank you.");
        await _reload();
    }

    /// <summary>
    /// Hiding only flips the flag. Each showing fetches the ideas again.
    /// </summary>
    private async Task ToggleIdeas()
    {
        if (IdeasShown)
        {
            IdeasShown = false;
            return;
        }
        IdeasShown = true;
        await LoadIdeasAsync();
    }

    private async Task LoadIdeasAsync()
    {
        var token = _token() ?? throw new InvalidOperationException("Sign in to see the ideas.");
        IdeasState = "Loading the ideas.";
        var list = await _client.IdeasAsync(token, _poll.Id, CancellationToken.None);
        // Each row is told whether the poll is open and gets Vote as its callback.
        Ideas = list.Ideas.Select(idea => new IdeaRowViewModel(idea, _poll.Open, Vote, _failed)).ToList();
        // An empty list gets a message that depends on whether ideas may still be posted. A filled
        // list clears the state text.
        IdeasState = Ideas.Count == 0 ? _poll.Open ? "No ideas yet. Post the first one." : "No ideas." : "";
    }

    private Task Vote(string ideaId, bool vote)
    {
        var token = _token() ?? throw new InvalidOperationException("Sign in to vote.");
        // Returns the client's task for the row to await.
        return _client.VoteAsync(token, ideaId, vote, CancellationToken.None);
    }

    private async Task PostIdea()
    {
        var token = _token() ?? throw new InvalidOperationException("Sign in to post an idea.");
        // The fields are cleared only after the call returns, so a failed post keeps what was
        // typed.
        await _client.PostIdeaAsync(token, _poll.Id, _newIdeaTitle.Trim(), _newIdeaBody.Trim(),
            CancellationToken.None);
        NewIdeaTitle = "";
        NewIdeaBody = "";
        _status("Idea sent. Other players see it after the studio reviews it.");
        await LoadIdeasAsync();
    }
}
