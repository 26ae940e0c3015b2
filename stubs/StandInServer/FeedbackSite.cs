// Stands in for the feedback site: polls of each kind the launcher shows (single, multiple, rating
// with five scores, ideas), the ideas with their votes, and the player's reports with the studio's
// reply and the log sent with each. Everything is kept in memory, so what the launcher sends is
// what comes back. Calls without a token never get here (StandInServer refuses them); any bearer
// token is taken, since the licence server never gives one and only a test hands one in.

using System.Globalization;
using System.Text;

namespace StandIn;

internal sealed class FeedbackSite
{
    private sealed class Poll
    {
        public required string Id { get; init; }
        public required string Kind { get; init; }
        public required string Title { get; init; }
        public string Description { get; init; } = "";
        public int MaxChoices { get; init; } = 1;
        /// <summary>The options with how many picked each; a rating poll's are the scores "1" to "5".</summary>
        public required (string Id, string Label)[] Options { get; init; }
        public required Dictionary<string, int> Counts { get; init; }
        public int Players { get; set; }
        public string[] MyChoices { get; set; } = [];
    }

    private sealed class Idea
    {
        public required string Id { get; init; }
        public required string PollId { get; init; }
        public required string Title { get; init; }
        public string Body { get; init; } = "";
        public required string State { get; init; }
        public int Votes { get; set; }
        public bool Voted { get; set; }
        public bool Mine { get; init; }
        public string? Reply { get; init; }
    }

    private sealed record Report(string Id, string Kind, string Title, string State, string FixedIn,
        string Reply, string RepliedAt, string Date, string GameVersion, string Log);

    private sealed record AnswerBody(string[]? Choices);
    private sealed record IdeaBody(string? Title, string? Body);
    private sealed record VoteBody(bool Vote);
    private sealed record ReportBody(string? Kind, string? Title, string? Body, string? GameVersion, string? LogFile);

    private readonly Lock _gate = new();
    private int _lastId;

    private readonly List<Poll> _polls =
    [
        new()
        {
            Id = "next-faction", Kind = "single", Title = "Which faction should the next update bring?",
            Description = "The one most players pick comes first.",
            Options = [("traders", "The Free Traders"), ("archivists", "The Archivists"), ("clans", "The Drift Clans")],
            Counts = new() { ["traders"] = 48, ["archivists"] = 31, ["clans"] = 22 }, Players = 101,
        },
        new()
        {
            Id = "modes", Kind = "multiple", Title = "Which modes do you play most?", MaxChoices = 2,
            Options = [("campaign", "Campaign"), ("sandbox", "Sandbox"), ("custom", "Custom factions"), ("mods", "Mods")],
            Counts = new() { ["campaign"] = 70, ["sandbox"] = 55, ["custom"] = 19, ["mods"] = 12 }, Players = 90,
        },
        new()
        {
            Id = "demo-rating", Kind = "rating", Title = "How do you like the demo?",
            Options = [("1", "1"), ("2", "2"), ("3", "3"), ("4", "4"), ("5", "5")],
            Counts = new() { ["1"] = 3, ["2"] = 5, ["3"] = 14, ["4"] = 30, ["5"] = 21 }, Players = 73,
        },
        new()
        {
            Id = "after-1.0", Kind = "ideas", Title = "What should come after 1.0?",
            Description = "Post an idea, or vote for the ones you want.", Options = [], Counts = [],
        },
    ];

    private readonly List<Idea> _ideas =
    [
        new() { Id = "saved-formations", PollId = "after-1.0", Title = "Fleet formations you can save", State = "shown", Votes = 41 },
        new()
        {
            Id = "trade-map", PollId = "after-1.0", Title = "A map of the trade routes",
            Body = "Show where the convoys go.", State = "planned", Votes = 27, Reply = "Planned for a later update.",
        },
        new()
        {
            Id = "palettes", PollId = "after-1.0", Title = "Faction colours for colour-blind players",
            State = "done", Votes = 63, Reply = "Done in 0.9.0: pick a palette in the game's settings.",
        },
    ];

    private readonly List<Report> _reports =
    [
        new("blank-fleet-screen", "bug", "The fleet screen stays blank after loading a save", "fixed", "0.9.0",
            "Thank you: this is fixed in 0.9.0.", "2026-05-11T09:30:00Z", "2026-04-28", "0.8.0", ""),
    ];

