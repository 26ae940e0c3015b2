using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// A generative ship definition: the content-driven source for
    /// factory-generated ships. The generator draws a hull+engine combination,
    /// morph vectors, and a design from these ranges.
    /// </summary>
    public sealed class ShipKitDefinition
    {
        /// <summary>
        /// Defaults to empty rather than null, so an id is always a non-null string even when
        /// omitted.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("nameKey")]
        public string? NameKey { get; init; }

        /// <summary>
        /// Root hull modules this kit may pick from.
        /// </summary>
        [JsonPropertyName("hulls")]
        public string[]? Hulls { get; init; }

        /// <summary>
        /// Engine module ids.
        /// </summary>
        [JsonPropertyName("engines")]
        public string[]? Engines { get; init; }

        /// <summary>
        /// Lateral wings required on large ships.
        /// </summary>
        [JsonPropertyName("largeRequiredLateralWings")]
        public string[]? LargeRequiredLateralWings { get; init; }

        /// <summary>
        /// Large-ship morph ranges.
        /// </summary>
        [JsonPropertyName("largeLengthBreadthRatio")]
        public FloatRangeDefinition? LargeLengthBreadthRatio { get; init; }

        /// <summary>
        /// Null when omitted; with nullable annotations respected, only this nullable type accepts
        /// a JSON null.
        /// </summary>
        [JsonPropertyName("largeHeightLengthRatio")]
        public FloatRangeDefinition? LargeHeightLengthRatio { get; init; }

        /// <summary>
        /// Size-bucket proportion templates.
        /// </summary>
        [JsonPropertyName("hullProportions")]
        public ShipHullProportion[]? HullProportions { get; init; }

        /// <summary>
        /// Large-side proportion templates.
        /// </summary>
        [JsonPropertyName("largeHullProportions")]
        public ShipHullProportion[]? LargeHullProportions { get; init; }

        /// <summary>
        /// Extents are expressed in hull lengths, so each component scales with the chosen hull's
        /// length.
        /// </summary>
        [JsonPropertyName("maximumExtentsInHullLengths")]
        public PositionDefinition? MaximumExtentsInHullLengths { get; init; }

        /// <summary>
        /// Structural share of the ship at large scale.
        /// </summary>
        [JsonPropertyName("largeStructuralPartFraction")]
        public float LargeStructuralPartFraction { get; init; }

        /// <summary>
        /// Like the other floors here, zero when omitted, which places no lower limit.
        /// </summary>
        [JsonPropertyName("minimumHullLengthFraction")]
        public float MinimumHullLengthFraction { get; init; }

        [JsonPropertyName("largeMinimumHullLengthFraction")]
        public float LargeMinimumHullLengthFraction { get; init; }

        [JsonPropertyName("minimumHullFootprintFraction")]
        public float MinimumHullFootprintFraction { get; init; }

        /// <summary>
        /// Large-side footprint floor.
        /// </summary>
        [JsonPropertyName("largeMinimumHullFootprintFraction")]
        public float LargeMinimumHullFootprintFraction { get; init; }

        /// <summary>
        /// Zero when omitted.
        /// </summary>
        [JsonPropertyName("minimumLengthMeters")]
        public float MinimumLengthMeters { get; init; }

        [JsonPropertyName("referenceModelId")]
        public string? ReferenceModelId { get; init; }
    }
}
