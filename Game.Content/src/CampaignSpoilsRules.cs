/*
 * Walks every campaign entry and rejects spoils settings that fall outside their ranges. It throws
 * InvalidDataException with the entry source followed by " spoils". The percentages, turns and
 * relationship caps are checked in four groups, and each group has its own message.
 */
namespace Game.Content;

using System.IO;

/// <summary>Checks campaign spoils and declaration-response settings.</summary>
internal static class CampaignSpoilsRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.Campaigns.Entries)
        {
            var spoils = entry.Definition.Spoils;
            var source = entry.Source + " spoils";
            // A null spoils value is an error here rather than a skip.
            if (spoils is null)
                throw new InvalidDataException(source + ": use an object or leave it out.");
            if (spoils.SalvagePercent is < 0 or > 100 || spoils.PressPercent is < 0 or > 100
                || spoils.PressPriorityPercent is < 1 or > 100
                || spoils.EmergencyReserveTurns is < 1 or > 50)
            {
                throw new InvalidDataException(source + ": use salvagePercent and pressPercent from 0 to 100, pressPriorityPercent from 1 to 100 and emergencyReserveTurns from 1 to 50.");
            }
            // Credits have a lower bound only: 200 and 200 pass, while 200 and 199 fail.
            if (spoils.MinimumMercyLossCredits < 1 || spoils.FullMercyLossCredits < spoils.MinimumMercyLossCredits)
            {
                throw new InvalidDataException(source + ": use minimumMercyLossCredits above zero and fullMercyLossCredits at least that amount.");
            }
            // The full force percent must lie between the minimum and 100: 2 and 20 pass, while 30
            // and 20 fail.
            if (spoils.MinimumMercyForcePercent is < 1 or > 100 || spoils.FullMercyForcePercent < spoils.MinimumMercyForcePercent || spoils.FullMercyForcePercent > 100)
            {
                throw new InvalidDataException(source + ": use minimumMercyForcePercent from 1 to 100, and fullMercyForcePercent from that value to 100.");
            }
            // The relationship caps may be 0, but the mercy window needs at least one turn.
            if (spoils.MercyWindowTurns is < 1 or > 100 || spoils.MaximumTrustGain is < 0 or > 100
                || spoils.MaximumGrievanceRelief is < 0 or > 100 || spoils.MaximumAngerRelief is < 0 or > 100)
            {
                throw new InvalidDataException(source + ": use mercyWindowTurns from 1 to 100 and each maximum relationship change from 0 to 100.");
            }
        }
    }
}
