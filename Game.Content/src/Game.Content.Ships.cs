/*
 * Declares immutable content records for a ship segment catalog, which pairs an identifier and a
 * kit identifier with a set of measure bands and an array of examples. Segment and engine records
 * describe hull dimensions, joins, parts and engine placement. Every property is init-only, and
 * each `required` one must be set in the object initializer or construction fails to compile.
 */
namespace Game.Content {
    public sealed record ShipSegmentBandsDefinition : System.IEquatable<ShipSegmentBandsDefinition>
    {
        public required ShipMeasureBandDefinition DetailRatio { get; init; }
        public required ShipMeasureBandDefinition HullMasses { get; init; }
        public required ShipMeasureBandDefinition LayerTiers { get; init; }
        public required ShipMeasureBandDefinition PartCount { get; init; }
        public required ShipMeasureBandDefinition Outlets { get; init; }
        public required ShipMeasureBandDefinition SternOutlets { get; init; }
        public required ShipMeasureBandDefinition Housings { get; init; }
        public required ShipMeasureBandDefinition EngineSpread { get; init; }
        public required ShipMeasureBandDefinition FittingSpacing { get; init; }
        public required ShipMeasureBandDefinition LengthBreadth { get; init; }
        public required ShipMeasureBandDefinition HeightLength { get; init; }
        /// <summary>
        /// Not required, so it defaults to 0 when omitted, and All does not yield it.
        /// </summary>
        public int LateralExamples { get; init; }

        /// <summary>
        /// Yields the eleven bands in declaration order, each paired with a camel-case key, so
        /// callers can loop over them generically instead of naming each property. Being an
        /// iterator, it runs only when enumerated.
        /// </summary>
        internal System.Collections.Generic.IEnumerable<(string Key, ShipMeasureBandDefinition Band)> All()
        {
            yield return ("detailRatio", DetailRatio);
            yield return ("hullMasses", HullMasses);
            yield return ("layerTiers", LayerTiers);
            yield return ("partCount", PartCount);
            yield return ("outlets", Outlets);
            yield return ("sternOutlets", SternOutlets);
            yield return ("housings", Housings);
            yield return ("engineSpread", EngineSpread);
            yield return ("fittingSpacing", FittingSpacing);
            yield return ("lengthBreadth", LengthBreadth);
            yield return ("heightLength", HeightLength);
        }
    }

    public sealed record ShipSegmentDefinition : System.IEquatable<ShipSegmentDefinition>
    {
        public required string Role { get; init; }
        public required float HullLength { get; init; }
        /// <summary>
        /// Only Role, HullLength and Parts must be given; these dimensions and the offsets and
        /// joins below default to 0 when left out.
        /// </summary>
        public float HullBreadth { get; init; }
        public float HullHeight { get; init; }
        public float AnchorOffsetY { get; init; }
        public float ForeJoin { get; init; }
        public float AftJoin { get; init; }
        public required ShipSegmentPartDefinition[] Parts { get; init; }
    }

    public sealed record ShipSegmentEngineDefinition : System.IEquatable<ShipSegmentEngineDefinition>
    {
        public required PositionDefinition Offset { get; init; }
        public required PositionDefinition Size { get; init; }
        public required string ModuleId { get; init; }
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool Housing { get; init; }
    }

    public sealed record ShipSegmentCatalogDefinition : IContentDefinition, System.IEquatable<ShipSegmentCatalogDefinition>
    {
        public required string Id { get; init; }
        public required string KitId { get; init; }
        public required ShipSegmentBandsDefinition Bands { get; init; }
        /// <summary>
        /// `required` only forces the property to be assigned, so the array may still be empty.
        /// </summary>
        public required ShipSegmentExampleDefinition[] Examples { get; init; }
    }
}
