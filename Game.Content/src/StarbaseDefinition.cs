namespace Game.Content;

/// <summary>Supplies visual properties for the single faction starbase.</summary>
public sealed record StarbaseAppearanceDefinition
{
    /// <summary>Gets the exact starting galaxy point, or null to use key provinces.</summary>
    public PositionDefinition? StartingPosition { get; init; }

    /// <summary>Gets the central station model scale.</summary>
    public required float Scale { get; init; }

    /// <summary>Gets the central station rotation in radians.</summary>
    public required float RotationRadians { get; init; }

    /// <summary>Gets galaxy-coordinate offsets around the center for its satellite stations.</summary>
    public required PositionDefinition[] AttachmentOffsets { get; init; }

    /// <summary>Gets the radius reserved between planets and background star systems.</summary>
    public required float ClearanceRadius { get; init; }

    /// <summary>Gets per-satellite base rotation values in radians.</summary>
    public required float[] FacilityRotations { get; init; }
}

/// <summary>
/// Supplies one faction's central station and its satellite modules.
/// </summary>
public sealed record StarbaseDefinition
{
    /// <summary>Gets the Quality-scaled cost of the central station project.</summary>
    public required int Cost { get; init; }

    /// <summary>Gets the number of turns required to build the central station.</summary>
    public required int Turns { get; init; }

    /// <summary>Gets the positive ownership upkeep charged before faction settlement yield.</summary>
    public required int UpkeepPerTurn { get; init; }

    /// <summary>Gets the number of turns to replace a destroyed central station.</summary>
    public required int RepairTurns { get; init; }

    /// <summary>Gets the percentage of cost returned when a station project is cancelled.</summary>
    public required int CancellationRefundPercent { get; init; }

    /// <summary>Gets this faction's central station diameter.</summary>
    public required float Diameter { get; init; }

    /// <summary>Gets Quality-scaled resources withdrawn on ledger.</summary>
    public required ResourceAmountDefinition[] ResourceCosts { get; init; }

    /// <summary>Gets the ready and destroyed central station model.</summary>
    public required string ModelId { get; init; }

    /// <summary>Gets the central station model used while the project is under construction.</summary>
    public required string ConstructionModelId { get; init; }

    /// <summary>Gets the fixed satellite slots.</summary>
    public StationFacilityDefinition[] Facilities { get; set; }

    /// <summary>Gets the maximum number of station modules.</summary>
    public int MaximumModules { get; set; }

    /// <summary>Gets the maximum number of parallel station projects.</summary>
    public int MaximumProjects { get; set; }

    /// <summary>Gets the development turns needed for full effect.</summary>
    public int DevelopmentForFullEffect { get; set; }

    /// <summary>Gets turns before facility repair uses reserve income.</summary>
    public int ReserveTurns { get; set; }

    /// <summary>Gets starting facility durability out of 100.</summary>
    public int Defence { get; set; }

    /// <summary>Gets turns before damage overruns unguarded provinces.</summary>
    public int HoldoutTurns { get; set; }

    /// <summary>Gets the optional autonomous defence zone in galaxy units.</summary>
    public float ZoneRadius { get; init; }

    /// <summary>Gets facility durability regained each completed unguarded turn.</summary>
    public int DefenceRecoveryPerTurn { get; set; }

    /// <summary>Gets the percentage of standard module cost needed per repair to 100 percent.</summary>
    public int RepairCostPercent { get; set; }

    /// <summary>Gets defeated-owner resource recovery percentage.</summary>
    public int SalvagePercent { get; set; }

    /// <summary>Gets the optional station battle squadron identifier.</summary>
    public string BattleSquadronId { get; init; }

    /// <summary>Initializes default facility and defensive parameters.</summary>
    public StarbaseDefinition()
    {
        // Collections start empty rather than null, so a definition without facility data still
        // passes iteration in StationFacilityRules.Validate.
        Facilities = System.Array.Empty<StationFacilityDefinition>();
        // These defaults apply only when the campaign data omits the setter; values supplied in
        // data replace them after construction.
        MaximumModules = 3;
        MaximumProjects = 2;
        DevelopmentForFullEffect = 12;
        ReserveTurns = 2;
        // Defence starts at full durability out of 100, and DefenceRecoveryPerTurn of 20 refills
        // an emptied facility in five unguarded turns.
        Defence = 100;
        HoldoutTurns = 3;
        DefenceRecoveryPerTurn = 20;
        RepairCostPercent = 25;
        SalvagePercent = 20;
    }
}

