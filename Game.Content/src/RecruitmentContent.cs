/*
 * Checks one recruitment definition against the content catalog and throws InvalidDataException
 * naming the file and id on failure. The shipyard tier must fit the squadron kind, the faction ids
 * must be unique and each is looked up, and a required specialisation must match a starbase
 * facility flagged as a specialisation in some campaign.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Game.Content;

public readonly record struct QuaternionDefinition(float X, float Y, float Z, float W);

internal static class RecruitmentContentRules
{
    internal static void Validate(
        ContentCatalog content,
        RecruitmentDefinition definition,
        string file)
    {
        var source = file + " ['" + definition.Id + "']";
        // A squadron counts as special if it needs naval docks or a specialisation; special ones
        // must use tier 0, and the rest need 1 to 4. For example, docks with tier 2 throws, and a
        // plain squadron with tier 0 also throws.
        var special = definition.RequiresNavalDocks
            || definition.RequiredSpecialisationId is not null;
        if (special
            ? definition.RequiredShipyardTier != 0
            : definition.RequiredShipyardTier is < 1 or > 4)
            throw new InvalidDataException(
                $"{source}: a settlement-built squadron needs " +
                "requiredShipyardTier 1-4; " +
                "a dock or special squadron uses 0.");
        // A null array or a repeated id fails, but an empty array passes.
        if (definition.FactionIds is null
            || definition.FactionIds.Distinct(StringComparer.Ordinal).Count()
               != definition.FactionIds.Length)
            throw new InvalidDataException(
                source + ": factionIds must hold unique faction IDs.");
        foreach (var factionId in definition.FactionIds)
            content.Factions.Find(factionId, source + " factionIds");

        var specialisationId = definition.RequiredSpecialisationId;
        // Without a specialisation requirement there is nothing left to check.
        if (specialisationId is null) return;
        // Every campaign's starbase is searched and the first match returns; a facility with the
        // right id but Specialisation false does not count.
        foreach (var entry in content.Campaigns.Entries)
        {
            var starbase = entry.Definition.Starbase;
            if (starbase is null) continue;
            foreach (var facility in starbase.Facilities)
                if (facility.Id == specialisationId
                    && facility.Specialisation)
                    return;
        }
        throw new InvalidDataException(
            source + ": requiredSpecialisationId '" + specialisationId
            + "' is not a starbase specialisation (a facility with "
            + "specialisation true).");
    }
}

public sealed record RecruitmentDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string SquadronId { get; init; }
    public string DescriptionKey { get; init; }

    public required int Cost { get; init; }
    /// <summary>
    /// Defaults to an empty array and, unlike most fields, is settable after construction.
    /// </summary>
    public ResourceAmountDefinition[] ResourceCosts { get; set; } = [];
    public required int Turns { get; init; }

    public required int UpkeepPerTurn { get; init; }
    public ResourceAmountDefinition[] ResourceUpkeep { get; set; } = [];

    public string? RequiredResearchId { get; init; }
    public int RequiredShipyardTier { get; init; }
    public bool RequiresNavalDocks { get; init; }
    public string? RequiredSpecialisationId { get; init; }

    public string[] FactionIds { get; set; } = [];
}
