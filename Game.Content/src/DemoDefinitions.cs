namespace Game.Content;

/// <summary>
/// The demo overlay: the story it patches, the chapter it ends on, its own ending,
/// extra events, the thanks screen texts and the closing showcase.
/// </summary>
public sealed record DemoDefinition : IContentDefinition
{
    /// <summary>
    /// Find is called with the same id as a literal in DemoContentRules.
    /// </summary>
    public const string RulesId = "twspace.demo";

    /// <summary>
    /// Find looks the demo up under the id "demo".
    /// </summary>
    public required string Id { get; init; }

    /// <summary>The scenario the overlay is appended to.</summary>
    public required string StoryId { get; init; }

    /// <summary>
    /// The chapter the demo ends on. The overlay replaces what the story does after
    /// it: the demo ending follows it, and whatever followed the chapter becomes
    /// unreachable.
    /// </summary>
    public required string LastChapterId { get; init; }

    /// <summary>The demo's own ending, reached when the last chapter ends.</summary>
    public required StoryEndingDefinition Ending { get; init; }

    /// <summary>The thanks text shown at the end of the demo.</summary>
    public required string ThanksKey { get; init; }

    /// <summary>The playable showcase at the end of the demo.</summary>
    public required DemoShowcaseDefinition Showcase { get; init; }

    /// <summary>
    /// The full game's store page, the https address the Wishlist button opens.
    /// Null keeps the button out.
    /// </summary>
    public string? StorePageUrl { get; init; }

    /// <summary>Events added to the story, each with an id new to it.</summary>
    public StoryEventDefinition[] Events { get; set; } = [];

    /// <summary>
    /// What the full game gives that the demo does not, as text keys.
    /// </summary>
    public string[] FullGameKeys { get; set; } = [];

    /// <summary>A simple demo-survey question. Null hides it.</summary>
    public DemoQuestionDefinition? EndQuestion { get; init; }
}

/// <summary>One answer the player can give to the survey.</summary>
public sealed record DemoQuestionChoiceDefinition
{
    /// <summary>
    /// Must be unique within its question and in the same format as the question id.
    /// </summary>
    public required string Id { get; init; }
    public required string TextKey { get; init; }
}

/// <summary>
/// A simple demo-survey question with two to eight choices.
/// </summary>
public sealed record DemoQuestionDefinition
{
    /// <summary>Lower-case letters, digits and hyphens, at most 40 characters.</summary>
    public required string Id { get; init; }

    public required string TextKey { get; init; }
    /// <summary>
    /// Rules check the count of 2 to 8 at validation, not at construction; the empty default fails
    /// validation.
    /// </summary>
    public DemoQuestionChoiceDefinition[] Choices { get; set; } = [];
}
