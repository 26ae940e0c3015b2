/*
 * Holds two immutable tuning records, one for a ship's power shortage and one per shield type,
 * each with an internal Validate step. Validate checks every field against fixed bounds through
 * BattleEffectRules and throws InvalidDataException at the first failure. Each check gets a dotted
 * path built from a root, so a message names the exact field along with the source. Shield types
 * are also checked against the content catalog's registered shield types.
 */
using System;
using System.IO;
using System.Text.Json;

namespace Game.Content;

/// <summary>
///     Tuning for a ship's power shortage: the hull share at which it fails,
///     the least power left, and the timing of brownouts.
/// </summary>
public sealed record BattleEffectShipPowerDefinition
{
    public required float FailHullShare { get; init; }

    public required float LeastPower { get; init; }

    public required FloatRangeDefinition BrownoutIntervalSeconds { get; init; }

    public required FloatRangeDefinition BrownoutSeconds { get; init; }

    internal void Validate(string source)
    {
        // Every field path starts with this root, so a failing check reports a path such as
        // "ships.power.leastPower".
        const string root = "ships.power";
        BattleEffectRules.Number(FailHullShare, 0.0F, 1.0F, source, root + ".failHullShare");
        BattleEffectRules.Number(LeastPower, 0.0F, 1.0F, source, root + ".leastPower");
        BattleEffectRules.Range(BrownoutIntervalSeconds, 0.5F, 120.0F, source, root + ".brownoutIntervalSeconds");
        BattleEffectRules.Range(BrownoutSeconds, 0.05F, 10.0F, source, root + ".brownoutSeconds");
        // This compares the longest brownout with the shortest gap between brownouts, so one can
        // never outlast its interval. For example, with an interval of 2–5 and a brownout maximum
        // of 2, the check fails because 2 >= 2, while a maximum of 1.9 passes.
        if(BrownoutSeconds.Maximum >= BrownoutIntervalSeconds.Minimum)
        {
            throw new InvalidDataException(source + ": effects '" + root + ".brownoutSeconds' must stay shorter than 'brownoutIntervalSeconds'.");
        }
    }
}

/// <summary>
///     Tunes how one shield type is drawn — its pattern, colour, faction
///     share, character, line width, cell scale, brightness, colour jitter,
///     and the ripple, spot and skid scales.
/// </summary>
public sealed record BattleEffectShieldTypeDefinition
{
    public required string ShieldTypeId { get; init; }

    public required BattleEffectShieldPattern Pattern { get; init; }

    public required ColorDefinition Color { get; init; }

    public required float FactionShare { get; init; }

    public required float Character { get; init; }

    public required float LineWidth { get; init; }

    public required FloatRangeDefinition CellScale { get; init; }

    public required FloatRangeDefinition Brightness { get; init; }

    /// <summary>
    /// Unlike its neighbours this property is not required, so when it is omitted it stays 0, which
    /// still passes the 0–1 check in Validate.
    /// </summary>
    public float ColorJitter { get; set; }

    public required float RippleScale { get; init; }

    public required float SpotScale { get; init; }

    public required float SkidScale { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        // The root is built before the id is checked, but a blank id throws before the root is
        // used in any message.
        string root = "shields.types." + ShieldTypeId;
        if(string.IsNullOrWhiteSpace(ShieldTypeId))
        {
            throw new InvalidDataException(source + ": effects shields types need a shieldTypeId.");
        }

        // The returned value is unused, and only the lookup itself matters here, with source and
        // path passed as its context.
        content.ShieldTypes.Find(ShieldTypeId, source + " " + root);
        // This rejects an integer value that has no named member in the enum.
        if(!Enum.IsDefined(Pattern))
        {
            throw new InvalidDataException(source + ": effects '" + root + ".pattern' is not a known pattern.");
        }

        BattleEffectRules.Color(Color, 8.0F, source, root + ".color");
        BattleEffectRules.Number(FactionShare, 0.0F, 1.0F, source, root + ".factionShare");
        BattleEffectRules.Number(Character, 0.0F, 4.0F, source, root + ".character");
        BattleEffectRules.Number(LineWidth, 0.0F, 0.4F, source, root + ".lineWidth");
        BattleEffectRules.Range(CellScale, 0.1F, 10.0F, source, root + ".cellScale");
        BattleEffectRules.Range(Brightness, 0.0F, 8.0F, source, root + ".brightness");
        BattleEffectRules.Number(ColorJitter, 0.0F, 1.0F, source, root + ".colorJitter");

        BattleEffectRules.Number(RippleScale, 0.0F, 8.0F, source, root + ".rippleScale");
        BattleEffectRules.Number(SpotScale, 0.0F, 8.0F, source, root + ".spotScale");
        BattleEffectRules.Number(SkidScale, 0.0F, 8.0F, source, root + ".skidScale");
    }
}
