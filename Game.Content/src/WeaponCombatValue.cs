/*
 * Rates a weapon against a ship design as protection factor times hit chance. Effectiveness
 * gathers the armour and shield multipliers from the catalog and the weapon, then calls
 * ProtectionFactor and HitChance.
 */
namespace Game.Content;

public static class WeaponCombatValue
{
    /// <summary>
    /// Divides the total pool by the sum of each pool over its multiplier, a weighted harmonic
    /// mean: hull 100 at armour 2 plus shields 100 at 0.5 gives 200/(50+200)=0.8.
    /// </summary>
    public static double ProtectionFactor(double armour, double shield, double hullPoints, double shieldPoints,
        bool bypassesShields)
    {
        var hull = Math.Max(0, hullPoints);
        var shields = Math.Max(0, shieldPoints);
        var total = hull + shields;
        if (total <= 0) return 0;

        // Bypassed shields stay in the total but leave the divisor, so the same numbers give
        // 200/50=4.
        var directShields = bypassesShields ? 0 : shields;
        if (hull > 0 && armour <= 0 || directShields > 0 && shield <= 0) return 0;
        var divisor = (hull > 0 ? hull / armour : 0) + (directShields > 0 ? directShields / shield : 0);
        return divisor > 0 ? total / divisor : 0;
    }

    public static double Effectiveness(ContentCatalog content, WeaponDefinition weapon, ShipDefinition target)
    {
        var damageType = content.DamageTypes[weapon.DamageTypeId];
        var armour = damageType.ArmourMultipliers.GetValueOrDefault(target.ArmourClassId, 1f) *
                     weapon.ArmourMultipliers.GetValueOrDefault(target.ArmourClassId, 1f);
        var shield = damageType.ShieldMultiplier *
                     (target.ShieldTypeId is null
                         ? 1
                         : content.ShieldTypes[target.ShieldTypeId].DamageMultipliers[damageType.Id]);
        return ProtectionFactor(armour, shield, target.HullPoints, target.ShieldPoints, weapon.BypassesShields) *
               HitChance(weapon, target);
    }

    public static double HitChance(WeaponDefinition weapon, ShipDefinition target)
    {
        var spread = weapon.InaccuracyMeters[target.TargetClassId];
        var hitSize = ShipCombatValue.HitRadius(target.LengthMeters, target.Handling);
        return spread <= 0 ? 1 : Math.Min(1, hitSize * hitSize / (spread * spread));
    }
}