    public void Map(RouteGroupBuilder site)
    {
        site.MapGet("/polls", () => Locked(() => Results.Json(new { polls = _polls.Select(View) })));
        site.MapPost("/polls/{pollId}/answer", (string pollId, AnswerBody answer) => Locked(() => Answer(pollId, answer)));
        site.MapGet("/polls/{pollId}/ideas", (string pollId) => Locked(() => Results.Json(new
        {
            // Others' ideas show once the studio has let them through; the player's own always do.
            ideas = _ideas.Where(idea => idea.PollId == pollId && (idea.Mine || idea.State is "shown" or "planned" or "done"))
                .Select(idea => new { idea.Id, idea.Title, idea.Body, idea.State, idea.Votes, idea.Voted, idea.Mine, idea.Reply }),
        })));
        site.MapPost("/polls/{pollId}/ideas", (string pollId, IdeaBody idea) => Locked(() => PostIdea(pollId, idea)));
        site.MapPost("/ideas/{ideaId}/vote", (string ideaId, VoteBody vote) => Locked(() => Vote(ideaId, vote.Vote)));
        site.MapGet("/reports", () => Locked(() => Results.Json(new { reports = _reports })));
        site.MapPost("/reports", (ReportBody report) => Locked(() => Send(report)));
    }

    private IResult Locked(Func<IResult> call)
    {
        lock (_gate)
        {
            return call();
        }
    }

    private string NewId(string prefix) => prefix + "-" + ++_lastId;

    /// <summary>A poll as the site lists it: the results show once the player has answered.</summary>
    private object View(Poll poll)
    {
        var shown = poll.MyChoices.Length > 0;
        return new
        {
            poll.Id, poll.Kind, poll.Title, poll.Description, poll.MaxChoices,
            Results = "after-answer",
            // Every poll stays open for another month, whenever it is asked.
            ClosesAt = DateTime.UtcNow.Date.AddDays(30).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture),
            Open = true,
            poll.MyChoices,
            Players = shown ? poll.Players : (int?)null,
            Average = shown && poll.Kind == "rating"
                ? poll.Counts.Sum(count => int.Parse(count.Key, CultureInfo.InvariantCulture) * count.Value) / (double)poll.Players
                : (double?)null,
            Ideas = poll.Kind == "ideas" ? _ideas.Count(idea => idea.PollId == poll.Id) : (int?)null,
            // A rating poll has no option list: its counts go out as the scores 1 to 5.
            Options = poll.Kind == "rating" ? [] : poll.Options.Select(option =>
                new { option.Id, option.Label, Players = shown ? poll.Counts[option.Id] : (int?)null }).ToArray(),
            Scores = poll.Kind == "rating" && shown ? poll.Options.Select(option => poll.Counts[option.Id]).ToArray() : null,
        };
    }

    private IResult Answer(string pollId, AnswerBody answer)
    {
        if (_polls.Find(poll => poll.Id == pollId) is not { } poll)
        {
            return StandInServer.Error(404, "There is no poll " + pollId + ".");
        }

        var choices = answer.Choices?.Distinct().ToArray() ?? [];
        if (choices.Length < 1 || choices.Length > poll.MaxChoices || !choices.All(poll.Counts.ContainsKey))
        {
            return StandInServer.Error(400, poll.MaxChoices == 1
                ? "Choose one of the poll's options."
                : $"Choose from 1 to {poll.MaxChoices} of the poll's options.");
        }

        // A changed answer takes the old choices back first; the player still counts once.
        foreach (var choice in poll.MyChoices)
        {
            poll.Counts[choice]--;
        }
        foreach (var choice in choices)
        {
            poll.Counts[choice]++;
        }
        poll.Players += poll.MyChoices.Length == 0 ? 1 : 0;
        poll.MyChoices = choices;
        return StandInServer.Ok();
    }

    private IResult PostIdea(string pollId, IdeaBody idea)
    {
        if (!_polls.Exists(poll => poll.Id == pollId))
        {
            return StandInServer.Error(404, "There is no poll " + pollId + ".");
        }

        // A new idea waits for the studio's review; until then only the player sees it.
        _ideas.Add(new()
        {
            Id = NewId("idea"), PollId = pollId, Title = idea.Title!.Trim(), Body = idea.Body?.Trim() ?? "",
            State = "waiting", Mine = true,
        });
        return StandInServer.Ok();
    }

    private IResult Vote(string ideaId, bool vote)
    {
        if (_ideas.Find(idea => idea.Id == ideaId) is not { } idea)
        {
            return StandInServer.Error(404, "There is no idea " + ideaId + ".");
        }

        if (idea.Voted != vote)
        {
            idea.Voted = vote;
            idea.Votes += vote ? 1 : -1;
        }
        return StandInServer.Ok();
    }

    private IResult Send(ReportBody report)
    {
        // The log comes as its contents in base 64, and is listed back as its text.
        var log = Encoding.UTF8.GetString(Convert.FromBase64String(report.LogFile ?? ""));

        // The newest report comes first; the studio has not seen or answered it yet.
        _reports.Insert(0, new(NewId("report"), report.Kind, report.Title!.Trim(), "new", "", "", "",
            DateTime.UtcNow.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), report.GameVersion ?? "", log));
        return StandInServer.Ok();
    }
}
