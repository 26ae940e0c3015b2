/*
 * Validates a loaded content catalog and throws InvalidDataException at the first value out of
 * range, with the message starting with the entry's source. Validate checks factions first, then
 * station sets, then campaigns. For each faction it hands ship choices, heraldry and stations to
 * other rule classes, and checks paints, text keys, diplomacy, transport length, cost percentages
 * and colour itself. For each campaign it checks the diplomacy settings, war score, offers, vassal
 * rates, access light and the faction list. Nothing is returned, so returning normally means no
 * check here threw.
 */
namespace Game.Content;

using System.IO;

internal static class FactionContentRules
{
    /// <summary>
    /// Each channel must be finite and between 0 and 1 inclusive, so 0.5 passes while 1.2, negative
    /// values, NaN or infinity fail.
    /// </summary>
    private static bool ValidPaint(ColorDefinition color) => float.IsFinite(color.R) &&
        float.IsFinite(color.G) &&
        float.IsFinite(color.B) &&
        color.R is >= 0f and <= 1f &&
        color.G is >= 0f and <= 1f &&
        color.B is >= 0f and <= 1f;

    /// <summary>
    /// Checks run in a fixed order and the first failure throws, so an entry with several bad
    /// values reports only the earliest one.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach(ContentEntry<FactionDefinition> entry in content.Factions.Entries)
        {
            FactionDefinition value = entry.Definition;
            FactionShipChoices.Validate(content, value, entry.Source);
            // The context label appends the faction ID to the source so heraldry errors can name
            // both.
            HeraldryContentRules.Validate(content, value.Heraldry, entry.Source + " faction '" + value.Id + "'");
            // A null ShipPaint fails with the same range message. Secondary and Tertiary are
            // always checked, but Primary is checked only when it is present.
            if(value.ShipPaint is null || !ValidPaint(value.ShipPaint.Secondary) || !ValidPaint(value.ShipPaint.Tertiary) ||
                value.ShipPaint.Primary is ColorDefinition shipPrimary && !ValidPaint(shipPrimary))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' shipPaint RGB values must be from zero to one.");

            if(value.StationPaint is null || !ValidPaint(value.StationPaint.Secondary) || !ValidPaint(value.StationPaint.Tertiary) ||
                value.StationPaint.Primary is ColorDefinition stationPrimary && !ValidPaint(stationPrimary))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' stationPaint RGB values must be from zero to one.");

            // Name and description keys are required, while NamesKey is checked only when it is
            // set.
            content.RequireText(value.NameKey, entry.Source);
            content.RequireText(value.DescriptionKey, entry.Source);
            if(value.NamesKey is not null)
                content.RequireText(value.NamesKey, entry.Source);
            // A null Diplomacy throws here, so the later Diplomacy checks for this faction only
            // ever run on a present block. The buying percent is capped at 100 and the selling
            // percent starts at 100, so the two ranges share only the value 100.
            if(value.Diplomacy is null || (value.Diplomacy.PeacePaymentPercent is < 25 or > 400 ||
                value.Diplomacy.AccessPayment is < 0 or > 1000000 || value.Diplomacy.MaterialBuyingPercent is < 1 or > 100 || value.Diplomacy.MaterialSellingPercent is < 100 or > 400))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs peacePaymentPercent 25-400, accessPayment 0-1000000, materialBuyingPercent 1-100, and materialSellingPercent 100-400.");

            if(value.Diplomacy is not null && (value.Diplomacy.AlliancePayment is < 0 or > 1000000 ||
                value.Diplomacy.AllianceMinimumStrengthPercent is < 0 or > 400 || value.Diplomacy.AllianceReachTurns is < 1 or > 100))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs alliancePayment 0-1000000, allianceMinimumStrengthPercent 0-400, and allianceReachTurns 1-100.");

            if(value.Diplomacy is not null && (value.Diplomacy.TerritoryBuyingPercent is < 1 or > 100 ||
                value.Diplomacy.TerritorySellingPercent is < 100 or > 400 || value.Diplomacy.TerritoryReachTurns is < 1 or > 100))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs territoryBuyingPercent 1-100, territorySellingPercent 100-400, and territoryReachTurns 1-100.");

            if(value.Diplomacy is not null && (value.Diplomacy.TerritoryNearbyPremiumPercent is < 0 or > 50 ||
                value.Diplomacy.TerritoryProvincePremiumPercent is < 0 or > 100 || value.Diplomacy.TerritoryResourcePremiumPercent is < 0 or > 100))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs territoryNearbyPremiumPercent 0-50 and territoryProvincePremiumPercent and territoryResourcePremiumPercent 0-100.");

            // Station rules run only after paint, text and diplomacy have passed.
            FactionStationRules.Validate(content, value, entry.Source);
            // GovernorTransport is optional. IsFinite comes first because NaN fails both numeric
            // comparisons and would otherwise pass. Zero is rejected and 10000 is accepted.
            if(value.GovernorTransport is not null && (!float.IsFinite(value.GovernorTransport.LengthMeters) ||
                value.GovernorTransport.LengthMeters <= 0f || value.GovernorTransport.LengthMeters > 10000f))
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs governorTransport.lengthMeters above zero and at most 10000.");

            // Pairing each field name with its value lets one loop produce a message that names
            // the failing field.
            foreach((string name, int percent) in new[]
            {
                ("fleetUpkeepPercent", value.FleetUpkeepPercent),
                ("buildingCostPercent", value.BuildingCostPercent),
                ("foundingCostPercent", value.FoundingCostPercent)
            })
            {
                // The bounds are inclusive, so 1 and 200 pass while 0 or 201 throw.
                if(percent is < 1 or > 200)
                    throw new InvalidDataException($"{entry.Source}: faction '{value.Id}' needs {name} from 1 to 200.");
            }

            if(value.ResearchPercent is < -90 or > 500)
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs researchPercent from -90 to 500.");
            // The faction colour is required and uses the same finite, zero-to-one rule as
            // ValidPaint.
            if(!float.IsFinite(value.Color.R) || !float.IsFinite(value.Color.G) || !float.IsFinite(value.Color.B) ||
                value.Color.R is < 0f or > 1f || value.Color.G is < 0f or > 1f || value.Color.B is < 0f or > 1f)
                throw new InvalidDataException(entry.Source + ": faction '" + value.Id + "' needs colour values from zero to one.");
        }

