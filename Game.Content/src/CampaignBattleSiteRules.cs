/*
 * Checks the battleSites block of every campaign and throws a single InvalidDataException listing
 * all allowed ranges if any setting is outside them. Only the scalar settings are checked here;
 * Clash, Siege and WreckFire are not examined.
 */
using System.IO;

namespace Game.Content;

internal static class CampaignBattleSiteRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
        {
            CampaignBattleSitesDefinition? settings = entry.Definition.BattleSites;
            // A null block counts as invalid. The clash-seconds tests are written as negated
            // comparisons so that NaN, for which every comparison is false, also fails.
            // GreatWreckTurns may equal WreckTurns but not be lower. GreatBattleLosses and
            // WreckShipsPerHull have no upper limit.
            bool invalidConsequences = settings is null || settings.WreckTurns < 0 ||
                settings.WreckTurns > 100 || settings.GreatWreckTurns < settings.WreckTurns ||
                settings.GreatWreckTurns > 1000 || settings.GreatBattleLosses < 1 ||
                settings.MaximumGreatSites < 0 || settings.MaximumGreatSites > 64 ||
                settings.SalvageCreditsPerShip < 0 || settings.SalvageCreditsPerShip > 1000 ||
                !(settings.ClashSeconds >= .5f) || !(settings.ClashSeconds <= 30f) ||
                settings.WreckShipsPerHull < 1 ||
                settings.WreckMaximumHulls < 1 || settings.WreckMaximumHulls > 64 ||
                settings.WreckPiecesMinimum < 1 || settings.WreckPiecesMaximum < settings.WreckPiecesMinimum ||
                settings.WreckPiecesMaximum > 12 || settings.WreckBurningTurns < 0 ||
                settings.WreckBurningTurns > 100;
            if (invalidConsequences)
                throw new InvalidDataException(entry.Source + " battleSites: use wreckTurns 0–100, " +
                    "greatWreckTurns from wreckTurns to 1000, greatBattleLosses of 1 or more, " +
                    "maximumGreatSites 0–64, salvageCreditsPerShip 0–1000, clashSeconds 0.5–30, " +
                    "wreckShipsPerHull of 1 or more, wreckMaximumHulls 1–64, wreckPieces 1–12 " +
                    "with minimum not above maximum and wreckBurningTurns 0–100.");
        }
    }
}
