/*
 * Holds the tuning values for a planet shader as one immutable group; nothing here reads or
 * applies them.
 */
namespace Game.Content
{
    /// <summary>
    /// Being a sealed record, two definitions compare equal when every property matches, and a
    /// with-expression copies one while changing chosen values. Every property is required, so an
    /// object initializer that omits any of them fails to compile.
    /// </summary>
    public sealed record PlanetShaderDefinition
    {
        public required PositionDefinition TerrainFrequency { get; init; }
        public required PositionDefinition LatitudeFrequency { get; init; }
        public required PositionDefinition CloudFlow { get; init; }
        public required PositionDefinition CloudWarp { get; init; }
        public required PositionDefinition Waves { get; init; }
        public required float DetailTiling { get; init; }
        /// <summary>
        /// No check ties PolarStart to PolarEnd or bounds any float here; any value, including NaN,
        /// is stored as given.
        /// </summary>
        public required float PolarStart { get; init; }
        public required float PolarEnd { get; init; }
        public required PositionDefinition IceColor { get; init; }
        public required PositionDefinition CityColor { get; init; }
        public required float RimPower { get; init; }
        public required float ForwardScatterPower { get; init; }
        public required float PolarMaskPower { get; init; }
        public required float DetailStrength { get; init; }
        public required float CoastlineSharpness { get; init; }
        public required float WaterSmoothness { get; init; }
        public required float IceSmoothness { get; init; }
        public required float CityDetailTiling { get; init; }
        public required float CityLimbExponent { get; init; }
        public required float HabitationNightStrength { get; init; }
        public required float CloudCoverageGain { get; init; }
        public required float CloudShadowDarkening { get; init; }
        public required float RingShadowFloor { get; init; }
        public required float AtmosphereScatter { get; init; }
        public required float CloudNormalStrength { get; init; }
        public required float CloudNormalSmoothing { get; init; }
    }
}
