/*
 * Holds one size multiplier for each tactical formation symbol, looked up by enum through Of, and
 * checks them when content loads. Validate walks every BattleIconSymbol value through Of, so the
 * switch and the enum must stay in step.
 */
namespace Game.Content;

/// <summary>
/// The multiplier each tactical formation symbol is drawn at, relative to the size the icon has designed it
/// at. Every class has its own.
/// </summary>
public sealed record BattleControlIconSymbolScalesDefinition
{
    public required float Fighter { get; init; }

    public required float Bomber { get; init; }

    public required float Corvette { get; init; }

    public required float Frigate { get; init; }

    public required float Capital { get; init; }

    public required float Carrier { get; init; }

    public required float Battery { get; init; }

    public required float Station { get; init; }

    /// <summary>The multiplier for a symbol.</summary>
    public float Of(BattleIconSymbol symbol)
    {
        // An enum value with no arm here throws ArgumentOutOfRangeException, and Validate would
        // pass that on instead of an InvalidDataException.
        return symbol switch
        {
            BattleIconSymbol.Fighter => Fighter,
            BattleIconSymbol.Bomber => Bomber,
            BattleIconSymbol.Corvette => Corvette,
            BattleIconSymbol.Frigate => Frigate,
            BattleIconSymbol.Capital => Capital,
            BattleIconSymbol.Carrier => Carrier,
            BattleIconSymbol.Battery => Battery,
            BattleIconSymbol.Station => Station,
            _ => throw new ArgumentOutOfRangeException(nameof(symbol), symbol, "The tactical icons have no size for this symbol.")
        };
    }

    internal void Validate(string source)
    {
        // The suffix is added once, so every message below reads as 'source symbolScales: ...'.
        source += " symbolScales";
        foreach (BattleIconSymbol symbol in Enum.GetValues<BattleIconSymbol>())
        {
            float value = Of(symbol);
            // float.IsFinite comes first so NaN and infinity fail. The message lowers the first
            // letter of the enum name, so Capital is reported as 'capital'.
            if (!float.IsFinite(value) || value < 0.2f || value > 4f)
                throw new InvalidDataException($"{source}: '{char.ToLowerInvariant(symbol.ToString()[0])}{symbol.ToString()[1..]}' must be 0.2–4.");
        }

        // The order is strict, so equal sizes such as fighter 1 and corvette 1 fail. Bomber,
        // carrier and battery are held only to the 0.2–4 range.
        if (!(Fighter < Corvette && Corvette < Frigate && Frigate < Capital && Capital < Station))
            throw new InvalidDataException(
                $"{source}: the sizes must grow from 'fighter' to 'corvette', 'frigate', 'capital' and 'station'.");
    }
}
