/*
 * Shows one feedback idea and keeps its own copy of the vote state and count, so a vote updates
 * the row without the list being reloaded. The vote command passes the idea's id and the new vote
 * to the supplied delegate, and only once that call has finished does it flip the local state,
 * adjust the count by one and raise the two texts.
 */
using GameLauncher.Feedback;

namespace GameLauncher.ViewModels;

/// <summary>One idea in the list, with its state, reply and vote.</summary>
public sealed class IdeaRowViewModel : ViewModel
{
    private readonly Idea _idea;
    private bool _voted;
    private int _votes;

    public IdeaRowViewModel(Idea idea, bool pollOpen,
        Func<string, bool, Task> vote, Action<Exception> failed)
    {
        _idea = idea;
        _voted = idea.Voted;
        _votes = idea.Votes;
        // Fixed at construction: only while the poll is open, and only for ideas that are shown,
        // planned or done; waiting and declined ideas cannot be voted.
        var votable = pollOpen && idea.State is "shown" or "planned" or "done";
        VoteCommand = new Command(async () =>
        {
            var next = !_voted;
            // Local state changes only after the awaited call returns, so a call that throws
            // leaves the vote and count as they were.
            await vote(_idea.Id, next);
            _voted = next;
            _votes += next ? 1 : -1;
            Raise(nameof(VoteText));
            Raise(nameof(VotesText));
        }, failed, () => votable);
    }

    public Command VoteCommand { get; }
    public string Title => _idea.Title;
    public string Body => _idea.Body;
    public bool HasBody => _idea.Body.Length > 0;
    /// <summary>
    /// N0 groups thousands, so 1234 reads as "1,234 votes" under an English culture.
    /// </summary>
    public string VotesText => _votes == 1 ? "1 vote" : $"{_votes:N0} votes";
    public string VoteText => _voted ? "Voted ✓" : "Vote";
    /// <summary>
    /// "shown" and any other unlisted state fall to the last arm: the user's own idea reads "Your
    /// idea", anyone else's is empty, which hides the state line through HasState.
    /// </summary>
    public string StateText => _idea.State switch
    {
        "waiting" => "Your idea · waiting for review",
        "planned" => "Planned",
        "done" => "Done",
        "declined" => "Your idea · declined",
        _ => _idea.Mine ? "Your idea" : "",
    };
    public bool HasState => StateText.Length > 0;
    public string Reply => _idea.Reply ?? "";
    public bool HasReply => Reply.Length > 0;
}
