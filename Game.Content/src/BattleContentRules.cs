/*
 * Checks battle content held in a ContentCatalog and throws InvalidDataException at the first bad
 * value, naming its source and, for table rows, its id. ValidateTables cross-checks the shared
 * tables (target classes, armour classes, shield types, damage types, abilities) against each
 * other. The other methods each check one weapon, ship, station squadron or battle definition
 * under a caller-supplied source label. References between tables are checked with the catalog's
 * Find lookups, and required display text with RequireText. A hangar check follows squadron and
 * ship ids, so those entries must already be in the catalog when a ship is validated.
 */
using System.Text.Json;

namespace Game.Content;

internal static class BattleContentRules {
    /// <summary>
    /// Upper bound handed to each hardpoint entry's Count.Validate, so it caps one entry of the
    /// hardpoints array, not the ship's total.
    /// </summary>
    internal const int MaximumHardpointsPerKind = 48;

    /// <summary>
    /// Cap on the length of a ship's abilityIds, which must also be distinct.
    /// </summary>
    internal const int MaximumAbilitiesPerShip = 3;
    /// <summary>
    /// Upper bound for a hangar's craftPerBattle range, whose lower bound is that hangar's
    /// craftPerLaunch.
    /// </summary>
    internal const int MaximumCraftPerBattle = 1000;

