using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

/// <summary>One government or ideology that keeps a pool of points and spends them on actions.</summary>
public sealed record FactionInstitutionDefinition
{
    /// <summary>Localization key for the institution's name.</summary>
    public required string NameKey { get; init; }

    /// <summary>Localization key for the institution's meaning.</summary>
    public required string DescriptionKey { get; init; }

    /// <summary>Gameplay source the institution tracks.</summary>
    public required InstitutionSource Source { get; init; }

    /// <summary>Most points this institution can hold, from 1 to 1000.</summary>
    public required int Capacity { get; init; }

    /// <summary>Recorded points at the start of a campaign.</summary>
    public required int StartingPoints { get; init; }

    /// <summary>Points gained, from 1 to 100.</summary>
    public required int Gain { get; init; }

    /// <summary>Points lost, from 0 to 100.</summary>
    public required int Loss { get; init; }

    /// <summary>Threshold from 0 to 100.</summary>
    public required int Threshold { get; init; }

    /// <summary>Actions named by this institution.</summary>
    public required InstitutionActionDefinition[] Actions { get; init; }
}

/// <summary>Validates the institutions that factions carry.</summary>
internal static class FactionInstitutionRules
{
    /// <summary>Checks that every faction's institution and its actions stay within their bounds.</summary>
    internal static void Validate(ContentCatalog content)
    {
        // Factions without an institution are skipped, so every bound below applies only to those
        // that declare one.
        foreach (var entry in content.Factions.Entries) {
            var institution = entry.Definition.Institution;
            if (institution is null)
                continue;
            // The source label carries the file, faction id and the word "institution", so each
            // repair message points at the exact entry.
            var source = entry.Source + " [" + entry.Definition.Id + "] institution";
            content.RequireText(institution.NameKey, source);
            content.RequireText(institution.DescriptionKey, source);
            // Only empires may carry an institution, and all header bounds are checked together,
            // so one message lists every limit to repair.
            if (entry.Definition.Role is not FactionRole.Empire
                || !Enum.IsDefined(institution.Source)
                || institution.Capacity is < 1 or > 1000
                || institution.StartingPoints < 0 || institution.StartingPoints > institution.Capacity
                || institution.Gain is < 1 or > 100
                || institution.Loss is < 0 or > 100
                || institution.Threshold is < 0 or > 100
                || institution.Actions is null || institution.Actions.Length is < 2 or > 4)
                throw new InvalidDataException(source + ": use an empire, known source, capacity 1–1000, starting points within capacity, gain 1–100, loss 0–100, threshold 0–100 and 2–4 actions.");
            // Only runs once the action array is known to be non-null with 2 to 4 entries, so the
            // loop never sees a null array.
            foreach (var action in institution.Actions)
                if (action is null || action.PointsCost < 1 || action.PointsCost > institution.Capacity || action.Effect is null || !GovernmentFormRules.Leanings(action.Leanings))
                    throw new InvalidDataException(source + ": each action needs a cost within capacity, an effect and valid leanings.");
                else {
                    // The effect was already checked for null in the condition above, so its keys
                    // and bounds can be read directly.
                    var effect = action.Effect;
                    content.RequireText(effect.NameKey, source);
                    content.RequireText(effect.DescriptionKey, source);
                    // Each effect bound is inclusive; for example a cooldown of 0 is rejected
                    // because cooldowns must be at least 1 turn.
                    if (effect.CreditsCost is < 0 or > 100_000
                        || effect.CreditsPerSettlement is < 0 or > 1_000
                        || effect.StabilityChange is < -50 or > 50
                        || effect.GrowthChange is < -200 or > 200
                        || effect.LoyaltyChange is < -50 or > 50
                        || effect.ResearchTurns is < 0 or > 20
                        || effect.CooldownTurns is < 1 or > 100)
                        throw new InvalidDataException(source + ": repair the action's credits, settlement, loyalty, research or cooldown bounds.");
                }
        }
    }
}
