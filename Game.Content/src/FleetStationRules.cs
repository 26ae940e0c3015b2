/*
 * Checks the fleet station rules in every loaded campaign and throws InvalidDataException at the
 * first bad value. Each message starts with the entry source and the role id. Validate walks each
 * campaign's roles in order and checks ids, text keys, turn counts, percentages and radii. It
 * passes any appearance to ValidateAppearance, which matches station models against the campaign's
 * visual generation and then calls ValidateFormation. The supply block is checked once per
 * campaign, after all its roles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record FleetStationRulesDefinition
{
    /// <summary>
    /// Defaults to empty, so a rules object with no roles passes and only its supply block is
    /// checked.
    /// </summary>
    public FleetStationRoleDefinition[] Roles { get; set; } = [];
    /// <summary>
    /// Optional. When null, Validate skips the supply range checks.
    /// </summary>
    public FleetSupplyDefinition? Supply { get; init; }
}

/// <summary>
/// Validate keeps starbaseRadius within 0–20000, reserveTurns within 0–50 and attritionPercent
/// within 1–100, so attrition is never zero.
/// </summary>
public sealed record FleetSupplyDefinition
{
    public float StarbaseRadius { get; init; }
    public int ReserveTurns { get; init; }
    public int AttritionPercent { get; init; }
}

/// <summary>
/// JsonRequired on both bounds makes deserialisation fail if either bound is missing, so no range
/// silently becomes 0–0.
/// </summary>
public sealed record FloatRangeDefinition([property: JsonRequired] float Minimum, [property: JsonRequired] float Maximum)
{
    /// <summary>
    /// NextSingle returns a value in [0,1), so the result can equal Minimum but reaches Maximum
    /// only when both bounds are equal; for example, 2–6 with a draw of 0.5 gives 4.
    /// </summary>
    public float Sample(Random random) => Minimum + (Maximum - Minimum) * random.NextSingle();
    /// <summary>
    /// Uses the same interpolation with a share the caller chooses and does not clamp it, so a
    /// share of 1.5 on 2–6 gives 8.
    /// </summary>
    public float At(float share) => Minimum + (Maximum - Minimum) * share;
    /// <summary>
    /// Rejects NaN or infinite bounds, bounds outside the limits the caller passes, and reversed
    /// bounds; equal bounds pass and give a fixed value.
    /// </summary>
    internal void Validate(string source, string field, float minimum, float maximum)
    {
        if (!float.IsFinite(Minimum) || !float.IsFinite(Maximum) || Minimum < minimum || Maximum > maximum || Maximum < Minimum)
            throw new InvalidDataException($"{source}: '{field}' needs an ordered finite range within {minimum}–{maximum}.");
    }
}

internal static class FleetStationRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.Campaigns.Entries)
        {
            var campaign = entry.Definition;
            // A null FleetStations ends validation for this campaign with an error.
            var rules = campaign.FleetStations ?? throw new InvalidDataException(entry.Source + " fleetStations: use an object or leave it out.");
            // Ordinal comparison, so ids that differ only in case count as distinct; uniqueness
            // holds only within one campaign.
            var ids = new HashSet<string>(StringComparer.Ordinal);
            foreach (var role in rules.Roles)
            {
                // Built before the null check so the message can show the id; for a null role the
                // brackets stay empty.
                var source = entry.Source + " fleetStations [" + role?.Id + "]";
                if (role is null || string.IsNullOrWhiteSpace(role.Id) || !ids.Add(role.Id))
                    throw new InvalidDataException(source + ": give each role a unique id.");
                content.RequireText(role.NameKey, source);
                content.RequireText(role.LabelKey, source);
                content.RequireText(role.DescriptionKey, source);
                if (role.DeployTurns is < 1 or > 20 || role.DismantleTurns is < 1 or > 20)
                    throw new InvalidDataException(source + ": use deployTurns and dismantleTurns from 1 to 20.");
                if (role.CostPercent is < 0 or > 500 || role.UpkeepPercent is < 0 or > 500 || role.SquadronUpkeepCutPercent is < 0 or > 100)
                    throw new InvalidDataException(source + ": use costPercent and upkeepPercent from 0 to 500, and squadronUpkeepCutPercent from 0 to 100.");
                // The upper bound is the campaign's FleetCapacity, so a capacity below 1 makes
                // every role fail here.
                if (role.MinimumSquadrons < 1 || role.MinimumSquadrons > campaign.FleetCapacity)
                    throw new InvalidDataException($"{source}: use minimumSquadrons from 1 to the fleet capacity ({campaign.FleetCapacity}).");
                if (!Distance(role.ControlRadius) || !Distance(role.SupplyRadius) || !Distance(role.RaidRadius))
                    throw new InvalidDataException(source + ": use controlRadius, supplyRadius and raidRadius from 0 to 20000.");
                // The second clause needs raidPercent and raidRadius to be both positive or both
                // zero; raidRadius 500 with raidPercent 0 is rejected.
                if (role.RaidPercent is < 0 or > 100 || role.RaidPercent > 0 != role.RaidRadius > 0f)
                    throw new InvalidDataException(source + ": use raidPercent from 0 to 100, and give raidRadius and raidPercent together.");
                if (role.ReplaceShipsPerTurn is < 0 or > 1000 || role.SiegeDamagePercent is < 0 or > 1000)
                    throw new InvalidDataException(source + ": use replaceShipsPerTurn from 0 to 1000 and siegeDamagePercent from 0 to 1000.");
                if (role.ReplaceSquadronPercent is < 0 or > 100 || role.AssaultStrengthPercent is < 0 or > 1000 || role.DeliverySpeedPercent is < 0 or > 1000)
                    throw new InvalidDataException(source + ": use replaceSquadronPercent from 0 to 100, and assaultStrengthPercent and deliverySpeedPercent from 0 to 1000.");
                if (role.DeliverySpeedPercent > 0 && !role.ForwardDelivery)
                    throw new InvalidDataException(source + ": deliverySpeedPercent works only with forwardDelivery. Set forwardDelivery to true or leave the speed out.");
                // Every supply-based effect listed here needs a positive supplyRadius; a role that
                // uses none of them may keep supplyRadius at 0.
                if ((role.ReplaceShipsPerTurn > 0 || role.ReplaceSquadronPercent > 0 || role.SiegeDamagePercent > 0 || role.AssaultStrengthPercent > 0 ||
                    role.OpensDefenceZones || role.StopsDefenceRecovery || role.ForwardDelivery) && role.SupplyRadius <= 0f)
                    throw new InvalidDataException(source + ": ship replacement, siegeDamagePercent, assaultStrengthPercent, opensDefenceZones, stopsDefenceRecovery and forwardDelivery work within the supply radius. Give a supplyRadius.");
                if (role.FleetRangeTurns is < 0 or > 10)
                    throw new InvalidDataException(source + ": use fleetRangeTurns from 0 to 10.");
                // Runs before the stationJumps check, so a bad squadron id is reported before a
                // missing one.
                BattleContentRules.ValidateStationSquadron(content, role.BattleSquadronId, source);
                if (role.StationJumps && role.BattleSquadronId is null)
                    throw new InvalidDataException(source + ": stationJumps needs a battleSquadronId, as the station must stand in the battle.");
                if (role.Appearance is { } appearance)
                    ValidateAppearance(content, campaign, role, appearance, source + " appearance");
            }
            // Checked after the role loop. When the supply block is absent, these checks do not
            // run.
            if (rules.Supply is { } supply && (!Distance(supply.StarbaseRadius) || supply.ReserveTurns is < 0 or > 50 || supply.AttritionPercent is < 1 or > 100))
                throw new InvalidDataException(entry.Source + " fleetStations.supply: use starbaseRadius from 0 to 20000, reserveTurns from 0 to 50 and attritionPercent from 1 to 100.");
        }
    }

    private static void ValidateAppearance(ContentCatalog content, CampaignDefinition campaign, FleetStationRoleDefinition role, FleetStationAppearanceDefinition appearance, string source)
    {
        // Cores are centre parts and must not have Copies; functions grow on the station and must
        // have Copies. A null function item also fails, because item?.Copies is then null.
        if (appearance.Cores is not { Length: > 0 and <= 16 } ||
            appearance.Functions is not { Length: > 0 and <= 32 } ||
            appearance.Cores.Any(item => item is null || item.Copies is not null) || appearance.Functions.Any(item => item?.Copies is null))
            throw new InvalidDataException(source + ": give 1–16 cores without copies and 1–32 functions with copies.");
        // When the campaign has no galaxy layout or visual generation id, stations stays null, so
        // the model and socket checks below are skipped and only the numeric ranges apply.
        var id = campaign.GalaxyLayout?.VisualGenerationId;
        // When an id is set, its visual generation must define fleetStations, or the appearance is
        // rejected.
        var stations = id is null ? null : content.VisualGeneration.Find(id, source).Definition.FleetStations ?? throw new InvalidDataException(source + ": visual generation '" + id + "' needs fleetStations rules for the station models.");
        foreach (var share in appearance.Cores.Concat(appearance.Functions))
        {
            share.Weight.Validate(source, share.FunctionId + ".weight", 0f, 100f);
            share.Copies?.Validate(source, share.FunctionId + ".copies", 0, 32);
            if (stations is not null)
            {
                // Each share's FunctionId must name a function in the visual generation's station
                // functions.
                var function = Array.Find(stations.Functions, item => item.Id == share.FunctionId) ?? throw new InvalidDataException(source + ": station function '" + share.FunctionId + "' is not in the visual generation fleetStations functions.");
                // A share without Copies is a centre part. Its modules must have no entry socket,
                // while every module of a growing function needs one.
                var central = share.Copies is null;
                foreach (var moduleId in function.ModuleIds)
                    if ((StationClass.Entry(content.ModelModules[moduleId]) is null) != central)
                        throw new InvalidDataException(central ? $"{source}: centre function '{function.Id}' has module '{moduleId}' with an entry socket. Centre modules have no entry socket." :
                            $"{source}: function '{function.Id}' has module '{moduleId}' without an entry socket, so it cannot grow on a station.");
            }
        }
        // Designs, diameter, taskHullMeters and the task are checked directly; NaN or infinite
        // sizes fail through float.IsFinite.
        if (appearance.Designs is < 1 or > 16 || !float.IsFinite(appearance.Diameter) || appearance.Diameter is < 10f or > 2000f ||
            !float.IsFinite(appearance.TaskHullMeters) || appearance.TaskHullMeters is < 0f or > 10000f || !Enum.IsDefined(appearance.Task))
            throw new InvalidDataException(source + ": use designs from 1 to 16, diameter from 10 to 2000, taskHullMeters from 0 to 10000 and a known task.");
        // Picks the role radius that matches the task: raidRadius for Sortie, supplyRadius for
        // Supply, and controlRadius for any other task. A Supply task on a role whose supplyRadius
        // is 0 fails the next check.
        var reach = appearance.Task switch { FleetStationTask.Sortie => role.RaidRadius, FleetStationTask.Supply => role.SupplyRadius, _ => role.ControlRadius };
        if (reach <= 0f) throw new InvalidDataException($"{source}: the {appearance.Task} task needs the role's {(appearance.Task == FleetStationTask.Sortie ? "raidRadius" : appearance.Task == FleetStationTask.Supply ? "supplyRadius" : "controlRadius")}.");
        appearance.SizeByFleet.Validate(source, "sizeByFleet", 0.1f, 1f);
        appearance.SpinSeconds.Validate(source, "spinSeconds", 10f, 3600f);
        // A null mapSymbol passes; an empty string, a name longer than 64 characters or any
        // whitespace fails.
        if (appearance.MapSymbol is { } symbol && (symbol.Length is > 64 or 0 || symbol.Any(char.IsWhiteSpace)))
            throw new InvalidDataException(source + ": give mapSymbol as a sprite name of 1–64 characters without spaces, or leave it out.");
        appearance.TaskSquadronShare.Validate(source, "taskSquadronShare", 0f, 1f);
        appearance.TaskReach.Validate(source, "taskReach", 0f, 1f);
        appearance.TaskSeconds.Validate(source, "taskSeconds", 1f, 600f);
        appearance.DockShare.Validate(source, "dockShare", 0f, 0.9f);
        appearance.SiteShare.Validate(source, "siteShare", 0f, 0.9f);
        appearance.SiteRadius.Validate(source, "siteRadius", 0f, 5000f);
        appearance.TaskHeight.Validate(source, "taskHeight", 0f, 10f);
        // siteFireScale is a single value, not a range, so it is checked in place.
        if (!float.IsFinite(appearance.SiteFireScale) || appearance.SiteFireScale is < 0f or > 20f)
            throw new InvalidDataException(source + ": use siteFireScale from 0 to 20.");
        ValidateFormation(appearance.Formation, source + " formation");
    }

    private static void ValidateFormation(FleetStationFormationDefinition formation, string source)
    {
        // Shape must be a defined enum value; the later checks depend on it.
        if (!Enum.IsDefined(formation.Shape)) throw new InvalidDataException(source + ": use the shape Screen, Hangar or Ranks.");
        formation.Distance.Validate(source, "distance", 1f, 20f);
        formation.LayerGap.Validate(source, "layerGap", 0.5f, 10f);
        formation.Spacing.Validate(source, "spacing", 0.5f, 10f);
        formation.SwaySeconds.Validate(source, "swaySeconds", 1f, 600f);
        formation.Sway.Validate(source, "sway", 0f, 5f);
        // NaN fails float.IsFinite, so it cannot slip past the range pattern.
        if (!float.IsFinite(formation.ReformSeconds) || formation.ReformSeconds is < 0.1f or > 60f)
            throw new InvalidDataException(source + ": use reformSeconds from 0.1 to 60.");
        // Screen and Hangar need arcDegrees; Ranks does not use it. Screen alone also needs
        // rearShare, and Ranks alone needs rankShips.
        if (formation.Shape != FleetStationFormationShape.Ranks)
            (formation.ArcDegrees ?? throw new InvalidDataException($"{source}: the {formation.Shape} shape needs arcDegrees.")).Validate(source, "arcDegrees", 10f, 360f);
        if (formation.Shape == FleetStationFormationShape.Screen)
            (formation.RearShare ?? throw new InvalidDataException(source + ": the Screen shape needs rearShare.")).Validate(source, "rearShare", 0f, 0.5f);
        if (formation.Shape == FleetStationFormationShape.Ranks)
            (formation.RankShips ?? throw new InvalidDataException(source + ": the Ranks shape needs rankShips.")).Validate(source, "rankShips", 1, 64);
    }

    /// <summary>
    /// Inclusive 0–20000. NaN fails both comparisons, so it is rejected.
    /// </summary>
    private static bool Distance(float value) => value is >= 0f and <= 20000f;
}