    /// <summary>
    /// Works through the tables in a fixed order, so with several bad rows the one reported depends
    /// on this order. The lookups only need the referenced tables to be filled, not already
    /// checked.
    /// </summary>
    internal static void ValidateTables(ContentCatalog content) {
        foreach (ContentEntry<TargetClassDefinition> entry in content.TargetClasses.Entries)
            content.RequireText(entry.Definition.NameKey, $"{entry.Source} ['{entry.Definition.Id}']");
        foreach (ContentEntry<ArmourClassDefinition> entry in content.ArmourClasses.Entries) {
            content.RequireText(entry.Definition.NameKey, $"{entry.Source} ['{entry.Definition.Id}']");
            content.RequireText(entry.Definition.DescriptionKey, $"{entry.Source} ['{entry.Definition.Id}']");
        }
        foreach (ContentEntry<ShieldTypeDefinition> entry in content.ShieldTypes.Entries) {
            ShieldTypeDefinition definition = entry.Definition;
            string source = $"{entry.Source} ['{definition.Id}']";
            content.RequireText(definition.NameKey, source);
            content.RequireText(definition.DescriptionKey, source);
            // Checked before the loop below, where TryGetValue on a null dictionary would throw a
            // NullReferenceException instead of a data error.
            if (definition.DamageMultipliers == null)
                throw new InvalidDataException(source + ": supply damageMultipliers for every damage type.");
            // Every damage type needs its own finite entry from 0.05 to 20 inclusive. With two
            // damage types in the catalog, a dictionary holding only one of them fails, and so
            // does a value of 0.01 or NaN.
            foreach (ContentEntry<DamageTypeDefinition> damageType in content.DamageTypes.Entries)
                if (
                    !definition.DamageMultipliers.TryGetValue(damageType.Definition.Id, out float value) ||
                    !float.IsFinite(value) || value < 0.05f || value > 20f
                )
                    throw new InvalidDataException(
                        $"{source}: damageMultipliers['{damageType.Definition.Id}'] must be supplied, from 0.05–20."
                    );
            // The reverse direction: each key must also name a damage type, so keys for unknown
            // types are caught as well as missing ones. Only the lookup matters here, not what
            // Find returns.
            foreach (string id in definition.DamageMultipliers.Keys)
                content.DamageTypes.Find(id, $"{source} damageMultipliers");
        }
        foreach (ContentEntry<DamageTypeDefinition> entry in content.DamageTypes.Entries) {
            DamageTypeDefinition definition = entry.Definition;
            string source = $"{entry.Source} ['{definition.Id}']";
            content.RequireText(definition.NameKey, source);
            // The null test on ArmourMultipliers must come before the foreach below, which would
            // otherwise fail on a null dictionary.
            if (
                !float.IsFinite(definition.ShieldMultiplier) ||
                definition.ShieldMultiplier is < 0f or > 100f ||
                definition.ArmourMultipliers == null
            )
                throw new InvalidDataException(
                    $"{source}: shieldMultiplier must be 0–100, and armourMultipliers must be an object."
                );
            // Disable time is allowed from 0 to 120 seconds inclusive.
            if (
                !float.IsFinite(definition.DisableSeconds) ||
                definition.DisableSeconds is < 0f or > 120f
            )
                throw new InvalidDataException($"{source}: disableSeconds must be 0–120.");
            // Unlike shield damageMultipliers, this dictionary need not cover every armour class;
            // only the listed ids are looked up and range-checked. Zero is allowed here, while
            // shield multipliers start at 0.05.
            foreach ((string id, float multiplier) in definition.ArmourMultipliers) {
                content.ArmourClasses.Find(id, $"{source} armourMultipliers");
                if (!float.IsFinite(multiplier) || multiplier is < 0f or > 100f)
                    throw new InvalidDataException(
                        $"{source}: armourMultipliers['{id}'] must be 0–100."
                    );
            }
            // Because && binds tighter than ||, the last two tests form one condition: recovery
            // must be at least disableSeconds only when disableSeconds is above zero. Disable 10
            // with recovery 5 fails, and disable 0 with recovery 0 passes.
            if (
                !float.IsFinite(definition.DisableRecoverySeconds) ||
                definition.DisableRecoverySeconds is < 0f or > 600f ||
                definition.DisableSeconds > 0f &&
                definition.DisableRecoverySeconds < definition.DisableSeconds
            )
                throw new InvalidDataException(
                    $"{source}: disableRecoverySeconds must be 0–600 and at least disableSeconds."
                );
        }
        foreach (ContentEntry<BattleAbilityDefinition> entry in content.BattleAbilities.Entries) {
            BattleAbilityDefinition definition = entry.Definition;
            string source = $"{entry.Source} ['{definition.Id}']";
            content.RequireText(definition.NameKey, source);
            content.RequireText(definition.DescriptionKey, source);
            // Duration must be strictly positive, while a recharge of 0 is accepted.
            if (
                !float.IsFinite(definition.DurationSeconds) ||
                definition.DurationSeconds is <= 0f or > 600f ||
                !float.IsFinite(definition.RechargeSeconds) ||
                definition.RechargeSeconds is < 0f or > 3600f
            )
                throw new InvalidDataException(
                    $"{source}: use durationSeconds above 0 up to 600 and rechargeSeconds 0–3600."
                );
            // Pairs each multiplier with its JSON field name, so one range test covers all six and
            // the message names the field that failed. The bounds 0.05 and 20 are inclusive.
            foreach ((float multiplier, string field) in new[] {
                (definition.DamageMultiplier, "damageMultiplier"),
                (definition.ReloadMultiplier, "reloadMultiplier"),
                (definition.ShieldRegenMultiplier, "shieldRegenMultiplier"),
                (definition.SpeedMultiplier, "speedMultiplier"),
                (definition.DamageTakenMultiplier, "damageTakenMultiplier"),
                (definition.TurnMultiplier, "turnMultiplier")
            })
                if (!float.IsFinite(multiplier) || multiplier is < 0.05f or > 20f)
                    throw new InvalidDataException($"{source}: '{field}' must be 0.05–20.");
        }
    }

