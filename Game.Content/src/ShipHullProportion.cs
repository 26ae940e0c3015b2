/*
 * Holds one hull proportion template of three float ratios and two integer part counts; all are
 * required, so JSON missing any of them fails deserialization.
 */
namespace Game.Content
{
    /// <summary>
    /// Hull proportions for a kit.
    /// </summary>
    public sealed class ShipHullProportion
    {
        public required float LengthBreadthRatio { get; init; }

        public required float HeightLengthRatio { get; init; }

        public required float HullFootprintFraction { get; init; }

        public required int StructureParts { get; init; }

        public required int HullParts { get; init; }
    }
}
