/*
 * Converts a PlanetShaderVariationDefinition to and from a compact binary payload by describing
 * its properties once, in a static table of named write and read pairs. Serialize hands the value
 * and the table to PortableType.Write. Deserialize builds a PortablePayloadReader over the bytes
 * and hands the same table to PortableType.Read. The table alone therefore decides which
 * properties travel. Most properties are float ranges carried by FloatRangeDefinition, while the
 * ice and city colours are carried by PositionDefinition.
 */
using Game.Map;
using Game.Procedural;
using Path = System.IO.Path;

namespace Game.Content;

internal static partial class GeneratedDefinitionCodec
{
    /// <summary>
    /// Being nested in the partial codec class gives it direct access to the codec's Required,
    /// PortableType and TemporarySidecarFilePrefix members, and being private keeps it reachable
    /// only from inside the codec.
    /// </summary>
    private sealed class PlanetShaderVariationDefinitionPortableSerializer
    {
        /// <summary>
        /// Both directions use this one array: each entry pairs a property name with a lambda that
        /// writes the property and a lambda that rebuilds it. An entry's read lambda must therefore
        /// consume exactly the form its write lambda produced. Neither Serialize nor Deserialize
        /// has any other description of the type, so adding, removing or editing an entry changes
        /// both at once.
        /// </summary>
        private static readonly PortableField<PlanetShaderVariationDefinition>[] _fields =
        [
            new PortableField<PlanetShaderVariationDefinition>("TerrainFrequency", write: static (writer, value) => Required(value.TerrainFrequency, nameof(value.TerrainFrequency)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudDriftSpeed", write: static (writer, value) => Required(value.CloudDriftSpeed, nameof(value.CloudDriftSpeed)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudWarpStrength", write: static (writer, value) => Required(value.CloudWarpStrength, nameof(value.CloudWarpStrength)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudWarpFrequency", write: static (writer, value) => Required(value.CloudWarpFrequency, nameof(value.CloudWarpFrequency)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudWarpSpeed", write: static (writer, value) => Required(value.CloudWarpSpeed, nameof(value.CloudWarpSpeed)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("WaveTiling", write: static (writer, value) => Required(value.WaveTiling, nameof(value.WaveTiling)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("WaveSpeed", write: static (writer, value) => Required(value.WaveSpeed, nameof(value.WaveSpeed)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("DetailTiling", write: static (writer, value) => Required(value.DetailTiling, nameof(value.DetailTiling)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("PolarStart", write: static (writer, value) => Required(value.PolarStart, nameof(value.PolarStart)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("PolarWidth", write: static (writer, value) => Required(value.PolarWidth, nameof(value.PolarWidth)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("MinimumIceColor", write: static (writer, value) => value.MinimumIceColor.WritePortableBinary(writer), read: static reader => PositionDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("MaximumIceColor", write: static (writer, value) => value.MaximumIceColor.WritePortableBinary(writer), read: static reader => PositionDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("MinimumCityColor", write: static (writer, value) => value.MinimumCityColor.WritePortableBinary(writer), read: static reader => PositionDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("MaximumCityColor", write: static (writer, value) => value.MaximumCityColor.WritePortableBinary(writer), read: static reader => PositionDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("RimPower", write: static (writer, value) => Required(value.RimPower, nameof(value.RimPower)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("ForwardScatterPower", write: static (writer, value) => Required(value.ForwardScatterPower, nameof(value.ForwardScatterPower)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("PolarMaskPower", write: static (writer, value) => Required(value.PolarMaskPower, nameof(value.PolarMaskPower)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("DetailStrength", write: static (writer, value) => Required(value.DetailStrength, nameof(value.DetailStrength)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CoastlineSharpness", write: static (writer, value) => Required(value.CoastlineSharpness, nameof(value.CoastlineSharpness)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("WaterSmoothness", write: static (writer, value) => Required(value.WaterSmoothness, nameof(value.WaterSmoothness)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("IceSmoothness", write: static (writer, value) => Required(value.IceSmoothness, nameof(value.IceSmoothness)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CityDetailTiling", write: static (writer, value) => Required(value.CityDetailTiling, nameof(value.CityDetailTiling)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CityLimbExponent", write: static (writer, value) => Required(value.CityLimbExponent, nameof(value.CityLimbExponent)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("HabitationNightStrength", write: static (writer, value) => Required(value.HabitationNightStrength, nameof(value.HabitationNightStrength)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudCoverageGain", write: static (writer, value) => Required(value.CloudCoverageGain, nameof(value.CloudCoverageGain)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudShadowDarkening", write: static (writer, value) => Required(value.CloudShadowDarkening, nameof(value.CloudShadowDarkening)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("RingShadowFloor", write: static (writer, value) => Required(value.RingShadowFloor, nameof(value.RingShadowFloor)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("AtmosphereScatter", write: static (writer, value) => Required(value.AtmosphereScatter, nameof(value.AtmosphereScatter)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudNormalStrength", write: static (writer, value) => Required(value.CloudNormalStrength, nameof(value.CloudNormalStrength)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader)),
            new PortableField<PlanetShaderVariationDefinition>("CloudNormalSmoothing", write: static (writer, value) => Required(value.CloudNormalSmoothing, nameof(value.CloudNormalSmoothing)).WritePortableBinary(writer), read: static reader => FloatRangeDefinition.ReadPortableBinary(reader))
        ];

        /// <summary>
        /// Output goes into the caller's writer and nothing is returned, so the caller owns the
        /// writer and whatever it has produced.
        /// </summary>
        public static void Serialize(
            PlanetShaderVariationDefinition value,
            string temporarySidecarDirectory,
            PortablePayloadWriter writer,
            List<string> temporarySidecarPaths)
        {
            // Fully qualified call to the codec's shared PortableType helper. It hands over the
            // value together with _fields, so the writer sees this type only through the field
            // table.
            Game.Content.GeneratedDefinitionCodec.PortableType.Write(writer, value, _fields);
        }

        /// <summary>
        /// Rebuilds a definition from bytes produced by Serialize. The caller's sidecar directory
        /// and path list are handed on to the reader rather than used here.
        /// </summary>
        public static PlanetShaderVariationDefinition Deserialize(
            ReadOnlySpan<byte> payload,
            string temporarySidecarDirectory,
            List<string> temporarySidecarPaths)
        {
            // A new reader is created on each call over the caller's span, so no reader state
            // carries over from one payload to the next. It receives the caller's directory and
            // path list plus the codec-wide TemporarySidecarFilePrefix.
            PortablePayloadReader reader = PortablePayloadReader.CreateForPayload(payload, temporarySidecarDirectory, temporarySidecarPaths, TemporarySidecarFilePrefix);
            // Uses the same _fields array as Serialize, which pairs each read lambda with the
            // write lambda that produced its bytes. The `in` modifier passes the reader by
            // read-only reference instead of by value.
            return Game.Content.GeneratedDefinitionCodec.PortableType.Read(_fields, in reader);
        }
    }
}