    /// <summary>
    /// Checks a single weapon against the damage type, armour class and target class tables. The
    /// source label is prefixed to every message.
    /// </summary>
    internal static void ValidateWeapon(
        ContentCatalog content,
        WeaponDefinition weapon,
        string source
    ) {
        content.DamageTypes.Find(weapon.DamageTypeId, $"{source} damageTypeId");
        // Enum.IsDefined rejects numeric values that match no declared Family member. The null
        // tests guard the loops over ArmourMultipliers and InaccuracyMeters below.
        if (
            !Enum.IsDefined(weapon.Family) || weapon.ArmourMultipliers == null ||
            weapon.InaccuracyMeters == null
        )
            throw new InvalidDataException($"{source}: supply a valid family, armourMultipliers and inaccuracyMeters.");
        foreach ((string id, float multiplier) in weapon.ArmourMultipliers) {
            content.ArmourClasses.Find(id, $"{source} armourMultipliers");
            if (!float.IsFinite(multiplier) || multiplier is < 0f or > 100f)
                throw new InvalidDataException($"{source}: armourMultipliers['{id}'] must be 0–100.");
        }
        // Each target class needs an inaccuracy from 0 to 100,000 inclusive. The next loop then
        // rejects keys naming no target class, so the key set must match the target classes
        // exactly.
        foreach (ContentEntry<TargetClassDefinition> entry in content.TargetClasses.Entries)
            if (
                !weapon.InaccuracyMeters.TryGetValue(entry.Definition.Id, out float value) ||
                !float.IsFinite(value) || value is < 0f or > 100000f
            )
                throw new InvalidDataException(
                    $"{source}: inaccuracyMeters['{entry.Definition.Id}'] must be supplied, from 0–100,000 meters."
                );
        foreach (string id in weapon.InaccuracyMeters.Keys)
            content.TargetClasses.Find(id, $"{source} inaccuracyMeters");
        if (
            weapon.BypassesShields && weapon.Projectile != ProjectileKind.Missile
        )
            throw new InvalidDataException(
                $"{source}: only a missile projectile can use bypassesShields."
            );
        // The key is built from the enum member name in lower case, so renaming a Family member
        // changes which text key must exist.
        content.RequireText(
            "twspace.text.weapon-family." + weapon.Family.ToString().ToLowerInvariant(),
            source
        );
        // Beams must use exactly 0, and every other projectile must use 50 to 200,000. A beam at
        // 300 fails, and so does a missile at 0 or NaN.
        bool invalidSpeed = weapon.Projectile == ProjectileKind.Beam
            ? weapon.ProjectileSpeedMetersPerSecond != 0f
            : !float.IsFinite(weapon.ProjectileSpeedMetersPerSecond) ||
                weapon.ProjectileSpeedMetersPerSecond is < 50f or > 200000f;
        if (invalidSpeed)
            throw new InvalidDataException(
                $"{source}: a beam uses projectileSpeedMetersPerSecond 0; other projectiles use 50–200,000."
            );
        // Salvo time is bounded by the weapon's own reload time: salvoSeconds 2 with reloadSeconds
        // 1.5 fails.
        if (
            !float.IsFinite(weapon.SalvoSeconds) || weapon.SalvoSeconds < 0f ||
            weapon.SalvoSeconds > weapon.ReloadSeconds ||
            !float.IsFinite(weapon.InterceptChance) || weapon.InterceptChance is < 0f or > 1f
        )
            throw new InvalidDataException(
                $"{source}: use salvoSeconds from 0 up to reloadSeconds and interceptChance 0–1."
            );
        // By operator precedence, the last test is one && pair. Any projectile may use 0, but a
        // value above 0 is rejected unless the weapon fires missiles.
        if (
            !float.IsFinite(weapon.InterceptResistance) ||
            weapon.InterceptResistance is < 0f or > 1f ||
            weapon.InterceptResistance > 0f && weapon.Projectile != ProjectileKind.Missile
        )
            throw new InvalidDataException(
                $"{source}: interceptResistance must be 0–1, and only a missile weapon has one."
            );
    }

