/*
 * Supplies System.Text.Json metadata and write paths for environment content: single
 * EnvironmentSourceDefinition objects, arrays of them, and EnvironmentVariationDefinition. The
 * property-info builders describe each member's getter, type and required and nullability rules.
 * The serialize handlers write JSON straight to a Utf8JsonWriter using pre-encoded property names.
 * The public JsonTypeInfo properties fetch their info from Options once and keep it in a backing
 * field, while the Create_ methods build info unless TryGetTypeInfoForRuntimeCustomConverter
 * supplies one. Array writing hands each element to the single-object handler, so both paths share
 * one property order and the same null checks.
 */
#nullable disable annotations
#nullable enable warnings

namespace Game.Content
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Immutable;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Encoded once and reused on every write, so the handlers never re-encode key names. The
        /// handler writes these literal camelCase names without consulting the options it was built
        /// with.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_weight = global::System.Text.Json.JsonEncodedText.Encode("weight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_descriptionKey = global::System.Text.Json.JsonEncodedText.Encode("descriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_modelId = global::System.Text.Json.JsonEncodedText.Encode("modelId");

        /// <summary>
        /// Builds the four property descriptors in the order ModelId, Weight, NameKey,
        /// DescriptionKey, which matches parameter positions 0 to 3 in
        /// EnvironmentSourceDefinitionCtorParamInit. Every setter throws InvalidOperationException,
        /// so reading JSON cannot assign these properties one at a time. Values must arrive through
        /// the parameter list instead.
        /// </summary>
        private static JsonPropertyInfo[] EnvironmentSourceDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] jsonPropertyInfos = new JsonPropertyInfo[4];

            // The getter casts the boxed instance and reads ModelId. AttributeProviderFactory
            // resolves the PropertyInfo by name, string type and empty index list only when it is
            // invoked, for attribute lookup.
            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EnvironmentSourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EnvironmentSourceDefinition)obj).ModelId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ModelId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EnvironmentSourceDefinition).GetProperty("ModelId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            jsonPropertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Required, so JSON without this key fails to deserialize. The two nullability flags
            // turn a null into an error both when writing and when reading, even though the
            // descriptor is typed string?.
            jsonPropertyInfos[0].IsRequired = true;
            jsonPropertyInfos[0].IsGetNullable = false;
            jsonPropertyInfos[0].IsSetNullable = false;

            JsonPropertyInfoValues<float> info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EnvironmentSourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EnvironmentSourceDefinition)obj).Weight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Weight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EnvironmentSourceDefinition).GetProperty("Weight", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };

            // Weight is a float, a value type, so only the required flag is set and the
            // nullability flags are not touched.
            jsonPropertyInfos[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            jsonPropertyInfos[1].IsRequired = true;

            JsonPropertyInfoValues<string?> info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EnvironmentSourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EnvironmentSourceDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EnvironmentSourceDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            // NameKey follows the same rules as ModelId: it must be present and non-null in both
            // directions.
            jsonPropertyInfos[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            jsonPropertyInfos[2].IsRequired = true;
            jsonPropertyInfos[2].IsGetNullable = false;
            jsonPropertyInfos[2].IsSetNullable = false;

            JsonPropertyInfoValues<string?> info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EnvironmentSourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EnvironmentSourceDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EnvironmentSourceDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            // DescriptionKey closes the array at index 3, matching its constructor parameter
            // position.
            jsonPropertyInfos[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            jsonPropertyInfos[3].IsRequired = true;
            jsonPropertyInfos[3].IsGetNullable = false;
            jsonPropertyInfos[3].IsSetNullable = false;

            return jsonPropertyInfos;
        }

        /// <summary>
        /// Writes one object with keys in a fixed order, for example
        /// {"modelId":"a","weight":0.5,"nameKey":"b","descriptionKey":"c"}. A null instance becomes
        /// the JSON literal null rather than an error.
        /// </summary>
        private void EnvironmentSourceDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.EnvironmentSourceDefinition value)
        {
            // The exception message carries the camelCase key passed in and the type name
            // EnvironmentSourceDefinition.
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "EnvironmentSourceDefinition"));

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before any null check runs. If a string property is null, the
            // throw leaves the writer inside an unfinished object, and the output written so far
            // is incomplete.
            writer.WriteStartObject();

            string valueModelId = value.ModelId;

            if (valueModelId is null)
            {
                ThrowPropertyNullException("modelId");
                return;
            }

            writer.WriteString(PropName_modelId, valueModelId);
            // Weight needs no null check because it is a float, and WriteNumber formats it
            // directly.
            writer.WriteNumber(PropName_weight, value.Weight);

            string valueNameKey = value.NameKey;

            if (valueNameKey is null)
            {
                ThrowPropertyNullException("nameKey");
                return;
            }

            writer.WriteString(PropName_nameKey, valueNameKey);

            string valueDescriptionKey = value.DescriptionKey;

            if (valueDescriptionKey is null)
            {
                ThrowPropertyNullException("descriptionKey");
                return;
            }

            writer.WriteString(PropName_descriptionKey, valueDescriptionKey);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the four init-only members as member-initializer parameters. Name and Position
        /// must line up with the property array from EnvironmentSourceDefinitionPropInit.
        /// IsNullable false mirrors the non-null property rules.
        /// </summary>
        private static JsonParameterInfoValues[] EnvironmentSourceDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ModelId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },

            new()
            {
                Name = "Weight",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },

            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },

            new()
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// On first access the array metadata is fetched from Options and stored in
        /// _EnvironmentSourceDefinitionArray. Later reads return the stored instance without
        /// another lookup.
        /// </summary>
        public JsonTypeInfo<Game.Content.EnvironmentSourceDefinition[]> EnvironmentSourceDefinitionArray
        {
            get => _EnvironmentSourceDefinitionArray ??= (JsonTypeInfo<Game.Content.EnvironmentSourceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.EnvironmentSourceDefinition[]));
        }

        private JsonTypeInfo<Game.Content.EnvironmentSourceDefinition[]> Create_EnvironmentSourceDefinitionArray(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns false, the array metadata is
            // built here. Otherwise the info it returned is used unchanged, apart from
            // OriginatingResolver.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EnvironmentSourceDefinition[]>(options, out JsonTypeInfo<global::Game.Content.EnvironmentSourceDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.EnvironmentSourceDefinition[]> objectInfo = new JsonCollectionInfoValues<global::Game.Content.EnvironmentSourceDefinition[]>()
                {
                    // No creator delegate is supplied; CreateArrayInfo handles building the array.
                    // Writing goes through the handler below.
                    ObjectCreator = null,
                    SerializeHandler = EnvironmentSourceDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // This runs on both paths, so the info records this context as its resolver whichever
            // branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array is written as null, and an empty array produces [].
        /// </summary>
        private void EnvironmentSourceDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.EnvironmentSourceDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Each element goes through the single-object handler. A null element is written
                // as null, and a null string inside an element throws after the array has already
                // been opened.
                EnvironmentSourceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Same lazy pattern as the array property: the first read asks Options and stores the
        /// result in _EnvironmentVariationDefinition for reuse.
        /// </summary>
        public JsonTypeInfo<Game.Content.EnvironmentVariationDefinition> EnvironmentVariationDefinition
        {
            get => _EnvironmentVariationDefinition ??= (JsonTypeInfo<Game.Content.EnvironmentVariationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.EnvironmentVariationDefinition));
        }

        private JsonTypeInfo<Game.Content.EnvironmentVariationDefinition> Create_EnvironmentVariationDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EnvironmentVariationDefinition>(options, out JsonTypeInfo<global::Game.Content.EnvironmentVariationDefinition> jsonTypeInfo))
            {
                // Combines the creator, the property and parameter initializers and the write
                // handler into object metadata. The property initializer ignores its argument and
                // uses the options captured by this method.
                JsonObjectInfoValues<global::Game.Content.EnvironmentVariationDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.EnvironmentVariationDefinition>
                {
                    // Thirteen arguments are mapped by index through an object initializer on the
                    // parameterless constructor. Index 0 is BackgroundSources, 1 LandmarkSources,
                    // 2 BackgroundRotation, 3 to 4 the landmark ranges, 5 to 6 the count ranges, 7
                    // to 10 the background, opacity and brightness ranges, and 11 to 12 the
                    // colours. EnvironmentVariationDefinitionCtorParamInit must declare the same
                    // positions, or a value lands in the wrong property or fails its cast.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.EnvironmentVariationDefinition { BackgroundSources = (Game.Content.EnvironmentSourceDefinition[])args[0], LandmarkSources = (Game.Content.EnvironmentSourceDefinition[])args[1], BackgroundRotation = (global::Game.Content.PositionDefinition)args[2], LandmarkDiameter = (global::Game.Content.FloatRangeDefinition)args[3], LandmarkBrightness = (global::Game.Content.FloatRangeDefinition)args[4], BackgroundsPerProvince = (global::Game.Content.IntRangeDefinition)args[5], LandmarksPerSystem = (global::Game.Content.IntRangeDefinition)args[6], BackgroundDiameter = (global::Game.Content.FloatRangeDefinition)args[7], BackgroundHeight = (global::Game.Content.FloatRangeDefinition)args[8], Opacity = (global::Game.Content.FloatRangeDefinition)args[9], Brightness = (global::Game.Content.FloatRangeDefinition)args[10], MinimumColor = (global::Game.Content.PositionDefinition)args[11], MaximumColor = (global::Game.Content.PositionDefinition)args[12] },
                    PropertyMetadataInitializer = _ => EnvironmentVariationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = EnvironmentVariationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.EnvironmentVariationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = EnvironmentVariationDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
