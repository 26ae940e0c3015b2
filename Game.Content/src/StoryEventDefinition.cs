/*
 * Holds the data for one scripted scene: the trigger, the conditions and the choices it offers. It
 * has no logic of its own, and Conditions starts as an empty array rather than null.
 */
namespace Game.Content;

/// <summary>A scripted scene that fires when its trigger and conditions are met.</summary>
public sealed record StoryEventDefinition
{
    public required string                       Id       { get; init; }
    public required string                       TitleKey { get; init; }
    public required string                       TextKey  { get; init; }
    public string?                               SpeakerId{ get; init; }
    public required StoryTriggerDefinition        Trigger  { get; init; }
    public StoryConditionDefinition[]            Conditions { get; set; } = [];
    public required StoryChoiceDefinition[]      Choices  { get; init; }
    /// <summary>
    /// True unless the content sets it to false.
    /// </summary>
    public bool                                  Once     { get; set; } = true;
}