    internal static void ValidateShip(
        ContentCatalog content,
        ShipDefinition ship,
        string source
    ) {
        // Must pass before the two text keys below, which are built from the role's member name.
        if (!Enum.IsDefined(ship.Role))
            throw new InvalidDataException($"{source}: supply a valid role.");
        content.RequireText($"twspace.text.ship-role.{ship.Role.ToString().ToLowerInvariant()}", source);
        content.RequireText(
            $"twspace.text.ship-specialisation.{ship.Role.ToString().ToLowerInvariant()}", source
        );
        content.ArmourClasses.Find(ship.ArmourClassId, $"{source} armourClassId");
        content.TargetClasses.Find(ship.TargetClassId, $"{source} targetClassId");
        // Compares two booleans, so a mismatch passes and a match throws. Points 100 with no type
        // gives true == true and throws; points 0 with a type gives false == false and throws. A
        // NaN ShieldPoints counts as not above zero, so with a type id it fails here before the
        // finite test below.
        if ((ship.ShieldPoints > 0f) == (ship.ShieldTypeId == null))
            throw new InvalidDataException(
                $"{source}: supply shieldTypeId exactly when shieldPoints is above zero."
            );
        if (ship.ShieldTypeId != null)
            content.ShieldTypes.Find(ship.ShieldTypeId, $"{source} shieldTypeId");
        if (
            !float.IsFinite(ship.ShieldPoints) || ship.ShieldPoints < 0f ||
            !float.IsFinite(ship.ShieldRegenPerSecond) || ship.ShieldRegenPerSecond < 0f ||
            ship.ShieldPoints == 0f && ship.ShieldRegenPerSecond > 0f
        )
            throw new InvalidDataException(
                $"{source}: shieldPoints and shieldRegenPerSecond must be zero or more, and a ship without shields regenerates none."
            );
        // Only a lower bound applies to damagePercent; no upper limit is enforced.
        if (
            !float.IsFinite(ship.DamagePercent) ||
            ship.DamagePercent <= 0f
        )
            throw new InvalidDataException(
                $"{source}: damagePercent must be above zero."
            );
        if (
            !float.IsFinite(ship.TurnDegreesPerSecond) ||
            ship.TurnDegreesPerSecond is <= 0f or > 3600f ||
            !float.IsFinite(ship.AccelerationSeconds) ||
            ship.AccelerationSeconds is <= 0f or > 600f
        )
            throw new InvalidDataException(
                $"{source}: turnDegreesPerSecond must be above 0 up to 3600 and accelerationSeconds above 0 up to 600."
            );
        // Uses ordinal comparison, so ids differing only in case count as different. A list like
        // two copies of the same id gives Distinct().Count() 1 against Length 2 and fails. The
        // null tests guard the Find loop and the hardpoint checks below.
        if (
            ship.Hardpoints == null || ship.AbilityIds == null ||
            ship.AbilityIds.Length > MaximumAbilitiesPerShip ||
            ship.AbilityIds.Distinct(StringComparer.Ordinal).Count() != ship.AbilityIds.Length
        )
            throw new InvalidDataException(
                $"{source}: supply a hardpoints array and up to {MaximumAbilitiesPerShip} different abilityIds."
            );
        foreach (string id in ship.AbilityIds)
            content.BattleAbilities.Find(id, $"{source} abilityIds");
        // A ship without hardpoints stops here, so none of the weaponId, handling, hardpoint or
        // engine rules below apply to it.
        if (ship.Hardpoints.Length == 0) return;
        // A ship with hardpoints may not keep a ship-level weaponId or use dogfight handling.
        if (ship.WeaponId != null || ship.Handling == ShipHandling.Dogfight)
            throw new InvalidDataException(
                $"{source}: a ship with hardpoints carries its weapons on them; remove weaponId, and use line or skirmish handling."
            );
        // Both totals add up count minimums, so they describe the worst roll a design can get.
        int leastHardpoints = 0;
        int engines = 0;
        foreach (HardpointDefinition hardpoint in ship.Hardpoints) {
            if (hardpoint == null)
                throw new InvalidDataException($"{source}: remove the null hardpoint.");
            // A minimum of 0 is allowed, which makes a hardpoint kind optional; the bound of 48
            // applies to each entry separately.
            hardpoint.Count.Validate(source, "hardpoints count", 0, MaximumHardpointsPerKind);
            ContentRules.RequirePositive(hardpoint.HullShare, source, "hardpoints hullShare");
            // This total counts the minimum of every hardpoint kind, not only weapon mounts. The
            // check after the loop therefore asks only that the design always rolls at least one
            // hardpoint of any kind.
            leastHardpoints += hardpoint.Count.Minimum;
            // Only engine minimums count, so a moving ship must have at least one engine even on
            // its lowest roll.
            if (hardpoint.Kind == HardpointKind.Engine)
                engines += hardpoint.Count.Minimum;
            // A weapon hardpoint must have a weaponId and any other kind must not; the two
            // booleans must agree.
            if ((hardpoint.Kind == HardpointKind.Weapon) != (hardpoint.WeaponId != null))
                throw new InvalidDataException(
                    $"{source}: a weapon hardpoint needs weaponId, and other hardpoints have none."
                );
            if (hardpoint.WeaponId != null)
                content.Weapons.Find(
                    hardpoint.WeaponId,
                    $"{source} hardpoints weaponId"
                );
            // Every hardpoint that is not a hangar must leave all craft fields at their zero or
            // null values. The continue then skips the hangar checks below.
            if (hardpoint.Kind != HardpointKind.Hangar) {
                if (
                    hardpoint.CraftSquadronId != null || hardpoint.CraftPerLaunch != 0 ||
                    hardpoint.CraftPerHangar != 0 || hardpoint.LaunchSeconds != 0f ||
                    hardpoint.CraftPerBattle != null
                )
                    throw new InvalidDataException(
                        $"{source}: only a hangar hardpoint has craft values."
                    );
                continue;
            }
            // craftPerHangar must lie between craftPerLaunch and 64: launch 4 with hangar 3 fails,
            // and so does launch 2 with hangar 65. launchSeconds runs from 1 to 600 inclusive.
            if (
                hardpoint.CraftSquadronId == null ||
                hardpoint.CraftPerLaunch < 1 ||
                hardpoint.CraftPerHangar < hardpoint.CraftPerLaunch ||
                hardpoint.CraftPerHangar > 64 || !float.IsFinite(hardpoint.LaunchSeconds) ||
                hardpoint.LaunchSeconds is < 1f or > 600f ||
                hardpoint.CraftPerBattle == null
            )
                throw new InvalidDataException(
                    $"{source}: a hangar needs craftSquadronId, craftPerLaunch from 1, craftPerHangar from craftPerLaunch up to 64, launchSeconds 1–600 and craftPerBattle."
                );
            // The per-battle range starts no lower than one launch's worth of craft and ends at
            // MaximumCraftPerBattle.
            hardpoint.CraftPerBattle.Validate(
                source,
                "hardpoints craftPerBattle",
                hardpoint.CraftPerLaunch,
                MaximumCraftPerBattle
            );
            // Follows the hangar's squadron to its ship, so both entries must be in the catalog
            // when this ship is validated.
            SquadronDefinition squadron = content.Squadrons.Find(
                hardpoint.CraftSquadronId,
                $"{source} hardpoints craftSquadronId"
            ).Definition;
            ShipDefinition craft = content.Ships.Find(
                squadron.ShipId,
                $"{source} craft shipId"
            ).Definition;
            // Carried craft cannot have hardpoints of their own, so a hangar craft can never carry
            // a hangar. It must also have a speed above zero.
            if (craft.Hardpoints.Length != 0 || craft.SpeedMetersPerSecond <= 0f)
                throw new InvalidDataException(
                    $"{source}: hangar craft must be moving ships without hardpoints."
                );
        }
        // Checked after the loop, so an empty minimum total is reported only once every entry has
        // passed its own checks.
        if (leastHardpoints < 1)
            throw new InvalidDataException(
                $"{source}: every design needs at least one hardpoint; raise a hardpoint count minimum."
            );
        // A ship with speed 0 may have no engine hardpoint at all.
        if (ship.SpeedMetersPerSecond > 0f && engines < 1)
            throw new InvalidDataException(
                $"{source}: a moving ship with hardpoints needs at least one engine hardpoint."
            );
    }

