/*
 * Classifies a ship by length against the composition rules' thresholds and gives the structural
 * minimums that each class must meet.
 */
namespace Game.Content;

internal static class ShipClassTiers
{
    /// <summary>
    /// Thresholds are tested from the largest down, so with the defaults 200, 650 and 1600 m a 700
    /// m ship is Cruiser and a 199 m ship is Small.
    /// </summary>
    internal static ShipClassTier Of(float lengthMeters, ShipCompositionDefinition rules)
        => lengthMeters >= rules.CapitalLengthMeters
            ? ShipClassTier.Capital
            : lengthMeters >= rules.CruiserLengthMeters
                ? ShipClassTier.Cruiser
                : lengthMeters >= rules.MediumLengthMeters
                    ? ShipClassTier.Medium
                    : ShipClassTier.Small;

    internal static int MinimumHullMasses(ShipClassTier tier) => tier switch
    {
        ShipClassTier.Capital => 5,
        ShipClassTier.Cruiser => 3,
        ShipClassTier.Medium => 2,
        _ => 1
    };

    internal static int MinimumLayerTiers(ShipClassTier tier) => tier switch
    {
        ShipClassTier.Cruiser => 2,
        ShipClassTier.Capital => 3,
        _ => 1
    };

    internal static int MinimumSternOutlets(ShipClassTier tier)
        => tier == ShipClassTier.Small ? 1 : 3;

    internal static bool UsesClassScale(ShipClassTier tier) => tier != ShipClassTier.Small;
}
