/*
 * Gives every faction that has no stations a station choice and, when its ship design seed is
 * zero, a seed derived from its id, writing each result back through ReplaceGenerated.
 */
namespace Game.Content;

/// <summary>
/// Fills cross-catalog faction identity after all content files are loaded.
/// </summary>
internal static class FactionIdentityFill
{
    private const int IdentitySeed = 0x46494C4C; // "FILL"

    internal static void Apply(ContentCatalog content)
    {
        // Iterates a snapshot array, so replacements made through ReplaceGenerated do not affect
        // the loop.
        foreach (ContentEntry<FactionDefinition> entry in content.Factions.Entries.ToArray())
        {
            FactionDefinition faction = entry.Definition;
            // A faction that already has stations is left untouched, even if its seed is zero.
            if (faction.Stations.Length == 0)
            {
                content.Factions.ReplaceGenerated(faction with
                {
                    Stations = FactionStationChoices.Choose(content, IdentitySeed, faction.Id),
                    ShipDesignSeed = faction.ShipDesignSeed != 0
                        ? faction.ShipDesignSeed
                        : StableSeed(faction.Id),
                });
            }
        }
    }

    /// <summary>
    /// Next(1, int.MaxValue) yields 1 to int.MaxValue-1, never 0, so a derived seed cannot be
    /// mistaken for an unset one.
    /// </summary>
    internal static int StableSeed(string factionId) =>
        VisualRandom.For(IdentitySeed, factionId, "ship-design").Next(1, int.MaxValue);
}
