using System.IO;

namespace Game.Content;

/// <summary>Range checks for loaded battle-result rules documents.</summary>
internal static class BattleResultContentRules
{
    /// <summary>
    /// Range-checks every loaded battle-result rules document, then requires the default document
    /// to exist. Any failure throws InvalidDataException and names the entry's source and id.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<BattleResultRulesDefinition> entry in content.BattleResults.Entries)
        {
            BattleResultRulesDefinition rules = entry.Definition;
            // All nine settings are shares or ship margins on a 0–100 scale. Both ends are
            // inclusive, so 0 and 100 are accepted.
            foreach ((int value, string name) in new (int, string)[]
            {
                (rules.PyrrhicOwnLosses, "pyrrhicOwnLosses"),
                (rules.HeroicOwnShare, "heroicOwnShare"),
                (rules.HeroicOwnLosses, "heroicOwnLosses"),
                (rules.DecisiveVictoryMargin, "decisiveVictoryMargin"),
                (rules.ValiantOwnShare, "valiantOwnShare"),
                (rules.ValiantEnemyLosses, "valiantEnemyLosses"),
                (rules.CrushingOwnLosses, "crushingOwnLosses"),
                (rules.CrushingEnemyLosses, "crushingEnemyLosses"),
                (rules.DecisiveDefeatMargin, "decisiveDefeatMargin"),
            })
            {
                // Only each value's range is checked here. The thresholds are not checked against
                // one another, so HeroicOwnShare may exceed HeroicOwnLosses.
                if (value is < 0 or > 100)
                {
                    throw new InvalidDataException($"{entry.Source}: '{rules.Id}' {name} must be 0–100.");
                }
            }
        }
        // This runs after every entry has passed its range check. A catalog without the RulesId
        // document fails here, even when every loaded entry is in range.
        content.BattleResults.Find(BattleResultRulesDefinition.RulesId, "battleResults");
    }
}

/// <summary>Named wreck-share thresholds used when a battle event is resolved.</summary>
public sealed record BattleResultRulesDefinition : IContentDefinition
{
    /// <summary>Reference id for the default rules document.</summary>
    public const string RulesId = "twspace.battle-results";

    /// <inheritdoc />
    public required string Id { get; init; }

    /// <summary>
    /// Highest own-wreck share that still counts as decisive when the wreck places strictly fewer
    /// enemy ships.
    /// </summary>
    public required int PyrrhicOwnLosses { get; init; }

    /// <summary>Lowest own-wreck share that can count as a narrow heroic win.</summary>
    public required int HeroicOwnShare { get; init; }

    /// <summary>Highest own-wreck share accepted for a narrow heroic win.</summary>
    public required int HeroicOwnLosses { get; init; }

    /// <summary>Minimum fleet advantage, in ships, for a decisive-victory classification.</summary>
    public required int DecisiveVictoryMargin { get; init; }

    /// <summary>Enemy wreck share needed for a valiant defeat after a higher own cost.</summary>
    public required int ValiantOwnShare { get; init; }

    /// <summary>Exact enemy-lead prerequisite for a valiant defeat.</summary>
    public required int ValiantEnemyLosses { get; init; }

    /// <summary>Lowest own-wreck share compatible with one-sided crushing.</summary>
    public required int CrushingOwnLosses { get; init; }

    /// <summary>Enemy wreck share needed for one-sided crushing.</summary>
    public required int CrushingEnemyLosses { get; init; }

    /// <summary>Minimum enemy advantage, in ships, for decisive defeat.</summary>
    public required int DecisiveDefeatMargin { get; init; }
}
