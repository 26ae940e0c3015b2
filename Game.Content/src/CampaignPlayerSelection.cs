/*
 * Makes the faction chosen in setup the player's faction. It does this by exchanging that
 * faction's slot with slot 0 across a campaign's faction ids, starting credits, systems, fleets
 * and AI policies. Apply looks up the campaign, asks Swap for a rewritten copy and, if anything
 * changed, replaces the catalog entry and validates the catalog again.
 */
using System;
using System.IO;
using System.Linq;

namespace Game.Content
{
    /// <summary>
    /// Applies the faction chosen in setup.
    /// </summary>
    public static class CampaignPlayerSelection
    {
        /// <summary>
        /// When Swap hands back the same instance, the faction is already in slot 0. The catalog is
        /// then left untouched and not validated again.
        /// </summary>
        public static void Apply(ContentCatalog content, string campaignId, string factionId)
        {
            CampaignDefinition original = content.Campaigns[campaignId];
            CampaignDefinition updated = Swap(original, factionId);
            if (ReferenceEquals(updated, original))
            {
                return;
            }
            content.Campaigns.ReplaceGenerated(updated);
            content.Validate();
        }

        /// <summary>
        /// Returns the input unchanged when the faction is already first. Otherwise it returns a
        /// new record with the owners renumbered.
        /// </summary>
        internal static CampaignDefinition Swap(CampaignDefinition campaign, string factionId)
        {
            string campaignId = campaign.Id;
            int selected = Array.IndexOf(campaign.FactionIds, factionId);
            if (selected < 0)
            {
                throw new InvalidDataException(
                    $"Campaign '{campaignId}' does not include faction '{factionId}'.");
            }
            if (selected == 0)
            {
                return campaign;
            }
            // An AI policy must exist for owner 0 and for the selected owner, because after the
            // swap each of them takes the other's number.
            bool hasBaseline = campaign.Ai.Any(policy => policy.Owner == 0);
            bool hasSelectedPolicy = campaign.Ai.Any(policy => policy.Owner == selected);
            if (!hasBaseline || !hasSelectedPolicy)
            {
                throw new InvalidDataException(
                    $"Campaign '{campaignId}' needs AI policies for both factions " +
                    "before changing the player faction.");
            }

            // Exchanges the two owner numbers and leaves every other owner as it is. With selected
            // = 2, owner 0 becomes 2, 2 becomes 0 and 1 stays 1.
            int Switched(int owner)
            {
                if (owner == 0)
                {
                    return selected;
                }
                return owner == selected ? 0 : owner;
            }

            // Works on copies, so the tuple swaps below do not alter the arrays of the original
            // campaign.
            string[] factions = campaign.FactionIds.ToArray();
            int[] credits = campaign.StartingCredits.ToArray();
            (factions[0], factions[selected]) = (factions[selected], factions[0]);
            (credits[0], credits[selected]) = (credits[selected], credits[0]);
            return campaign with
            {
                FactionIds = factions,
                StartingCredits = credits,
                Systems = campaign.Systems
                    .Select(system => system with { Owner = Switched(system.Owner) })
                    .ToArray(),
                Fleets = campaign.Fleets
                    .Select(fleet => fleet with { Owner = Switched(fleet.Owner) })
                    .ToArray(),
                Ai = campaign.Ai
                    .Select(policy => policy with { Owner = Switched(policy.Owner) })
                    .ToArray()
            };
        }
    }
}
