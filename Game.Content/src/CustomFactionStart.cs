/*
 * Adds a generated faction to a campaign and returns a new campaign record, leaving the input
 * unchanged. Add picks an unclaimed province through FreeProvince, rolls holding incomes, credits
 * and a recruitment option through Sample, and hands each chosen system to the new owner through
 * Grant. Each random choice uses its own stream from CustomFactionGenerator.Random under a
 * distinct label. The faction's credits, AI policy and fleet are appended in step with its new
 * position in FactionIds.
 */
using System.Linq;
namespace Game.Content;

internal static class CustomFactionStart {
    internal static CampaignDefinition Add(ContentCatalog content, CampaignDefinition campaign, CustomFactionDefinition definition, string[] characterIds, Dictionary<string, string> text, string source) {
        var rules=CustomFactionGenerator.Rules(campaign, source);
        // The new faction's owner index is the old faction count, so a campaign with 3 factions
        // makes it owner 3, matching its slot in FactionIds and StartingCredits.
        int owner=campaign.FactionIds.Length;
        var province=FreeProvince(campaign, rules.Holdings.Length, CustomFactionGenerator.Random(definition, "province"), source);
        var (holdings, credits, recruitment)=Sample(rules, CustomFactionGenerator.Random(definition, "start"));
        var order=CustomFactionGenerator.Random(definition, "holdings");
        // The capital always comes first, so it receives holdings[0] and the home fleet. The other
        // systems are sorted ordinally before the random shuffle, so the order depends only on the
        // random stream and not on input order. Take keeps one system per holding, and
        // FreeProvince already ensured the province has enough systems.
        var systems=province.SystemIds.Where(id=>id!=province.CapitalSystemId).OrderBy(id=>id, StringComparer.Ordinal)
            .OrderBy(_=>order.Next()).Prepend(province.CapitalSystemId).Take(holdings.Length).ToArray();
        var granted=new Dictionary<string, int>(StringComparer.Ordinal);
        // Maps each chosen system to its position, so the system at position i is granted
        // holdings[i].
        for(int i=0;i<systems.Length;i++)granted[systems[i]]=i;
        string fleetId=definition.Id+".fleet.0";
        // The fleet id doubles as its name key, so its display text is stored in text under that
        // id.
        text[fleetId]=content.GetText(rules.HomeFleetNameKey);
        var fleet=new CampaignFleetDefinition { Id=fleetId, NameKey=fleetId, SystemId=systems[0], Owner=owner, RecruitmentIds=new[] { recruitment } };
        return campaign with {
            FactionIds=[..campaign.FactionIds, definition.Id], StartingCredits=[..campaign.StartingCredits, credits],
            Systems=campaign.Systems.Select(system=>granted.TryGetValue(system.Id, out int index)?
                Grant(system, owner, holdings[index]):system).ToArray(),
            Fleets=[..campaign.Fleets, fleet], Ai=[..campaign.Ai, CustomFactionGenerator.Policy(content, campaign, definition, owner)],
            CharacterIds=[..campaign.CharacterIds, ..characterIds]
        };
    }

    internal static (
        (FactionCreationHolding Holding, int Income)[] Holdings,
        int Credits,
        string Recruitment
    ) Sample(FactionCreationDefinition rules, Random random) {
        // Incomes are rounded down to a multiple of 10 by integer division, so 137 becomes 130,
        // and credits to a multiple of 100, so 2450 becomes 2400.
        var holdings=rules.Holdings.Select(holding=>(holding, Income:holding.IncomePerTurn.Sample(random)/10*10)).ToArray();
        int credits=rules.StartingCredits.Sample(random)/100*100;
        string recruitment=rules.StartingRecruitmentIds[random.Next(rules.StartingRecruitmentIds.Length)];
        return (holdings, credits, recruitment);
    }

    /// <summary>
    /// Only owner, income, buildings and resources are replaced, and any shipyard is removed; every
    /// other field of the system is kept.
    /// </summary>
    internal static CampaignSystemDefinition Grant(CampaignSystemDefinition system, int owner, (FactionCreationHolding Holding, int Income) holding)=>system with {
        Owner=owner, IncomePerTurn=holding.Income, HasShipyard=false,
        StartingBuildingIds=holding.Holding.StartingBuildingIds, ResourceIds=holding.Holding.ResourceIds
    };

    private static ProvinceDefinition FreeProvince(CampaignDefinition campaign, int holdings, Random random, string source) {
        var systems=campaign.Systems.ToDictionary(system=>system.Id, system=>system, StringComparer.Ordinal);
        var occupied=campaign.Fleets.Select(fleet=>fleet.SystemId).ToHashSet(StringComparer.Ordinal);
        // A province qualifies only if it has at least as many systems as there are holdings and
        // none of its systems is owned (Owner at or above 0) or holds a fleet.
        var free=campaign.Provinces.Where(province=>province.SystemIds.Length>=holdings &&
            province.SystemIds.All(id=>systems[id].Owner<0 && !occupied.Contains(id))).ToArray();
        if(free.Length==0)throw new InvalidDataException(source+$": campaign '{campaign.Id}' has no unclaimed province with {holdings} systems for another empire.");
        return free[random.Next(free.Length)];
    }
}