        // Station sets go through a FactionStationRules overload that takes a label naming the
        // set.
        foreach(ContentEntry<StationSetDefinition> entry in content.StationSets.Entries)
            FactionStationRules.Validate(content, entry.Definition.Stations, "station set '" + entry.Definition.Id + "'", entry.Source);

        foreach(ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
        {
            CampaignDefinition campaign = entry.Definition;
            // Campaign diplomacy is required. PeacePayment has only a lower bound of zero.
            if(campaign.Diplomacy is null || (campaign.Diplomacy.PeacePayment < 0 ||
                campaign.Diplomacy.TruceTurns is < 1 or > 100 || campaign.Diplomacy.TradeIncomePercent is < 1 or > 100 || campaign.Diplomacy.ForeignReplacementFeePercent is < 0 or > 100))
                throw new InvalidDataException(entry.Source + ": diplomacy needs nonnegative peacePayment, 1–100 truceTurns and tradeIncomePercent, and 0–100 foreignReplacementFeePercent.");
            if(campaign.Diplomacy is not null && (campaign.Diplomacy.TerritoryBaseValue is < 1 or > 1000000 ||
                campaign.Diplomacy.TerritoryIncomeTurns is < 1 or > 100))
                throw new InvalidDataException(entry.Source + ": diplomacy needs territoryBaseValue 1-1000000 and territoryIncomeTurns 1-100.");

            // Both values come through null-conditionals, but a null Diplomacy has already thrown
            // above.
            DiplomaticOfferDefinition? offers = campaign.Diplomacy?.Offers;
            WarScoreDefinition? warScore = campaign.Diplomacy?.WarScore;
            // The war score values must satisfy BattleVictoryScore ≤ MaximumBattleScore <
            // SurrenderScore ≤ 100, and SurrenderScore must also be at least NegotiationScore. For
            // example, max 40, victory 10, negotiation 60 and surrender 80 passes. Surrender 40
            // fails because it must exceed the battle cap, and surrender 50 with negotiation 60
            // fails as well.
            if(warScore is null || (warScore.MaximumBattleScore is < 1 or > 99 ||
                warScore.BattleVictoryScore < 1 || warScore.BattleVictoryScore > warScore.MaximumBattleScore ||
                warScore.NegotiationScore is < 1 or > 100 || warScore.SurrenderScore <= warScore.MaximumBattleScore ||
                warScore.SurrenderScore < warScore.NegotiationScore || warScore.SurrenderScore > 100 ||
                warScore.CreditsPerPoint is < 1 or > 1000000))
                throw new InvalidDataException(entry.Source + ": campaign '" + campaign.Id + "' diplomacy.warScore needs maximumBattleScore 1–99, battleVictoryScore 1–maximumBattleScore, negotiationScore 1–100, surrenderScore above the battle cap and at least the negotiation score, up to 100, and creditsPerPoint 1–1000000.");

            if(offers is null || (offers.FirstTurn is < 1 or > 100 || offers.LifetimeTurns is < 1 or > 20 ||
                offers.RepeatDelayTurns is < 1 or > 100 || offers.MaximumResourceUnits is < 1 or > 10000))
                throw new InvalidDataException(entry.Source + ": offers need firstTurn 1-100, lifetimeTurns 1-20, repeatDelayTurns 1-100, and maximumResourceUnits 1-10000.");

            // Vassal settings are required, and DefaultTributePercent must be one of the listed
            // TributeRates.
            VassalDefinition? vassals = campaign.Diplomacy?.Vassals;
            if(vassals is null || (vassals.TributeRates is null || vassals.TributeRates.Length is < 1 or > 5 ||
                !vassals.TributeRates.Contains(vassals.DefaultTributePercent) || vassals.SubmissionStrengthPercent is < 100 or > 400 ||
                vassals.ProtectionStrengthPercent is < 25 or > 200 || vassals.IndependenceStrengthPercent is < 100 or > 400 ||
                vassals.ReachTurns is < 1 or > 100 || vassals.RenegotiationIncomeTurns is < 1 or > 100))
                throw new InvalidDataException(entry.Source + ": vassals need 1-5 tributeRates, a listed defaultTributePercent, strength percentages within their limits, and reachTurns and renegotiationIncomeTurns 1-100.");

            // Subsidy rates need 1 to 5 distinct entries, each from 0 to 20, and must include 0.
            // Unlike tribute rates, their order is not checked.
            if(vassals is not null && (vassals.SubsidyRates is null || vassals.SubsidyRates.Length is < 1 or > 5 ||
                !vassals.SubsidyRates.Contains(0) || vassals.SubsidyRates.Any(rate => rate is < 0 or > 20) || vassals.SubsidyRates.Distinct().Count() != vassals.SubsidyRates.Length ||
                vassals.HoldingCost is < 1 or > 100000 || vassals.HoldingUpkeep is < 0 or > 1000 ||
                vassals.HoldingIncome is < 0 or > 1000 || vassals.SpecialistIncomePercent is < 0 or > 25 ||
                vassals.ResearchOutputPercent is < 0 or > 50 || vassals.SharedResearchPercent is < 0 or > 20 ||
                vassals.DefenceUpkeepPercent is < 50 or > 100 || vassals.RestrictionOpinion is < 0 or > 50 ||
                vassals.HoldingOpinion is < 0 or > 50))
                throw new InvalidDataException(entry.Source + ": repair vassal subsidy rates, holding costs, specialist effects or opinion values.");

            // Starting at 0 forces the first tribute rate to be at least 1. The strict comparison
            // rejects both repeats and decreases, so [5, 10, 10] fails at its third entry and [5,
            // 3] fails at its second.
            int previousRate = 0;
            // The empty fallback only matters if vassals is null, which has already thrown above.
            foreach(int rate in vassals?.TributeRates ?? Array.Empty<int>())
            {
                if(rate <= previousRate || rate > 50)
                    throw new InvalidDataException(entry.Source + ": vassal tributeRates must increase, without duplicates, from 1 to 50.");

                previousRate = rate;
            }

            // AccessColor is optional and is checked only when present, using the same zero-to-one
            // rule.
            if(campaign.Diplomacy?.AccessColor is ColorDefinition color && (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B) ||
                color.R is < 0f or > 1f || color.G is < 0f or > 1f || color.B is < 0f or > 1f))
                throw new InvalidDataException(entry.Source + ": accessColor components must be from zero to one.");

            // AccessLightStrength must be finite and within 0 to 4 inclusive.
            if(campaign.Diplomacy is not null && (!float.IsFinite(campaign.Diplomacy.AccessLightStrength) ||
                campaign.Diplomacy.AccessLightStrength is < 0f or > 4f))
                throw new InvalidDataException(entry.Source + ": accessLightStrength must be from zero to four.");

            if(campaign.Diplomacy is not null && (campaign.Diplomacy.PeaceConcessionStrengthPercent is < 0 or > 100 ||
                campaign.Diplomacy.MinimumPeacePaymentPercent is < 0 or > 100 || campaign.Diplomacy.MaximumPeacePaymentPercent is < 100 or > 1000))
                throw new InvalidDataException(entry.Source + ": diplomacy needs minimumPeacePaymentPercent from 0 to 100 and maximumPeacePaymentPercent from 100 to 1000.");

            // Because && binds tighter than ||, a length mismatch between faction IDs and starting
            // credits is allowed only for sandbox templates. Duplicate IDs are always rejected,
            // and the ordinal comparison treats "a" and "A" as distinct.
            if(campaign.FactionIds is null || campaign.StartingCredits is null ||
                campaign.FactionIds.Length != campaign.StartingCredits.Length && !SandboxRules.IsTemplate(campaign) ||
                campaign.FactionIds.Distinct(StringComparer.Ordinal).Count() != campaign.FactionIds.Length)
                throw new InvalidDataException(entry.Source + ": campaign '" + campaign.Id + "' needs one unique faction ID per starting credit balance.");

            // Each listed faction ID is passed to Factions.Find with a label naming factionIds.
            // The result is not used here.
            foreach(string factionId in campaign.FactionIds)
                content.Factions.Find(factionId, entry.Source + " factionIds");
        }
    }
}
