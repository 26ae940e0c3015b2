using System.Collections.Generic;

namespace GameLauncher.Feedback;

/// <summary>One report as the feedback site lists it.</summary>
public sealed record PlayerReport {
    /// <summary>
    /// Every string starts as empty, so a field the site leaves out reads as "" rather than null.
    /// </summary>
    public string Id { get; init; } = "";
    public string Kind { get; init; } = "";
    public string Title { get; init; } = "";
    public string State { get; init; } = "";
    public string FixedIn { get; init; } = "";
    public string Reply { get; init; } = "";
    public string RepliedAt { get; init; } = "";
    public string Date { get; init; } = "";
    public string GameVersion { get; init; } = "";
}

/// <summary>The envelope around the site's report list.</summary>
public sealed record PlayerReportList {
    /// <summary>Never <c>null</c> by default: starts as an empty array.</summary>
    public PlayerReport[] Reports { get; init; } = [];
}

/// <summary>One poll option, with how many people picked it, when the site sends that count.</summary>
public sealed record PollOption {
    public string Id { get; init; } = "";
    public string Label { get; init; } = "";
    /// <summary>
    /// Null means the site sent no count, which is different from zero people picking this option.
    /// </summary>
    public int? Players { get; init; }
}

/// <summary>A poll, as the site lists it or shows it in detail.</summary>
public sealed record Poll {
    /// <summary>
    /// Every string starts as empty rather than null, so a field the site leaves out reads as "".
    /// </summary>
    public string Id { get; init; } = "";
    public string Kind { get; init; } = "";
    public string Title { get; init; } = "";
    public string Description { get; init; } = "";

    /// <summary>How many options may be picked (<c>1</c> = single choice).</summary>
    public int MaxChoices { get; init; } = 1;

    /// <summary>When results open; defaults to <c>after-answer</c>.</summary>
    public string Results { get; init; } = "after-answer";

    /// <summary>The deadline after which no new answers are taken.</summary>
    public string ClosesAt { get; init; } = "";

    /// <summary>
    /// Defaults to false, so a poll the site sends without this flag is treated as closed.
    /// </summary>
    public bool Open { get; init; }

    /// <summary>Your choices in order, the first being your top pick.</summary>
    public string[] MyChoices { get; init; } = [];

    /// <summary>How many people have answered.</summary>
    public int? Players { get; init; }

    /// <summary>The mean rank over those who answered.</summary>
    public double? Average { get; init; }

    /// <summary>How many write-in ideas have been submitted so far.</summary>
    public int? Ideas { get; init; }

    /// <summary>Never <c>null</c> by default: starts as an empty array.</summary>
    public PollOption[] Options { get; init; } = [];

    /// <summary>Scores aligned with <see cref="Options"/>.</summary>
    public int[] Scores { get; init; } = [];
}

/// <summary>The envelope around the site's poll list.</summary>
public sealed record PollList {
    /// <summary>
    /// Never null by default: starts as an empty array.
    /// </summary>
    public Poll[] Polls { get; init; } = [];
}

/// <summary>What the launcher sends to the site to file a new report.</summary>
public sealed record ReportDraft {
    /// <summary>The kind of report, such as <c>bug</c>, <c>crash</c>, <c>balance</c> or <c>feedback</c>.</summary>
    public required string Kind { get; init; }
    public required string Title { get; init; }

    /// <summary>The description.</summary>
    public required string Body { get; init; }
    public string GameVersion { get; init; } = "";

    /// <summary>Free-form system details.</summary>
    public Dictionary<string, string> System { get; init; } = [];

    /// <summary>A base-64 log to attach, or <c>null</c> to attach nothing.</summary>
    public string? LogFile { get; init; }

    /// <summary>A base-64 save game to attach, or <c>null</c> to attach nothing.</summary>
    public string? SaveFile { get; init; }

    /// <summary>Images as <c>data:&lt;content-type&gt;;base64,…</c> strings.</summary>
    public string[] Pictures { get; init; } = [];
}

/// <summary>One idea posted to an ideas poll.</summary>
public sealed record Idea {
    public string Id { get; init; } = "";
    public string Title { get; init; } = "";
    public string Body { get; init; } = "";

    /// <summary><c>waiting</c> for review, <c>shown</c>, <c>planned</c>, <c>done</c> or <c>declined</c>.</summary>
    public string State { get; init; } = "";
    public int Votes { get; init; }

    /// <summary>Whether the player voted for it.</summary>
    public bool Voted { get; init; }

    /// <summary>Whether the player posted it.</summary>
    public bool Mine { get; init; }

    /// <summary>The studio's answer, if there is one.</summary>
    public string? Reply { get; init; }
}

/// <summary>The envelope around a poll's ideas.</summary>
public sealed record IdeaList {
    public Idea[] Ideas { get; init; } = [];
}
