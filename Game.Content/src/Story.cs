/*
 * Declares data records for a chapter-based story: conditions, chapters with objectives, briefings
 * and effect lists for start, completion and failure plus separate next-chapter ids for success
 * and failure, and player choices whose effects yield a credit cost. Only CreditCost holds logic.
 */
#nullable enable
using System;
using System.Text.Json;

namespace Game.Content;

public sealed record StoryConditionDefinition
{
    public required StoryConditionKind Kind { get; init; }
    public string? TargetId { get; init; }
    public int Value { get; init; }
    public bool Negate { get; init; }
}

public sealed record StoryChapterDefinition
{
    public required string Id { get; init; }
    public required string TitleKey { get; init; }
    public required string BriefingKey { get; init; }
    public StoryBriefingDefinition[] Briefings { get; set; } = Array.Empty<StoryBriefingDefinition>();
    public string? SpeakerId { get; init; }
    /// <summary>
    /// Required, unlike the other arrays, which default to empty so a definition can leave them
    /// out.
    /// </summary>
    public required StoryObjectiveDefinition[] Objectives { get; init; }
    public StoryEffectDefinition[] StartEffects { get; set; } = Array.Empty<StoryEffectDefinition>();
    public StoryEffectDefinition[] CompleteEffects { get; set; } = Array.Empty<StoryEffectDefinition>();
    public StoryEffectDefinition[] FailEffects { get; set; } = Array.Empty<StoryEffectDefinition>();
    public string? NextChapterId { get; init; }
    public string? FailNextChapterId { get; init; }
    public bool RequiresCrisis { get; init; }
    public StoryAlternativeDefinition[] Alternatives { get; set; } = Array.Empty<StoryAlternativeDefinition>();
}

public sealed record StoryChoiceDefinition
{
    public required string TextKey { get; init; }
    public StoryEffectDefinition[] Effects { get; set; } = Array.Empty<StoryEffectDefinition>();
    public string? ResultKey { get; init; }
    /// <summary>
    /// Only unconditional Credits effects count, since conditional ones may never apply. Gains
    /// offset losses before the sign flip.
    /// </summary>
    public long CreditCost()
    {
        // Sums the signed Amounts, so a negative total means the choice spends credits.
        long total = 0;
        foreach (var e in Effects)
            if (e.Kind == StoryEffectKind.Credits && e.Conditions.Length == 0)
                total += e.Amount;
        // Example: amounts -50 and +20 give a total of -30, so the cost is 30; a net +10 gives
        // -10, which is clamped to 0.
        return Math.Max(0, -total);
    }
}
