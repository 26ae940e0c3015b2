/*
 * Estimates a ship design's combat strength from catalog data as sustained damage per second and
 * as durability in hull plus shield points, counting carried craft in both. A negative level
 * counts each hardpoint and deployment at the midpoint of its range, while a level in 0–1 takes a
 * rounded share of that range. Value combines the two as a geometric mean; the other public
 * methods reweight damage by weapon family and pick a main weapon, reach and hit radius.
 */
namespace Game.Content;

public static class ShipCombatValue
{
    /// <summary>
    /// The -1 level makes every hardpoint and deployment count at its midpoint, so a 2–5 hardpoint
    /// counts as 3.5.
    /// </summary>
    public static double SustainedDamage(ContentCatalog content, ShipDefinition ship) => SustainedDamage(content, ship, -1f);
    public static double Durability(ContentCatalog content, ShipDefinition ship) => Durability(content, ship, -1f);

    /// <summary>
    /// This is a geometric mean, so an unarmed or zero-durability ship scores 0, and durability 400
    /// with damage 25 gives 100.
    /// </summary>
    public static double Value(ContentCatalog content, ShipDefinition ship)
        => Math.Sqrt(Durability(content, ship) * SustainedDamage(content, ship));

    public static double Value(ContentCatalog content, ShipDefinition ship, float level)
    {
        // Clamping keeps the level off the negative midpoint path, so this overload always uses
        // rounded shares.
        level = Math.Clamp(level, 0f, 1f);
        return Math.Sqrt(Durability(content, ship, level) * SustainedDamage(content, ship, level));
    }

    private static double SustainedDamage(ContentCatalog content, ShipDefinition ship, float level)
    {
        // Weapons mounted on the ship itself are summed here and scaled by the ship's
        // DamagePercent at the end, while craft damage stays separate and is scaled by each
        // craft's own DamagePercent and CraftPerHangar.
        var ships = ship.WeaponId is null ? 0d : Rate(content.Weapons[ship.WeaponId]);
        var crafts = 0d;
        foreach (var hardpoint in ship.Hardpoints)
        {
            if (hardpoint.WeaponId is not null)
                ships += Rate(content.Weapons[hardpoint.WeaponId]) * Count(hardpoint, level);
            else if (hardpoint.CraftSquadronId is not null
                && content.Ships[content.Squadrons[hardpoint.CraftSquadronId].ShipId] is { WeaponId: { } craftWeapon } craft)
                crafts += Rate(content.Weapons[craftWeapon]) * Count(hardpoint, level)
                    * hardpoint.CraftPerHangar * craft.DamagePercent / 100d;
        }
        return ships * ship.DamagePercent / 100d + crafts;
    }

    private static double Durability(ContentCatalog content, ShipDefinition ship, float level)
    {
        // Starts from the ship's own hull and shield; hangars with CraftPerBattle then add the
        // hull plus shield of every craft they deploy, armed or not.
        var total = (double)ship.HullPoints + ship.ShieldPoints;
        foreach (var hardpoint in ship.Hardpoints)
        if (hardpoint.CraftSquadronId is not null && hardpoint.CraftPerBattle is { } deployments)
        {
            var craft = content.Ships[content.Squadrons[hardpoint.CraftSquadronId].ShipId];
            var deployed = level < 0f ? (deployments.Minimum + deployments.Maximum) / 2d : Share(deployments.Minimum, deployments.Maximum, level);
            total += Count(hardpoint, level) * deployed * ((double)craft.HullPoints + craft.ShieldPoints);
        }
        return total;
    }

