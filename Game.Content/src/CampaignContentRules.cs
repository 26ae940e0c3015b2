/*
 * Checks a loaded content catalog before use, throwing InvalidDataException at the first rule that
 * fails. Validate first hands the whole catalog to a fixed series of other rule classes, then
 * walks buildings, recruitments and campaigns in turn. Each walk checks numeric ranges and makes
 * sure referenced IDs and text keys resolve through the catalog's Find and RequireText calls; many
 * of those calls are made only for their checks, and their results are dropped. ValidatePolicy
 * checks one computer-player entry and is called once per ai entry from the campaign walk. Every
 * range failure goes through Require, which builds the message from a source label, an ID and a
 * repair hint.
 */
using System.IO;
using System.Text.Json.Serialization;

namespace Game.Content;
internal static class CampaignContentRules {
    /// <summary>
    /// The whole-catalog rule passes run before the per-entry loops below, so those loops only
    /// start once every one of those passes has returned without throwing.
    /// </summary>
    internal static void Validate(ContentCatalog content) {
        ResearchContentRules.Validate(content);
        PlaceContentRules.Validate(content);
        ResourceContentRules.Validate(content);
        CharacterContentRules.Validate(content);
        FactionCreationRules.Validate(content);
CampaignBattleSiteRules.Validate(content);
        // History is checked for every campaign here, including those that the later campaign loop
        // skips as sandbox templates.
        foreach (ContentEntry<CampaignDefinition> campaign in content.Campaigns.Entries)
            campaign.Definition.History.Validate(campaign.Source);
        FleetStationRules.Validate(content);
        CampaignSpoilsRules.Validate(content);
        CampaignGoalRules.Validate(content);
        CampaignClashRules.Validate(content);
        CampaignSiegeRules.Validate(content);
        ProvincePolicyRules.Validate(content);
        FactionPersonalityRules.Validate(content);
        EthicRules.Validate(content);
        GovernmentOfficeRules.Validate(content);
        GovernmentFormRules.Validate(content);
        // For each building, the other rule classes run first, then the optional text keys and
        // light, then the required name and the numeric ranges. The first rule that fails stops
        // the whole validation.
        foreach (ContentEntry<BuildingDefinition> entry in content.Buildings.Entries) {
            BuildingDefinition building = entry.Definition;
            BuildingSiteRules.Validate(content, building, entry.Source);
            BuildingChainRules.Validate(content, building, entry.Source);
            BuildingContentRules.Validate(content, building, entry.Source);
            string? descriptionKey = building.DescriptionKey;
            // DescriptionKey is optional: only a non-null key has to resolve to text. NameKey, two
            // lines below, is always required.
            if (descriptionKey != null) content.RequireText(descriptionKey, entry.Source);
            CampaignWorkLightDefinition? light = building.ProductionLight;
            if (light != null) CampaignWorkLightRules.Validate(content, light, entry.Source, building.Id);
            // The building ID is appended to the source label so that a missing name points at the
            // exact entry.
            content.RequireText(building.NameKey, entry.Source + " [" + building.Id + "]");
            // Range example: maximumPerSystem 0 or 13 throws with this hint, while 1 and 12 both
            // pass.
            Require(building.MaximumPerSystem is >= 1 and <= 12, entry.Source, building.Id, "Use maximumPerSystem between 1 and 12.");
            // The resource is looked up only to prove that it exists. A null requiredResourceId
            // skips the lookup.
            if (building.RequiredResourceId != null) content.Resources.Find(building.RequiredResourceId, entry.Source + " requiredResourceId");
            Require(building.BuildingSlotsAdded is >= 0 and <= 12, entry.Source, building.Id, "Use buildingSlotsAdded between 0 and 12.");
            Require(building.FleetCapacityAdded is >= 0 and <= 100, entry.Source, building.Id, "Use fleetCapacityAdded between 0 and " + 100 + ".");
            // Growth and stability share one check and one message, so a failure here does not say
            // which of the two is out of range.
            Require(building.GrowthPerTurn is >= -100 and <= 100 && building.StabilityPerTurn is >= -100 and <= 100, entry.Source, building.Id, "Use growth and stability changes from -100 to 100.");
            Require(building.GarrisonAdded is >= 0 and <= 100000 && building.HoldoutTurnsAdded is >= 0 and <= 20, entry.Source, building.Id, "Use garrisonAdded 0-100000 and holdoutTurnsAdded 0-20.");
            // Cost and income only have a lower bound of zero. Build turns must fall in 1-100, so
            // an instant build (0 turns) is rejected.
            Require(building.Cost >= 0 && building.Turns is >= 1 and <= 100 && building.IncomePerTurn >= 0, entry.Source, building.Id, "Use nonnegative cost and income, and 1-100 build turns.");
        }
        foreach (ContentEntry<RecruitmentDefinition> entry in content.Recruitments.Entries) {
            RecruitmentDefinition recruitment = entry.Definition;
            string? descriptionKey = recruitment.DescriptionKey;
            if (descriptionKey != null) content.RequireText(descriptionKey, entry.Source);
            // The squadron is looked up by its ID, with the recruitment ID in the context label.
            // Its definition is kept so that the ship can be checked next.
            SquadronDefinition squadron = content.Squadrons.Find(recruitment.SquadronId, entry.Source + " ['" + recruitment.Id + "'] squadronId").Definition;
            // A recruited squadron's ship must be able to move. Defence batteries below require
            // the opposite (speed exactly 0), which keeps the two kinds of squadron apart.
            Require(content.Ships[squadron.ShipId].SpeedMetersPerSecond > 0, entry.Source, recruitment.Id, "A recruitment needs a ship with speedMetersPerSecond above zero.");
            Require(recruitment.Cost >= 0 && recruitment.Turns is >= 1 and <= 100 && recruitment.UpkeepPerTurn >= 0, entry.Source, recruitment.Id, "Use nonnegative cost and upkeep, and 1-100 recruitment turns.");
            RecruitmentContentRules.Validate(content, recruitment, entry.Source);
        }
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries) {
            CampaignDefinition campaign = entry.Definition;
        // Templates that SandboxRules recognises skip every per-campaign check that follows, from
        // identity onward.
        if (SandboxRules.IsTemplate(campaign)) continue;
        CampaignIdentityRules.Validate(campaign.Identity, entry.Source + " [" + campaign.Id + "] identity");
            CampaignMapAppearanceDefinition? appearance = campaign.MapAppearance;
            // The model lighting is passed on even when mapAppearance is absent, since the
            // null-conditional yields null in that case.
            ModelLightingRules.Validate(appearance?.ModelLighting, entry.Source, campaign.Id);
            // The null-forgiving operators assume that mapAppearance and its modelLighting are
            // present by this point. The environment texture ID must resolve in the texture
            // catalog.
            content.Textures.Find(appearance!.ModelLighting!.EnvironmentTextureId, entry.Source + " mapAppearance.modelLighting.environmentTextureId");
            // galaxy is optional and only validated when present. nebulaGas, on the next line, is
            // mandatory and gets its own explicit throw.
            appearance.Galaxy?.Validate(entry.Source + " [" + campaign.Id + "]", "mapAppearance.galaxy");
            if (appearance.NebulaGas == null) throw new InvalidDataException(entry.Source + " [" + campaign.Id + "]: mapAppearance needs nebulaGas.");
            appearance.NebulaGas.Validate(entry.Source + " [" + campaign.Id + "]", "mapAppearance.nebulaGas");
            // The colour grade and its strength are checked together, with the campaign ID in the
            // context label.
            ColorGradeRules.Validate(content, appearance.ColorGrade, appearance.ColorGradeStrength, entry.Source + " [" + campaign.Id + "]", "mapAppearance");
            StarCoronaDefinition? starCorona = appearance?.StarCorona;
            if (starCorona != null) {
                content.Textures.Find(starCorona.TextureId, entry.Source + " mapAppearance.starCorona.textureId");
                // starCorona is optional. When present, FullStarPixels must be strictly greater
                // than MinimumStarPixels: minimum 10 with full 40 passes, but minimum 10 with full
                // 10 fails.
                Require(float.IsFinite(starCorona.DiameterRatio) && starCorona.DiameterRatio is >= 1 and <= 5 && float.IsFinite(starCorona.Intensity) && starCorona.Intensity is >= 0 and <= 2 && float.IsFinite(starCorona.MinimumStarPixels) && starCorona.MinimumStarPixels is >= 0 and <= 100 && float.IsFinite(starCorona.FullStarPixels) && starCorona.FullStarPixels > starCorona.MinimumStarPixels && starCorona.FullStarPixels <= 200, entry.Source, campaign.Id, "Use starCorona diameterRatio 1–5, intensity 0–2 and increasing pixel thresholds up to 200.");
            }
            // The label radii must form a chain. The capital radius is 8-100, the settlement
            // radius is at least the capital radius, the minor radius is at least the settlement
            // radius, and the settlement info radius is at least the settlement radius. Example:
            // 20, 30, 40, 50 passes, while settlement 15 with capital 20 fails. Both province fill
            // opacities are capped at 0.25 rather than 1.
            Require(appearance is not null && float.IsFinite(appearance.DetailDistance) && appearance.DetailDistance is >= 1_000 and <= 100_000 && appearance.CapitalLabelRadiusPixels is >= 8 and <= 100 && appearance.SettlementLabelRadiusPixels >= appearance.CapitalLabelRadiusPixels && appearance.SettlementLabelRadiusPixels <= 150 && appearance.MinorLabelRadiusPixels >= appearance.SettlementLabelRadiusPixels && appearance.MinorLabelRadiusPixels <= 200 && appearance.SettlementInfoRadiusPixels >= appearance.SettlementLabelRadiusPixels && appearance.SettlementInfoRadiusPixels <= 400 && appearance.OrbitSegments is >= 16 and <= 96 && float.IsFinite(appearance.OrbitLinePixels) && appearance.OrbitLinePixels is >= 0.25f and <= 3 && float.IsFinite(appearance.OrbitOpacity) && appearance.OrbitOpacity is >= 0 and <= 1 && float.IsFinite(appearance.SelectedModelBrightness) && appearance.SelectedModelBrightness is >= 1 and <= 1.5f && float.IsFinite(appearance.MaximumProductionActivity) && appearance.MaximumProductionActivity is >= 1 and <= 2 && float.IsFinite(appearance.InactiveProductionEmissionFraction) && appearance.InactiveProductionEmissionFraction is >= 0 and <= 1 && float.IsFinite(appearance.HoveredModelBrightness) && appearance.HoveredModelBrightness is >= 1 and <= 1.5f && float.IsFinite(appearance.SelectionOpacity) && appearance.SelectionOpacity is >= 0 and <= 1 && float.IsFinite(appearance.SelectionPaddingPixels) && appearance.SelectionPaddingPixels is >= 0 and <= 32 && float.IsFinite(appearance.SelectionCornerPixels) && appearance.SelectionCornerPixels is >= 2 and <= 48 && float.IsFinite(appearance.SelectionLinePixels) && appearance.SelectionLinePixels is >= 0.5f and <= 4 && float.IsFinite(appearance.ProvinceFillOpacity) && appearance.ProvinceFillOpacity is >= 0 and <= 0.25f && float.IsFinite(appearance.SelectedProvinceFillOpacity) && appearance.SelectedProvinceFillOpacity is >= 0 and <= 0.25f, entry.Source, campaign.Id, "Supply bounded map detail, orbit, and selection appearance values.");
            // The null-forgiving operator on appearance relies on the check above having passed,
            // since Require marks it non-null when it returns.
            CampaignPoliticalAppearanceDefinition? political = appearance!.Political;
            // political must be present, and the checks short-circuit from left to right.
            // tradeShipClasses must hold 1-8 entries with unique, non-empty IDs compared
            // ordinally, and at least one class must not be settlement-runs-only. Example: two
            // classes that are both settlement-runs-only fail even if every other value is in
            // range.
            Require(political is not null && political.FillOpacity is >= 0 and <= 1 && political.FillValue is >= 0 and <= 1 && political.BorderOpacity is >= 0 and <= 1 && political.BorderPixels is >= 0.5f and <= 6 && political.ProvinceBorderOpacity is >= 0 and <= 1 && political.ProvinceBorderPixels is >= 0.5f and <= 6 && political.SelectedProvinceBorderOpacity is >= 0 and <= 1 && political.BorderGlowPixels is >= 0 and <= 24 && political.BorderGlowOpacity is >= 0 and <= 1 && political.RimPixels is >= 0 and <= 100 && political.InteriorFloor is >= 0 and <= 1 && political.HullRadiusSpacings is >= 0.1f and <= 5 && political.HullSmoothSpacings is >= 0.1f and <= 5 && political.MapBoundaryPixels is >= 0.5f and <= 6 && political.MapBoundaryOpacity is >= 0 and <= 1 && political.MoteDensity is >= 0 and <= 1 && political.MoteIntensity is >= 0 and <= 1 && political.MoteDriftSpeed is >= 0 and <= 1 && appearance.PlanetRotationSpeed is >= 0 and <= 0.1f && appearance.MoonRotationSpeed is >= 0 and <= 0.1f && appearance.MoonOrbitSpeed is >= 0 and <= 0.1f && appearance.TrafficSpeed is >= 0 and <= 1 && appearance.TradeTrafficSpeed is >= 0 and <= 5000f && appearance.TradeTrafficSpeedVariation is >= 0 and <= 0.9f && appearance.SupplyShipsPerRoute is >= 0 and <= 4 && appearance.TradeShipsPerRoute is >= 0 and <= 8 && appearance.SupplyRunShare is >= 0 and <= 1 && appearance.TradeIncomeStep is >= 1 and <= 1_000_000 && appearance.TradeShipsMaximum is >= 0 and <= 16 && appearance.SupplyShipsMaximum is >= 0 and <= 16 && appearance.WreckPieceBudget is >= 0 and <= 4096 && appearance.WreckPiecesPixels is >= 0 and <= 1000 && appearance.WreckHiddenPixels is >= 0 and <= 100 && appearance.WreckSmokeDetailPixels is >= 0 and <= 4000 && appearance.WreckSmokeScreenShare is > 0 and <= 10 && appearance.TradeShipMinimumPixels is >= 0 and <= 200 && appearance.TradeShipScale is > 0 and <= 1 && appearance.TradeShipSizeExponent is >= 0 and <= 1 && appearance.TradeShipHiddenPixels is >= 0 and <= 50 && appearance.TradeShipClasses is { Length: >= 1 and <= 8 } classes && classes.Any(item => !item.SettlementRunsOnly) && classes.Select(item => item.Id).Distinct(StringComparer.Ordinal).Count() == classes.Length && classes.All(item => item.Id.Length > 0 && item.LengthMeters is >= 5 and <= 10000f && item.SpeedFactor is >= 0.05f and <= 5 && item.Weight is >= 1 and <= 100), entry.Source, campaign.Id, "Supply bounded political map and ambient movement values.");
            ColorDefinition orbitColor = appearance.OrbitColor;
            // Only the R, G and B channels are checked. Each must be a finite value in 0-1.
            Require(float.IsFinite(orbitColor.R) && orbitColor.R is >= 0 and <= 1
                && float.IsFinite(orbitColor.G) && orbitColor.G is >= 0 and <= 1
                && float.IsFinite(orbitColor.B) && orbitColor.B is >= 0 and <= 1,
                entry.Source, campaign.Id, "Supply an orbit color with RGB channels between zero and one.");
            ColorDefinition selectionColor = appearance.SelectionColor;
            Require(float.IsFinite(selectionColor.R) && selectionColor.R is >= 0 and <= 1
                && float.IsFinite(selectionColor.G) && selectionColor.G is >= 0 and <= 1
                && float.IsFinite(selectionColor.B) && selectionColor.B is >= 0 and <= 1,
                entry.Source, campaign.Id, "Supply a selection color with RGB channels between zero and one.");
            // Settlement development and starbase rules run with the whole campaign, after the map
            // appearance values have passed.
            SettlementDevelopmentRules.Validate(content, campaign, entry.Source);
            StarbaseRules.Validate(content, campaign, entry.Source);
            CampaignDefenceBatteriesDefinition? batteries = campaign.DefenceBatteries;
            if (batteries != null) {
                SquadronDefinition batterySquadron = content.Squadrons.Find(batteries.SquadronId, entry.Source + " defenceBatteries.squadronId").Definition;
                ShipDefinition ship = content.Ships[batterySquadron.ShipId];
                // A battery squadron must be armed (a non-null WeaponId), stationary (speed
                // exactly 0) and absent from every recruitment. Example: any recruitment whose
                // squadronId equals batteries.SquadronId makes this fail.
                Require(batteries.PointsPerBattery is >= 1 and <= 100_000 && ship.SpeedMetersPerSecond == 0 && ship.WeaponId != null && content.Recruitments.Entries.All(recruitment => recruitment.Definition.SquadronId != batteries.SquadronId), entry.Source, campaign.Id, "defenceBatteries needs pointsPerBattery 1-100000 and an armed squadron with speed 0 that no recruitment uses.");
            }
            CampaignWorkLightDefinition? shipyardWork = campaign.ShipyardWork;
            // Each optional work light (shipyard, engine glow, construction) goes through the same
            // CampaignWorkLightRules check.
            if (shipyardWork != null) CampaignWorkLightRules.Validate(content, shipyardWork, entry.Source, campaign.Id);
            CampaignFleetAppearanceDefinition? fleetAppearance = campaign.FleetAppearance;
            CampaignWorkLightDefinition? engineGlow = fleetAppearance?.EngineGlow;
            if (engineGlow != null) CampaignWorkLightRules.Validate(content, engineGlow, entry.Source, campaign.Id);
            // mapIconStrengthShares needs 1-4 values, with the first one positive and each value
            // strictly larger than the one before it. Example: [0.25, 0.5, 1] passes, while [0.5,
            // 0.5] fails. maximumMovementSeconds may equal movementSeconds but must not be below
            // it.
            Require(fleetAppearance is not null && float.IsFinite(fleetAppearance.ModelScale) && fleetAppearance.ModelScale is >= 0.01f and <= 10 && float.IsFinite(fleetAppearance.ReferenceLengthMeters) && fleetAppearance.ReferenceLengthMeters is >= 1f and <= 100000f && float.IsFinite(fleetAppearance.SizeExponent) && fleetAppearance.SizeExponent is >= 0.25f and <= 1 && float.IsFinite(fleetAppearance.LaunchSeconds) && fleetAppearance.LaunchSeconds is >= 0.1f and <= 3 && float.IsFinite(fleetAppearance.ShipGap) && fleetAppearance.ShipGap is >= 1f and <= 1000f && float.IsFinite(fleetAppearance.SquadronGap) && fleetAppearance.SquadronGap is >= 1f and <= 1000f && float.IsFinite(fleetAppearance.BerthGap) && fleetAppearance.BerthGap is >= 1f and <= 1000f && fleetAppearance.ClearanceDirections is >= 4 and <= 64 && fleetAppearance.DetailShipsPerCard is >= 1 and <= 3 && fleetAppearance.MapIconStrengthShares is { Length: >= 1 and <= 4 } shares && shares[0] > 0 && shares.Zip(shares.Skip(1)).All(pair => pair.First < pair.Second) && float.IsFinite(fleetAppearance.DetailDistance) && fleetAppearance.DetailDistance is >= 1_000f and <= 100_000f && float.IsFinite(fleetAppearance.HullHiddenPixels) && fleetAppearance.HullHiddenPixels is >= 0 and <= 16 && float.IsFinite(fleetAppearance.MovementSeconds) && fleetAppearance.MovementSeconds is >= 0.05f and <= 2f && float.IsFinite(fleetAppearance.MaximumMovementSeconds) && fleetAppearance.MaximumMovementSeconds >= fleetAppearance.MovementSeconds && fleetAppearance.MaximumMovementSeconds <= 2f && float.IsFinite(fleetAppearance.TravelUnitsPerSecond) && fleetAppearance.TravelUnitsPerSecond is >= 0f and <= 100_000f && float.IsFinite(fleetAppearance.TurnSeconds) && fleetAppearance.TurnSeconds is >= 0.05f and <= 0.3f, entry.Source, campaign.Id, "Supply bounded fleet appearance values: scale 0.1-10, gaps 1-1000, 4-64 clearance directions, 1-3 detail ships, distance 1000-100000, hullHiddenPixels 0-16, movementSeconds 0.05-2, maximumMovementSeconds from movementSeconds to 2, travelUnitsPerSecond 0-100000, and turnSeconds 0.05-0.3.");
            // audioId is optional. When set, it must resolve in the campaign audio catalog.
            if (campaign.AudioId != null) content.CampaignAudio.Find(campaign.AudioId, entry.Source + " audioId");
            ContentEntry<BattleDefinition> battleEntry = content.Battles.Find(campaign.BattleId, entry.Source + " battleId");
            BattleDefinition battle = battleEntry.Definition;
            // Sides 0 and 1 are each summed separately over the battle's deployment counts, and
            // null deployments are skipped. Example: with fleetCapacity 6, side counts 4+3=7 pass,
            // while a side totalling 5 fails. A null Deployments array counts as 0.
            for (int side = 0; side < 2; side++)
                Require((battle.Deployments?.Where(deployment => deployment is not null && deployment.Side == side).Sum(deployment => deployment.Count) ?? 0) >= campaign.FleetCapacity, entry.Source, campaign.Id, "The battle template needs enough positions for each side's fleet capacity.");
            content.Models.Find(campaign.BackgroundModelId, entry.Source + " backgroundModelId");
            content.RequireText(campaign.NameKey, entry.Source + " [" + campaign.Id + "]");
            // The length of StartingCredits sets how many owner indexes exist. System, ai and
            // fleet owners below are all bounded by it.
            Require(campaign.StartingCredits is { } credits && credits.Length is >= 1 and <= 64 && credits.All(value => value >= 0), entry.Source, campaign.Id, "Supply 1-64 nonnegative starting credit balances.");
            // fleetCapacity is bounded here, after the deployment check above has already compared
            // against it.
            Require(campaign.FleetCapacity is >= 1 and <= 40 && campaign.MaximumFleetCapacity >= campaign.FleetCapacity && campaign.MaximumFleetCapacity <= 200 && campaign.Systems is { Length: >= 2 and <= 1000 } && campaign.Fleets is { Length: >= 1 and <= 256 }, entry.Source, campaign.Id, "Use 1-40 cards per fleet, a maximum from that to 200, 2-1000 systems, 1-256 fleets, and valid fleet counts.");
            Require(campaign.GalaxyLayout != null, entry.Source, campaign.Id, "Add a galaxyLayout. The place pass uses its seed for building slots, planet features and landmarks.");
            // Systems are indexed by ordinal ID so that fleets can look up their starting system
            // once every system has been checked.
            Dictionary<string, CampaignSystemDefinition> systems = new(StringComparer.Ordinal);
            foreach (CampaignSystemDefinition system in campaign.Systems) {
                // The null check comes first, and Require's flow annotation lets the following
                // lines dereference system.
                Require(system is not null, entry.Source, campaign.Id, "System entries cannot be null.");
                ContentRules.RequireId(system.Id, entry.Source, "system");
                content.Models.Find(system.ShipyardModelId, entry.Source + " shipyardModelId");
                content.Planets.Find(system.PlanetId, entry.Source + " [" + system.Id + "] planetId");
                content.RequireText(system.NameKey, entry.Source + " [" + system.Id + "]");
                CampaignStartingBuildings.Validate(content, campaign, system, entry.Source);
                ContentRules.RequirePosition(system.Position, entry.Source, system.Id + " position");
                if (system.FleetArrivalOffset is { } fleetArrivalOffset)
                    ContentRules.RequirePosition(fleetArrivalOffset, entry.Source, system.Id + " fleetArrivalOffset");
                // resourceIds must be an array, possibly empty, with no repeated ID. Each ID is
                // then resolved in the resource catalog.
                Require(system.ResourceIds != null && system.ResourceIds.Distinct(StringComparer.Ordinal).Count() == system.ResourceIds.Length, entry.Source, system.Id, "Supply unique resourceIds or an empty array.");
                foreach (string resourceId in system.ResourceIds) content.Resources.Find(resourceId, entry.Source + " resourceIds");
                // TryAdd returns false for a repeated system ID, which fails the check. An owner
                // of -1 is accepted alongside any index into StartingCredits. Example: with 3
                // balances, owners -1 through 2 pass and 3 fails.
                Require(systems.TryAdd(system.Id, system) && system.Owner >= -1 && system.Owner < campaign.StartingCredits.Length && system.IncomePerTurn >= 0 && system.BuildingSlots is >= 0 and <= CampaignSystemDefinition.MaximumBuildingSlots, entry.Source, system.Id, "Use unique system IDs, a valid owner, nonnegative income, and leave buildingSlots out.");
            }
            // Galaxy composition runs only after every system has passed the loop above.
            GalaxyCompositionRules.Validate(content, campaign, entry.Source);
            Require(campaign.BlockadeIncomeLossPercent is >= 0 and <= 100, entry.Source, campaign.Id, "Set blockadeIncomeLossPercent from 0 to 100.");
            ContentRules.RequirePositive(campaign.FleetControlRadius, entry.Source, "fleetControlRadius");
            ContentRules.RequirePositive(campaign.FleetTransferRange, entry.Source, "fleetTransferRange");
            Require(campaign.Retreat != null, entry.Source, campaign.Id, "Supply a retreat object, or leave it out for the defaults.");
            // The null-forgiving operator is backed by the Require just above it.
            campaign.Retreat!.Validate(entry.Source);
            Require(campaign.FleetTransferRange <= 1_000_000, entry.Source, campaign.Id, "Keep fleetTransferRange within 1,000,000 map units.");
            // The property pattern fails when construction is null, so the following lines can
            // read Construction directly.
            Require(campaign.Construction is { QueueCapacity: >= 1 and <= 12, DefaultCreditReserve: >= 0 and <= 1_000_000_000_000L }, entry.Source, campaign.Id, "Use 1-12 queued facilities and a credit reserve from 0 to 1,000,000,000,000.");
            ColorDefinition previewColor = campaign.Construction.PreviewColor;
            Require(float.IsFinite(previewColor.R) && float.IsFinite(previewColor.G) && float.IsFinite(previewColor.B) && previewColor.R is >= 0 and <= 1 && previewColor.G is >= 0 and <= 1 && previewColor.B is >= 0 and <= 1 && float.IsFinite(campaign.Construction.PreviewOpacity) && campaign.Construction.PreviewOpacity > 0 && campaign.Construction.PreviewOpacity <= 1, entry.Source, campaign.Id, "Use a finite construction preview colour and opacity within 0-1, with positive opacity.");
            CampaignWorkLightDefinition? workLight = campaign.Construction.WorkLight;
            if (workLight != null) CampaignWorkLightRules.Validate(content, workLight, entry.Source, campaign.Id);
            // Zero to eight priorities are allowed. With none, Math.Max makes the only valid
            // default index 0; with 3 priorities, indexes 0-2 pass.
            Require(campaign.Construction.Priorities is { Length: <= 8 } && campaign.Construction.DefaultPriorityIndex >= 0 && campaign.Construction.DefaultPriorityIndex < Math.Max(1, campaign.Construction.Priorities.Length), entry.Source, campaign.Id, "Supply up to eight construction priorities and a valid default index.");
            // The set is rebuilt for each campaign, so priority IDs only need to be unique within
            // one campaign.
            HashSet<string> prioritySet = new(StringComparer.Ordinal);
            foreach (ConstructionPriorityDefinition priority in campaign.Construction.Priorities) {
                Require(priority is not null, entry.Source, campaign.Id, "Construction priorities cannot be null.");
                ContentRules.RequireId(priority.Id, entry.Source, "construction priority");
                Require(prioritySet.Add(priority.Id), entry.Source, campaign.Id, "Use unique construction priority IDs.");
                content.RequireText(priority.NameKey, entry.Source + " construction priority");
            }
            ProvinceContentRules.Validate(content, campaign, entry.Source);
            // foundingCost is nullable, and a null value passes this check.
            Require(campaign.FoundingCost is not int founding || founding >= 0, entry.Source, campaign.Id, "Use a nonnegative foundingCost, or omit it to disable founding.");
            Require(campaign.FleetControlRadius <= 1_000_000, entry.Source, campaign.Id, "Keep fleetControlRadius within 1,000,000 map units.");
            Require(float.IsFinite(campaign.ReinforcementRadius) && campaign.ReinforcementRadius is >= 0 and <= 1_000_000, entry.Source, campaign.Id, "Keep reinforcementRadius from 0 to 1,000,000 map units.");
            ContentRules.RequirePositive(campaign.MovementPerTurn, entry.Source, "movementPerTurn");
            ContentRules.RequirePositive(campaign.ReachPerTurn, entry.Source, "reachPerTurn");
            // The battle step must be between 1/60 and 1 second. For example, 0.01 seconds fails
            // because it is below 1/60.
            Require(float.IsFinite(campaign.ComputerBattleStepSeconds) && campaign.ComputerBattleStepSeconds is >= 1f / 60 and <= 1, entry.Source, campaign.Id, "Set computerBattleStepSeconds from 1/60 to 1 second.");
            Require(campaign.Camera != null, entry.Source, campaign.Id, "Supply a camera object.");
            // The camera object's own Validate runs only after the null check above.
            campaign.Camera!.Validate(entry.Source);
            ContentRules.RequirePosition(campaign.FleetArrivalOffset, entry.Source, "fleetArrivalOffset");
            HashSet<string> fleets = new(StringComparer.Ordinal);
            // Tracks which owners already have an ai entry, so that each owner can have at most
            // one.
            HashSet<int> aiOwners = [];
            Require(campaign.Ai != null, entry.Source, campaign.Id, "Supply an ai array; use an empty array for no computer players.");
            // The null-forgiving operator is backed by the Require just above it. An empty array
            // means no computer players.
            foreach (CampaignAiDefinition ai in campaign.Ai!) {
                // ai owners start at 0, unlike system owners, which may be -1.
                Require(ai is not null && ai.Owner >= 0 && ai.Owner < campaign.StartingCredits.Length && aiOwners.Add(ai.Owner), entry.Source, campaign.Id, "Each ai entry needs a unique owner below the number of starting credit balances.");
                ValidatePolicy(content, ai, entry.Source, campaign.Id);
            }
            foreach (CampaignFleetDefinition fleet in campaign.Fleets) {
                Require(fleet is not null, entry.Source, campaign.Id, "Fleet entries cannot be null.");
                ContentRules.RequireId(fleet.Id, entry.Source, "fleet");
                content.RequireText(fleet.NameKey, entry.Source + " [" + fleet.Id + "]");
                // The fleet's starting system must exist in the dictionary built above and share
                // the fleet's owner. Example: a fleet of owner 1 placed at a system owned by 0
                // fails. The roster length may not exceed fleetCapacity.
                Require(fleets.Add(fleet.Id) && fleet.Owner >= 0 && fleet.Owner < campaign.StartingCredits.Length && systems!.TryGetValue(fleet.SystemId, out CampaignSystemDefinition? system) && system.Owner == fleet.Owner && fleet.RecruitmentIds != null && fleet.RecruitmentIds.Length <= campaign.FleetCapacity, entry.Source, fleet.Id, "Use a unique fleet ID, an owned starting system, and a roster within capacity.");
                // Every recruitment in the roster must resolve, and repeats are not rejected here.
                foreach (string recruitmentId in fleet.RecruitmentIds) content.Recruitments.Find(recruitmentId, entry.Source + " ['" + fleet.Id + "'] recruitmentIds");
            }
        }
    }

