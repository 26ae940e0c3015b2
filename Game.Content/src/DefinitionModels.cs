/*
 * Immutable content definitions for ship roles, weapons, armor, computers, hulls, game modes, AI
 * leader personalities, galaxy shapes and settlement visuals. Every class is sealed with init-only
 * properties, so values are fixed once the object is built. Members marked required must be set in
 * the creating initializer. Optional members are nullable or carry defaults. Classes refer to each
 * other by string ids such as RoleId, SizeId and SlotKindId, and only nest objects directly for
 * hardpoints, nodes, shape parts and settlement visual pieces. None of the classes holds logic or
 * checks values.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// The weapon slot minimums may be null, while the armor and computer minimums are required ints
/// and must always be given.
/// </summary>
public sealed class ShipRoleDefinition {
  public required string Id { get; init; }
  public required string DescriptionKey { get; init; }
  public required string[] ValidSizeIds { get; init; }
  public WeaponSlotRequirementDefinition[]? MinimumWeaponSlots { get; init; }
  public required int MinimumArmorSlots { get; init; }
  public required int MinimumComputerSlots { get; init; }
}

/// <summary>
/// One size-and-count pair; an array of these lists weapon slot minimums per size, as used by
/// ShipRoleDefinition and HullDefinition.
/// </summary>
public sealed class WeaponSlotRequirementDefinition {
  public required string Size { get; init; }
  public required int Count { get; init; }
}

public sealed class WeaponSlotDefinition {
  public required string Id { get; init; }
  public required string SlotKindId { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
}

public sealed class WeaponSizeDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
}

/// <summary>
/// Tier defaults to 0 when not set. Each multiplier and the base fire interval default to 1, which
/// leaves a value unchanged when multiplied by it.
/// </summary>
public sealed class WeaponTechnologyDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required string Family { get; init; }
  public required string SlotKindId { get; init; }
  public required string SizeId { get; init; }
  public int Tier { get; init; }
  public float BaseDamageMultiplier { get; init; } = 1f;
  public float DamageMultiplierPerTier { get; init; } = 1f;
  public float BaseFireInterval { get; init; } = 1f;
  public float FireIntervalMultiplierPerTier { get; init; } = 1f;
}

/// <summary>
/// The four bonus and resistance values default to 0 when not set. InertiaMultiplier defaults to 1,
/// the neutral value for a multiplier.
/// </summary>
public sealed class ArmorDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required string SlotKindId { get; init; }
  public required string[] ValidSizeIds { get; init; }
  public float StructureBonus { get; init; }
  public float ShieldBonus { get; init; }
  public float StructureResistance { get; init; }
  public float ShieldResistance { get; init; }
  public float InertiaMultiplier { get; init; } = 1f;
}

/// <summary>
/// AccuracyBonus defaults to 0 and TargetingRangeMultiplier to 1 when not set. SpecialAbilityId
/// stays null when no ability is given.
/// </summary>
public sealed class ComputerDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required string SlotKindId { get; init; }
  public required string[] ValidSizeIds { get; init; }
  public float AccuracyBonus { get; init; }
  public float TargetingRangeMultiplier { get; init; } = 1f;
  public string? SpecialAbilityId { get; init; }
}

/// <summary>
/// MinimumWeaponSlots is the only optional member here. Every other member, including each array,
/// must be supplied when the hull is created. The three minimum members have the same shapes as
/// those on ShipRoleDefinition.
/// </summary>
public sealed class HullDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string ShortNameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required string FlavorKey { get; init; }
  public required string RoleId { get; init; }
  public required string SizeId { get; init; }
  /// <summary>
  /// Two separate arrays of legacy code strings: the hull's own codes and the codes it upgrades
  /// from.
  /// </summary>
  public required string[] LegacyCodes { get; init; }
  public required string[] UpgradesFromLegacyCodes { get; init; }
  public required string[] CollisionRadiusSetIds { get; init; }
  public required float BaseStructurePoints { get; init; }
  public required float BaseShieldPoints { get; init; }
  public required float BaseArmorPoints { get; init; }
  public required float BaseThrust { get; init; }
  public required float BaseMass { get; init; }
  public required float[] StructureProgression { get; init; }
  public required float BaseShieldRecharge { get; init; }
  public required float BaseArmorRecharge { get; init; }
  public required float BaseStructureRegeneration { get; init; }
  public required float BaseDetectionRange { get; init; }
  public required float BaseOpticalRange { get; init; }
  public required string OpticalTexture { get; init; }
  /// <summary>
  /// Barrel counts are stored as a plain int array, with no link to the Weapons hardpoints declared
  /// in this class.
  /// </summary>
  public required int[] BarrelCounts { get; init; }
  public required HardpointDefinition[] Weapons { get; init; }
  public required HardpointDefinition[] Armors { get; init; }
  public required HardpointDefinition[] Computers { get; init; }
  public required NodeDefinition[] Nodes { get; init; }
  public WeaponSlotRequirementDefinition[]? MinimumWeaponSlots { get; init; }
  public required int MinimumArmorSlots { get; init; }
  public required int MinimumComputerSlots { get; init; }
  public required string WeaponMountRule { get; init; }
  public required string ValidationRule { get; init; }
}

/// <summary>
/// One node of a hull, as HullDefinition.Nodes lists them.
/// </summary>
public sealed class NodeDefinition {
}

public sealed class GameModeDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
}

/// <summary>
/// The six priority and aversion values are required floats with no range enforced here.
/// </summary>
public sealed class AiLeaderPersonalityDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required float ExpansionPriority { get; init; }
  public required float DefensePriority { get; init; }
  public required float MilitaryPriority { get; init; }
  public required float EconomicPriority { get; init; }
  public required float ResearchPriority { get; init; }
  public required float RiskAversion { get; init; }
}

public sealed class SandboxGalaxyShapeDefinition {
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required SandboxShapePartDefinition[] Parts { get; init; }
}

/// <summary>
/// MarkerRing must always be present. The initial visuals, population thresholds and development
/// arrays may each be null.
/// </summary>
public sealed class SettlementVisualDefinition {
  public required string Kind { get; init; }
  public required string Texture { get; init; }
  public required float BaseSize { get; init; }
  public required MarkerRingDefinition MarkerRing { get; init; }
  public SettlementInitialVisualDefinition[]? InitialVisuals { get; init; }
  public PopulationVisualThresholdDefinition[]? PopulationThresholds { get; init; }
  public SettlementDevelopmentDefinition[]? Development { get; init; }
}

public sealed class MarkerRingDefinition {
  public required string Texture { get; init; }
  /// <summary>
  /// Rgb is a float array whose length is not fixed or checked in this class. Alpha and Size are
  /// separate required floats.
  /// </summary>
  public required float[] Rgb { get; init; }
  public required float Alpha { get; init; }
  public required float Size { get; init; }
}

public sealed class SettlementInitialVisualDefinition {
  /// <summary>
  /// When and Max are kept as raw strings and are not parsed here. Max may be null.
  /// </summary>
  public required string When { get; init; }
  public string? Max { get; init; }
  public required float Scale { get; init; }
}

/// <summary>
/// Min is required while When and Max may be null. Growth is null when no growth visual is given.
/// </summary>
public sealed class PopulationVisualThresholdDefinition {
  public required string Min { get; init; }
  public string? When { get; init; }
  public string? Max { get; init; }
  public required string Texture { get; init; }
  public required float HoldSeconds { get; init; }
  public required float Scale { get; init; }
  public GrowthVisualDefinition? Growth { get; init; }
}

/// <summary>
/// Start, Peak and End are three required floats, with no ordering between them enforced here.
/// </summary>
public sealed class GrowthVisualDefinition {
  public required float Start { get; init; }
  public required float Peak { get; init; }
  public required float End { get; init; }
}
