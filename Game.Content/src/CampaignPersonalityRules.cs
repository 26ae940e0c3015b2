/*
 * Checks a campaign AI personality read from content data and throws InvalidDataException at the
 * first rule it breaks. Each message carries the source, id and AI owner number so the bad entry
 * can be found. The rules are range checks on scalar settings, each with its own bounds. They also
 * require the weights, trait links and recruitment mix blocks to be present, and every trait link
 * in them must pass IsValid. Validate returns nothing, so a personality that passes every group is
 * accepted as it stands.
 */
using System.IO;
using System.Text.Json;

namespace Game.Content
{
    /// <summary>
    /// Validation shared by the baseline personalities and authored
    /// race leadership.
    /// </summary>
    internal static class CampaignPersonalityRules
    {
        /// <summary>
        /// Runs the rule groups in a fixed order, and only the first failing group is reported. A
        /// personality with both a bad Ambition and a null Weights gets the trait message. The
        /// source, id and owner arguments are used only in the messages.
        /// </summary>
        internal static void Validate(
            CampaignPersonalityDefinition personality,
            string source,
            string id,
            int owner)
        {
            // The null test comes first in a short-circuit chain, so no member is read from a null
            // personality. Most bounds are fixed, but LeadershipMaximumTurns must also be at least
            // LeadershipMinimumTurns. A minimum of 40 with a maximum of 30 fails, while 40 with
            // 300 passes.
            if (personality is null ||
                personality.Ambition < 0 || personality.Ambition > 100 ||
                personality.Commerce < 0 || personality.Commerce > 100 ||
                personality.Boldness < 0 || personality.Boldness > 100 ||
                personality.Pride < 0 || personality.Pride > 100 ||
                personality.Loyalty < 0 || personality.Loyalty > 100 ||
                personality.Independence < 0 || personality.Independence > 100 ||
                personality.Patience < 0 || personality.Patience > 100 ||
                personality.Variation < 0 || personality.Variation > 25 ||
                personality.CommitmentTurns < 1 || personality.CommitmentTurns > 20 ||
                personality.StalledTurns < 2 || personality.StalledTurns > 20 ||
                personality.BeliefLifetimeTurns < 1 || personality.BeliefLifetimeTurns > 30 ||
                personality.CredibleChoicePercent < 1 || personality.CredibleChoicePercent > 100 ||
                personality.LeadershipMinimumTurns < 10 || personality.LeadershipMinimumTurns > 200 ||
                personality.LeadershipMaximumTurns < personality.LeadershipMinimumTurns ||
                personality.LeadershipMaximumTurns > 300 ||
                personality.OperationTravelTurns < 1 || personality.OperationTravelTurns > 50 ||
                personality.MaximumOperations < 1 || personality.MaximumOperations > 4 ||
                personality.PreparationLimitTurns < 2 || personality.PreparationLimitTurns > 30 ||
                personality.RetryDelayTurns < 1 || personality.RetryDelayTurns > 30 ||
                personality.WarStalemateTurns < 10 || personality.WarStalemateTurns > 100 ||
                personality.WarLossTolerancePercent < 10 ||
                personality.WarLossTolerancePercent > 200 ||
                personality.StrategicChangePercent < 110 ||
                personality.StrategicChangePercent > 300)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality needs traits " +
                    "0-100, variation 0-25, commitmentTurns 1-20, stalledTurns 2-20, " +
                    "beliefLifetimeTurns 1-30 and credibleChoicePercent 1-100, " +
                    "leadershipMinimumTurns 10-200, leadershipMaximumTurns " +
                    "minimum-300, operationTravelTurns 1-50, maximumOperations 1-4, " +
                    "preparationLimitTurns 2-30 retryDelayTurns 1-30, warStalemateTurns 10-100, warLossTolerancePercent 10-200 " +
                    "and strategicChangePercent 110-300.");
            }
            // Border and frontier settings are checked as one group. Zero is allowed for friction,
            // edge pressure and expansion weight, but the per-turn tension change must be at least
            // 1.
            if (personality.BorderFrictionPercent < 0 ||
                personality.BorderFrictionPercent > 200 ||
                personality.BorderEdgePressure < 0 ||
                personality.BorderEdgePressure > 25 ||
                personality.BorderTensionChangePerTurn < 1 ||
                personality.BorderTensionChangePerTurn > 25 ||
                personality.FrontierExpansionWeight < 0 ||
                personality.FrontierExpansionWeight > 100)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} needs borderFrictionPercent " +
                    "0-200, borderEdgePressure 0-25, borderTensionChangePerTurn " +
                    "1-25 and frontierExpansionWeight 0-100.");
            }
            // A null Ethics skips this check entirely, so only ethics that are actually supplied
            // have to be valid.
            if (personality.Ethics is not null &&
                !personality.Ethics.IsValid(EthicPositions.Axes.Length * 2))
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality.ethics needs " +
                    "positions from -2 to 2. Leave it out to take the ethics " +
                    "that the personality fits.");
            }
            // The range includes 0, which the data may use to turn grievance recovery off.
            if (personality.ReconciliationPerCommitment < 0 ||
                personality.ReconciliationPerCommitment > 10)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality." +
                    "reconciliationPerCommitment must be 0-10. Zero disables " +
                    "grievance recovery.");
            }
            // The lower bound here is 1, not 0, so this setting cannot be zero.
            if (personality.LeadershipBattleImpactPercent < 1 ||
                personality.LeadershipBattleImpactPercent > 100)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality." +
                    "leadershipBattleImpactPercent must be 1-100. Set the " +
                    "minimum battle impact relative to the fleet's starting " +
                    "strength.");
            }
            // Payback and quiet turns must be at least 1, while the percentages here may be 0.
            if (personality.StationUpkeepPercent < 0 ||
                personality.StationUpkeepPercent > 100 ||
                personality.StationFleetPercent < 0 ||
                personality.StationFleetPercent > 100 ||
                personality.StationPaybackTurns < 1 ||
                personality.StationPaybackTurns > 100 ||
                personality.StationQuietTurns < 1 ||
                personality.StationQuietTurns > 50 ||
                personality.SupplyLossTolerancePercent < 0 ||
                personality.SupplyLossTolerancePercent > 100)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} needs stationUpkeepPercent " +
                    "0-100, stationFleetPercent 0-100, stationPaybackTurns 1-100, " +
                    "stationQuietTurns 1-50 and supplyLossTolerancePercent 0-100.");
            }
            // Assault and fallback odds are checked only against their own bounds. Nothing here
            // requires one to relate to the other.
            if (personality.AssaultOddsPercent < 50 ||
                personality.AssaultOddsPercent > 400 ||
                personality.FallbackOddsPercent < 10 ||
                personality.FallbackOddsPercent > 200 ||
                personality.RecoveryFullPercent < 1 ||
                personality.RecoveryFullPercent > 100)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} needs " +
                    "assaultOddsPercent 50-400, fallbackOddsPercent 10-200 " +
                    "and recoveryFullPercent 1-100.");
            }
            // The weights block is mandatory. A null block throws before any single weight is
            // read.
            var weights = personality.Weights;
            if (weights is null)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality.weights is required.");
            }
            // Gathers all 28 weights into one array so a single 0-200 check covers them. The
            // message does not name which weight failed, so a maintainer must check each value.
            foreach (int weight in new[]
                     {
                         weights.Development,
                         weights.Research,
                         weights.Exploration,
                         weights.Settlement,
                         weights.Conquest,
                         weights.Reconnaissance,
                         weights.WarPressure,
                         weights.Trade,
                         weights.Alliance,
                         weights.Recovery,
                         weights.Defence,
                         weights.Recruitment,
                         weights.LeadReinforcement,
                         weights.Intelligence,
                         weights.Station,
                         weights.Territory,
                         weights.FrontierDefence,
                         weights.Fortify,
                         weights.Raid,
                         weights.WeakSpot,
                         weights.AllySupport,
                         weights.SquadronRoom,
                         weights.FleetMerge,
                         weights.Landmark,
                         weights.Specialisation,
                         weights.YardTier,
                         weights.Redraw,
                         weights.Feature
                     })
            {
                if (weight < 0 || weight > 200)
                {
                    throw new InvalidDataException(
                        $"{source} [{id}]: ai owner {owner} personality.weights " +
                        "values must be 0-200.");
                }
            }
            var links = personality.TraitLinks;
            if (links is null)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality.traitLinks " +
                    "must not be null.");
            }
            // Covers the 11 named trait links. IsValid rejects null, so any link left out of the
            // data fails here, just as an out-of-range one does.
            foreach (FactionTraitLink? link in new[]
                     {
                         links.WeakSpot,
                         links.AllySupport,
                         links.AllyPlacePercent,
                         links.RecoveryFullPercent,
                         links.SquadronRoom,
                         links.FleetMerge,
                         links.Landmark,
                         links.Specialisation,
                         links.YardTier,
                         links.Redraw,
                         links.Feature
                     })
            {
                // Uses the same IsValid rule as the recruitment-mix links, so both kinds of link
                // share one definition of a valid trait and percent.
                if (!IsValid(link))
                {
                    throw new InvalidDataException(
                        $"{source} [{id}]: ai owner {owner} personality.traitLinks " +
                        "need a trait (Ambition, Commerce, Boldness, Pride, Loyalty, " +
                        "Independence or Patience) and percent -100-100.");
                }
            }
            // The recruitment mix is mandatory, like the weights. Its links and numeric settings
            // are only read after this null check.
            var mix = personality.RecruitmentMix;
            if (mix is null)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality.recruitmentMix " +
                    "must not be null.");
            }
            // Links() supplies each link paired with a name, and that name is put into the message
            // so the failing link can be identified.
            foreach ((FactionTraitLink? link, string name) in mix.Links())
            {
                if (!IsValid(link))
                {
                    throw new InvalidDataException(
                        $"{source} [{id}]: ai owner {owner} personality." +
                        $"recruitmentMix.{name} needs a trait (Ambition, Commerce, " +
                        "Boldness, Pride, Loyalty, Independence or Patience) and " +
                        "percent -100-100.");
                }
            }
            // The five mix weights share the 0-500 range, and any one of them out of range gives
            // the same message.
            if (mix.QualityWeight < 0 || mix.QualityWeight > 500 ||
                mix.ImprovementWeight < 0 || mix.ImprovementWeight > 500 ||
                mix.CoverageWeight < 0 || mix.CoverageWeight > 500 ||
                mix.MixWeight < 0 || mix.MixWeight > 500 ||
                mix.CounterWeight < 0 || mix.CounterWeight > 500)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality." +
                    "recruitmentMix weights must be 0-500.");
            }
            // RolePreferenceHighPercent is bounded below by RolePreferenceLowPercent. A low of 120
            // with a high of 100 fails, while 100 with 120 passes.
            if (mix.ProtectionPercent < 0 || mix.ProtectionPercent > 100 ||
                mix.RolePreferenceLowPercent < 1 ||
                mix.RolePreferenceLowPercent > 500 ||
                mix.RolePreferenceHighPercent <
                    mix.RolePreferenceLowPercent ||
                mix.RolePreferenceHighPercent > 500 ||
                mix.ScreenPercent < 0 || mix.ScreenPercent > 500 ||
                mix.StrictnessPercent < 0 || mix.StrictnessPercent > 500 ||
                mix.NeedPercent < 0 || mix.NeedPercent > 500 ||
                mix.FleetShiftPercent < 0 || mix.FleetShiftPercent > 90)
            {
                throw new InvalidDataException(
                    $"{source} [{id}]: ai owner {owner} personality." +
                    "recruitmentMix needs protectionPercent 0-100, " +
                    "rolePreferenceLowPercent 1-500 up to rolePreferenceHighPercent 500, " +
                    "screenPercent, strictnessPercent and needPercent 0-500 and " +
                    "fleetShiftPercent 0-90.");
            }
        }

        /// <summary>
        /// The trait test is a range over the enum values from Ambition to Patience, so it relies
        /// on the enum's declared order. The percent must lie between -100 and 100, both ends
        /// included, so 150 or -101 fails.
        /// </summary>
        internal static bool IsValid(FactionTraitLink? link) =>
            link is not null &&
            link.Trait is >= FactionPersonalityAxis.Ambition and
                <= FactionPersonalityAxis.Patience &&
            link.Percent is >= -100 and <= 100;
    }
}
