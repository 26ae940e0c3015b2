/*
 * Supplies System.Text.Json source-generated serialization metadata for
 * StationSocketJoinDefinition arrays and for StellarAppearanceDefinition objects. Each Create_
 * method first defers to any custom converter registered in the options, and otherwise builds
 * metadata from the handlers and creators defined here. The array handler writes each element
 * through StationSocketJoinDefinitionSerializeHandler. The StellarAppearanceDefinition property
 * resolves its metadata through Options once and caches it.
 */
#nullable disable annotations

#pragma warning disable CS8618

namespace Game.Content
{
    internal sealed partial class GenerationFingerprintJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StationSocketJoinDefinition[]> Create_StationSocketJoinDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for the array type, the metadata built from
            // it is used and the generated handler below is never wired in.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::StationSocketJoinDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StationSocketJoinDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::StationSocketJoinDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StationSocketJoinDefinitionArraySerializeHandler
                };

                // ObjectCreator is null, so the library's array support handles building arrays on
                // read, while writes can use the fast-path handler given above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::StationSocketJoinDefinition>(options, objectInfo);
                // Default number handling means numbers are read and written only as JSON numbers,
                // not as quoted strings.
                jsonTypeInfo.NumberHandling = default;
            }
            // This is set on both branches, so converter-based and generated metadata alike report
            // this context as their resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void StationSocketJoinDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::StationSocketJoinDefinition[] value)
        {
            // A null array becomes a JSON null rather than an empty array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order, so an array of three definitions yields a JSON
            // array of three objects in the same order.
            for (int i = 0; i < value.Length; i++)
            {
                StationSocketJoinDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StellarAppearanceDefinition> StellarAppearanceDefinition
        {
            // The cast relies on Options returning metadata for exactly this type, and the
            // null-coalescing assignment means later reads skip the lookup.
            get => _StellarAppearanceDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StellarAppearanceDefinition>)Options.GetTypeInfo(typeof(global::StellarAppearanceDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StellarAppearanceDefinition> Create_StellarAppearanceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with the array, a registered custom converter takes precedence and the object
            // metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::StellarAppearanceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StellarAppearanceDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::StellarAppearanceDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::StellarAppearanceDefinition()
                    {
                        // The values arrive in an args array ordered like the constructor
                        // parameter metadata: index 0 is the string ClassId and indexes 1 through
                        // 18 are floats. Each cast unboxes, so an entry boxed as any type other
                        // than float would throw InvalidCastException.
                        ClassId = (string)args[0],
                        FlowStrength = (float)args[1],
                        FlowSpeed = (float)args[2],
                        SurfaceTiling = (float)args[3],
                        SurfaceContrast = (float)args[4],
                        LimbFloor = (float)args[5],
                        LimbPower = (float)args[6],
                        HotColorBlend = (float)args[7],
                        CellStrength = (float)args[8],
                        CellBias = (float)args[9],
                        HeatStart = (float)args[10],
                        HeatEnd = (float)args[11],
                        DarkHeat = (float)args[12],
                        RimPower = (float)args[13],
                        RimStrength = (float)args[14],
                        Phase = (float)args[15],
                        CoronaDiameterRatio = (float)args[16],
                        CoronaIntensity = (float)args[17],
                        RotationSpeed = (float)args[18]
                    },
                    PropertyMetadataInitializer = _ => StellarAppearanceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StellarAppearanceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::StellarAppearanceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = StellarAppearanceDefinitionSerializeHandler
                };

                // ObjectCreator is null, so deserialization goes through the parameterized
                // creator, which sets all 19 properties at once.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::StellarAppearanceDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // This matches the array method, tying the returned metadata to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
