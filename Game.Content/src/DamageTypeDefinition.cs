/*
 * Describes a damage type: a shield multiplier, per-armour multipliers keyed by ordinal id, and
 * the timings of disabling.
 */
namespace Game.Content;

public sealed record DamageTypeDefinition : IContentDefinition {
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required float ShieldMultiplier { get; init; }
    public Dictionary<string, float> ArmourMultipliers { get; set; } = new(StringComparer.Ordinal);
    public float DisableSeconds { get; init; }
    public float DisableRecoverySeconds { get; init; }
}