/// <summary>
/// Checks one ai entry in order: scalar ranges, then personality, demand and weight sub-objects,
/// then support limits, then ID resolution, and finally duplicate IDs. The first check also rejects
/// a null entry before anything is dereferenced.
/// </summary>
internal static void ValidatePolicy(ContentCatalog content, CampaignAiDefinition? ai, string source, string campaignId) {
        Require(ai is not null && ai.ReserveCredits >= 0 && ai.MaximumUpkeepPercent is >= 0 and <= 100 && ai.PolicyPlanningTurns is >= 1 and <= 20 && ai.PolicySwitchMargin is >= 0 and <= 1000 && ai.PolicyLoyaltyValue is >= 0 and <= 1000 && ai.GovernorGrowthValue is >= 0 and <= 1000 && ai.GovernorStabilityValue is >= 0 and <= 1000 && ai.SettlementStabilityTarget is >= 0 and <= 100 && ai.DevelopmentReserveTurns is >= 0 and <= 20 && ai.BuildingIds != null && ai.RecruitmentIds != null, source, campaignId, "Each ai entry needs a nonnegative reserve, maximumUpkeepPercent and settlementStabilityTarget from 0 to 100, developmentReserveTurns from 0 to 20, valid policy values, and content ID arrays.");
        // ai.Owner is passed to each sub-rule, presumably so that their messages can name the
        // owner.
        CampaignPersonalityRules.Validate(ai!.Personality, source, campaignId, ai.Owner);
        CampaignFleetDemandRules.Validate(ai.FleetDemand, source, campaignId, ai.Owner);
        CampaignRecruitmentWeightRules.Validate(ai.RecruitmentWeights, source, campaignId, ai.Owner);
        CampaignDefenceWeightRules.Validate(ai.DefenceWeights, source, campaignId, ai.Owner);
        // The maximum orders per turn is bounded by the CampaignSupportDefinition.OrderLimit
        // constant, which the message also prints.
        Require(ai.Support != null && ai.Support.MaximumOrdersPerTurn is >= 1 and <= CampaignSupportDefinition.OrderLimit && ai.Support.SpendingPercent is >= 1 and <= 100, source, campaignId, $"AI owner {ai.Owner}: supply support.maximumOrdersPerTurn from 1 to {CampaignSupportDefinition.OrderLimit} and support.spendingPercent from 1 to 100.");
        // Every ID is looked up before the duplicate check below, so an unknown ID is reported
        // first even if it is also repeated.
        foreach (string buildingId in ai.BuildingIds) content.Buildings.Find(buildingId, source + " ai buildingIds");
        foreach (string recruitmentId in ai.RecruitmentIds) content.Recruitments.Find(recruitmentId, source + " ai recruitmentIds");
        // Duplicates are found by comparing the ordinal distinct count with the array length.
        // Example: ["a", "b", "a"] gives 2 against 3 and fails.
        Require(ai.BuildingIds.Distinct(StringComparer.Ordinal).Count() == ai.BuildingIds.Length && ai.RecruitmentIds.Distinct(StringComparer.Ordinal).Count() == ai.RecruitmentIds.Length, source, campaignId, "Do not repeat ai buildingIds or recruitmentIds.");
    }

    static void Require([System.Diagnostics.CodeAnalysis.DoesNotReturnIf(false)] bool valid,
    string source, string id, string repair) {
        if (valid) return;
        throw new InvalidDataException(source + ": '" + id + "': " + repair);
    }
}
