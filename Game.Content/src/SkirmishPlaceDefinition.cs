using System;
using System.IO;

namespace Game.Content;

/// <summary>One kind of place a skirmish board can hold.</summary>
public sealed record SkirmishPlaceDefinition
{
    public required string Id { get; init; }

    /// <summary>Display name in the localisation.</summary>
    public required string NameKey { get; init; }

    /// <summary>Description key in the localisation.</summary>
    public required string DescriptionKey { get; init; }

    /// <summary>Selects the validation rules and the owner effect.</summary>
    public required SkirmishPlaceKind Kind { get; init; }

    /// <summary>Placement weight; 0 is never placed.</summary>
    public required int Weight { get; init; }

    /// <summary>Victory-score share of a place this kind holds.</summary>
    public required float ScoreWeight { get; init; }

    /// <summary>Share of the attacking AI's recapture spend a place of this kind holds.</summary>
    public required float AiWorth { get; init; }

    /// <summary>Visual model for the planet built at a place of this kind.</summary>
    public required string[] ModelIds { get; init; }

    // Per kind, required only on the kinds that use them.

    /// <summary>Battle line a fortress of this kind fields.</summary>
    public string? FortressSquadronId { get; init; }

    /// <summary>Share of the owner's battle ships a fortress of this kind fields.</summary>
    public FloatRangeDefinition? FortressSizeShare { get; init; }

    /// <summary>Dock levels unlocked above the owner's own.</summary>
    public int DockLevelsAbove { get; init; }

    /// <summary>Dock price as a share of the base price.</summary>
    public float DockPriceShare { get; init; }

    /// <summary>Range a repair yard patches fleet surfaces within.</summary>
    public float RepairRadiusMeters { get; init; }

    /// <summary>Share of surface a repair yard restores per second.</summary>
    public float RepairSharePerSecond { get; init; }

    /// <summary>Share of the owner's maximum level a relay adds.</summary>
    public float RelayLevelShare { get; init; }

    /// <summary>Credits a salvage hulk pays.</summary>
    public IntRangeDefinition? SalvageCredits { get; init; }

    /// <summary>
    /// Validates shared fields first, then only the fields the Kind uses; fields for other kinds
    /// are ignored.
    /// </summary>
    internal void Validate(ContentCatalog content, int levels, string source)
    {
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);
        // Rejects a numeric value outside the enum, which would otherwise match no case below and
        // pass unchecked.
        if (!Enum.IsDefined(Kind))
        {
            throw new InvalidDataException(
                $"{source}: kind must be Fortress, Dock, RepairYard, Relay or Salvage.");
        }

        // Weight, ScoreWeight and AiWorth may each be 0, so a kind can exist without being placed,
        // scored or targeted.
        if (Weight is < 0 or > 1000 ||
            !float.IsFinite(ScoreWeight) || ScoreWeight is < 0 or > 100 ||
            !float.IsFinite(AiWorth) || AiWorth is < 0 or > 10)
        {
            throw new InvalidDataException(
                $"{source}: use weight 0–1,000, scoreWeight 0–100 and aiWorth 0–10.");
        }

        // A null or empty list fails before the loop, so every kind has at least one model to
        // choose from.
        if (ModelIds == null || ModelIds.Length is 0 or > 16)
            throw new InvalidDataException($"{source}: modelIds needs 1–16 models.");

        // Each model id must exist in the catalog; one unknown id fails the whole kind.
        foreach (string modelId in ModelIds)
            content.Models.Find(modelId, $"{source} modelIds");

        switch (Kind)
        {
            case SkirmishPlaceKind.Fortress:
                // These are optional on the record, so a fortress must check they are present
                // before use.
                if (FortressSquadronId == null || FortressSizeShare == null)
                {
                    throw new InvalidDataException(
                        $"{source}: a fortress needs fortressSquadronId and fortressSizeShare.");
                }

                BattleContentRules.ValidateStationSquadron(
                    content, FortressSquadronId, $"{source} fortressSquadronId");
                // A fortress fields at least 5% and at most all of the owner's battle ships.
                FortressSizeShare.Validate(source, "fortressSizeShare", 0.05f, 1);
                break;
            case SkirmishPlaceKind.Dock:
                // The dock must unlock at least one level but fewer than the total; with 5 levels,
                // 1 to 4 is valid, and with 1 level no dock passes.
                if (DockLevelsAbove < 1 || DockLevelsAbove >= levels ||
                    !float.IsFinite(DockPriceShare) || DockPriceShare is < 0.1f or > 10)
                {
                    throw new InvalidDataException(
                        $"{source}: a dock needs dockLevelsAbove 1–{levels - 1} and dockPriceShare 0.1–10.");
                }

                break;
            case SkirmishPlaceKind.RepairYard:
                // The repair rate must be above 0, so a yard always restores something; 0.2
                // restores a fifth of the surface per second.
                if (!float.IsFinite(RepairRadiusMeters) ||
                    RepairRadiusMeters is < 200 or > 50000 ||
                    !float.IsFinite(RepairSharePerSecond) ||
                    RepairSharePerSecond is <= 0 or > 0.2f)
                {
                    throw new InvalidDataException(
                        $"{source}: a repair yard needs repairRadiusMeters 200–50,000 and " +
                        $"repairSharePerSecond above 0 to 0.2.");
                }

                break;
            case SkirmishPlaceKind.Relay:
                // Above 0 and up to 0.5; with a maximum level of 10, a share of 0.5 adds 5.
                if (!float.IsFinite(RelayLevelShare) ||
                    RelayLevelShare is <= 0 or > 0.5f)
                {
                    throw new InvalidDataException(
                        $"{source}: a relay needs relayLevelShare above 0 to 0.5.");
                }

                break;
            case SkirmishPlaceKind.Salvage:
                if (SalvageCredits == null)
                    throw new InvalidDataException($"{source}: a salvage hulk needs salvageCredits.");

                // Both ends of the credit range must lie within 1 to 1,000,000, so a hulk always
                // pays.
                SalvageCredits.Validate(source, "salvageCredits", 1, 1000000);
                break;
        }
    }
}