    /// <summary>
    /// Returns the factor by which per-family percentages change this design's damage rate at
    /// midpoint counts; all damage in one family at +20 gives 1.2, and no damage gives 1.
    /// </summary>
    public static double FamilyDamageScale(ContentCatalog content, ShipDefinition ship, ReadOnlySpan<int> familyPercents)
    {
        var plain = 0d;
        var changed = 0d;
        if (ship.WeaponId is not null)
            AddRate(content.Weapons[ship.WeaponId], ship.DamagePercent / 100d, familyPercents, ref plain, ref changed);
        foreach (var hardpoint in ship.Hardpoints)
        {
            if (hardpoint.WeaponId is not null)
                AddRate(content.Weapons[hardpoint.WeaponId], Count(hardpoint, -1f) * ship.DamagePercent / 100d,
                    familyPercents, ref plain, ref changed);
            else if (hardpoint.CraftSquadronId is not null
                && content.Ships[content.Squadrons[hardpoint.CraftSquadronId].ShipId] is { WeaponId: { } craftWeapon } craft)
                AddRate(content.Weapons[craftWeapon], Count(hardpoint, -1f) * hardpoint.CraftPerHangar
                    * craft.DamagePercent / 100d, familyPercents, ref plain, ref changed);
        }
        return plain > 0 ? changed / plain : 1d;
    }

    private static void AddRate(WeaponDefinition weapon, double weight, ReadOnlySpan<int> familyPercents,
        ref double plain, ref double changed)
    {
        var rate = Rate(weapon) * weight;
        var family = (int)weapon.Family;
        plain += rate;
        // The span is indexed by the family's numeric value, families past its end are unchanged,
        // and the multiplier floors at 0, so -150 removes that damage instead of making it
        // negative.
        changed += rate * Math.Max(0, 100 + (family < familyPercents.Length ? familyPercents[family] : 0)) / 100d;
    }

    public static float HitRadius(float lengthMeters, ShipHandling handling)
        => lengthMeters * (handling == ShipHandling.Dogfight ? .5f : .3f);

    /// <summary>
    /// The ship's own weapon wins outright; otherwise the hardpoint weapon with the highest rate
    /// times mean count wins, ties keep the first, and null results when no rate is positive.
    /// </summary>
    public static string? MainWeaponId(ContentCatalog content, ShipDefinition ship)
    {
        if (ship.WeaponId is not null)
            return ship.WeaponId;
        string? best = null;
        var bestDps = 0d;
        foreach (var hardpoint in ship.Hardpoints)
        if (hardpoint.WeaponId is not null)
        {
            var dps = Rate(content.Weapons[hardpoint.WeaponId]) * MeanCount(hardpoint);
            if (dps <= bestDps) continue;
            bestDps = dps;
            best = hardpoint.WeaponId;
        }
        return best;
    }

    /// <summary>Largest direct-fire reach offered by weapons the design actually deploys.</summary>
    public static float RangeMeters(ContentCatalog content, ShipDefinition ship)
    {
        var range = ship.WeaponId is null ? 0f : content.Weapons[ship.WeaponId].RangeMeters;
        foreach (var hardpoint in ship.Hardpoints)
            if (hardpoint.WeaponId is not null && hardpoint.Count.Maximum > 0)
                range = MathF.Max(range, content.Weapons[hardpoint.WeaponId].RangeMeters);
        return range;
    }

    private static double Rate(WeaponDefinition weapon) => weapon.Damage / (double)weapon.ReloadSeconds;

    private static double MeanCount(HardpointDefinition hardpoint)
        => Count(hardpoint, -1f) * (hardpoint.Facing == HardpointFacing.Broadside ? 2 : 1);

    private static double Count(HardpointDefinition hardpoint, float level)
        => level < 0f
            ? (hardpoint.Count.Minimum + hardpoint.Count.Maximum) / 2d
            : Share(hardpoint.Count.Minimum, hardpoint.Count.Maximum, level);

    /// <summary>
    /// Rounds the level's share of the range, e.g. 2–6 at .4 gives 2 + round(1.6) = 4.
    /// </summary>
    private static int Share(int minimum, int maximum, float level)
        => minimum + (int)MathF.Round((maximum - minimum) * level);
}