/// <summary>Validates starbase definitions and starting province ownership.</summary>
internal static class StarbaseRules
{
    /// <summary>Checks starbase definitions and that each starting province has one controlling faction.</summary>
    internal static void Validate(ContentCatalog content, CampaignDefinition campaign, string source)
    {
        // A campaign without a starbase is valid; every starbase check is skipped and provinces
        // are not checked for contested ownership either.
        StarbaseDefinition starbase = campaign.Starbase;
        if (starbase == null)
        {
            return;
        }

        // Facility checks run before the station's own bounds, so a facility error is reported
        // first even when the station values are also invalid.
        StationFacilityRules.Validate(content, starbase, source);
        // All bounds are inclusive: Turns and RepairTurns may be 1 through 100, refund 0 through
        // 100 percent, and Diameter 20 through 1000; NaN or infinite diameters fail the IsFinite
        // test.
        if (campaign.Provinces.Length == 0 || starbase.Cost <= 0 ||
            starbase.Turns < 1 || starbase.Turns > 100 || starbase.UpkeepPerTurn < 0 ||
            starbase.RepairTurns < 1 || starbase.RepairTurns > 100 ||
            starbase.CancellationRefundPercent < 0 || starbase.CancellationRefundPercent > 100 ||
            !float.IsFinite(starbase.Diameter) || starbase.Diameter < 20f || starbase.Diameter > 1000f ||
            starbase.ResourceCosts == null)
        {
            throw new System.IO.InvalidDataException(source + ": '" + campaign.Id +
                "': Supply valid starbase costs, work times, models, and provinces.");
        }

        // The found model is discarded; the call is made only so that an unknown model identifier
        // fails validation with this source label.
        content.Models.Find(starbase.ModelId, source + " centralStation.modelId");
        content.Models.Find(starbase.ConstructionModelId, source + " centralStation.constructionModelId");
        BattleContentRules.ValidateStationSquadron(content, starbase.BattleSquadronId, source + " starbase");
        // Ordinal comparison makes resource identifiers differing only by case count as distinct
        // entries.
        System.Collections.Generic.HashSet<string> reservedResources =
            new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
        foreach (ResourceAmountDefinition cost in starbase.ResourceCosts)
        {
            // HashSet.Add returns false for a repeat, so listing the same resource twice is
            // rejected along with null or non-positive amounts.
            if (cost == null || cost.Amount <= 0 || !reservedResources.Add(cost.ResourceId))
            {
                throw new System.IO.InvalidDataException(source + ": '" + campaign.Id +
                    "': Starbase resource costs must be positive and unique.");
            }

            content.Resources.Find(cost.ResourceId, source + " centralStation.resourceCosts");
        }

        foreach (ProvinceDefinition province in campaign.Provinces)
        {
            // An owner of -1 means no faction seen yet; systems with negative owners are neutral
            // and never conflict with a controlling faction.
            int owner = -1;
            foreach (string systemId in province.SystemIds)
            {
                // System identifiers that match no campaign system are ignored here, so a province
                // may list unknown systems without failing this check.
                CampaignSystemDefinition system = System.Array.Find(campaign.Systems,
                    item => item.Id == systemId);
                if (system != null && system.Owner >= 0)
                {
                    // Only two different non-negative owners within one province fail; a province
                    // whose systems are all neutral or all held by one faction passes.
                    if (owner >= 0 && owner != system.Owner)
                    {
                        throw new System.IO.InvalidDataException(source + ": '" + province.Id +
                            "': A starting province must have one controlling faction.");
                    }

                    // For example, systems owned by 2, neutral, 2 pass, while 2 then 3 throws on
                    // the second system.
                    owner = system.Owner;
                }
            }
        }
    }
}