    /// <summary>
    /// A null squadronId means there is nothing to check. Otherwise the squadron must hold exactly
    /// one battle ship that does not move and has hardpoints.
    /// </summary>
    internal static void ValidateStationSquadron(
        ContentCatalog content,
        string squadronId,
        string source
    ) {
        if (squadronId == null) return;
        SquadronDefinition squadron = content.Squadrons.Find(
            squadronId,
            $"{source} battleSquadronId"
        ).Definition;
        ShipDefinition ship = content.Ships.Find(
            squadron.ShipId,
            $"{source} battleSquadronId shipId"
        ).Definition;
        if (
            squadron.BattleShipCount != 1 || ship.SpeedMetersPerSecond != 0f ||
            ship.Hardpoints.Length == 0
        )
            throw new InvalidDataException(
                $"{source}: battleSquadronId must name a squadron of one battle ship with speed 0 and hardpoints."
            );
    }

    /// <summary>
    /// Each nested section is tested for null before its own Validate is called, since calling
    /// Validate on a null section would throw.
    /// </summary>
    internal static void ValidateBattle(BattleDefinition battle, string source) {
        // Time limit runs from 1 minute to 4 hours (60 to 14,400 seconds), and retreat from 1 to
        // 300 seconds, all bounds inclusive.
        bool invalid = !float.IsFinite(battle.TimeLimitSeconds) ||
            battle.TimeLimitSeconds is < 60f or > 14400f ||
            !float.IsFinite(battle.RetreatSeconds) ||
            battle.RetreatSeconds is < 1f or > 300f;
        if (invalid)
            throw new InvalidDataException(
                $"{source}: use timeLimitSeconds 60–14,400 and retreatSeconds 1–300."
            );
        invalid = !float.IsFinite(battle.FocusEffectPercent) ||
            battle.FocusEffectPercent is < 0f or > 100f;
        if (invalid)
            throw new InvalidDataException(
                $"{source}: focusEffectPercent must be 0–100."
            );
        if (battle.FocusFire == null)
            throw new InvalidDataException(
                $"{source}: focusFire must be an object, or left out for the defaults."
            );
        battle.FocusFire.Validate(source);
        if (battle.Stats == null)
            throw new InvalidDataException(
                $"{source}: stats must be an object, or left out for the defaults."
            );
        battle.Stats.Validate(source);
        // These four are null-checked together, but Movement and Turrets are only validated
        // further down, after SquadronOptions.
        if (
            battle.JumpIn == null || battle.Ai == null || battle.Movement == null ||
            battle.Turrets == null
        )
            throw new InvalidDataException(
                $"{source}: supply jumpIn, ai, movement and turrets."
            );
        if (battle.Retreat == null)
            throw new InvalidDataException($"{source}: retreat is required.");
        battle.Retreat.Validate(source);
        battle.JumpIn.Validate(source);
        battle.Ai.Validate(source);
        if (battle.SquadronOptions == null)
            throw new InvalidDataException(
                $"{source}: squadronOptions must not be null."
            );
        battle.SquadronOptions.Validate(source);
        battle.Movement.Validate(source);
        battle.Turrets.Validate(source);
        if (battle.Facing == null)
            throw new InvalidDataException(
                $"{source}: facing must be an object, or left out for the defaults."
            );
        battle.Facing.Validate(source);
        if (battle.Morale == null)
            throw new InvalidDataException(
                $"{source}: morale must be an object, or left out for the defaults."
            );
        battle.Morale.Validate(source);
        // Done last, after JumpIn has passed its own checks. With timeLimitSeconds 600, a
        // fullFleetSeconds of 600 or more fails.
        if (battle.JumpIn.FullFleetSeconds >= battle.TimeLimitSeconds)
            throw new InvalidDataException(
                $"{source}: jumpIn fullFleetSeconds must end before timeLimitSeconds, so the whole fleet can fight."
            );
    }
}
