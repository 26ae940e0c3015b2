/*
 * Supplies System.Text.Json metadata for a color-vision palette, its ColorVision enum and arrays
 * of palettes, plus the constructor-parameter list for a color-variation type. Each public
 * type-info property caches what Options.GetTypeInfo returns, and the matching Create_ method
 * builds that metadata unless the options already hold a converter for the type. Reading a palette
 * goes through a parameterized creator that fills eleven init-only properties from an argument
 * array. The constructor-parameter lists assign each property its index in that array. Writing can
 * use a hand-written handler that emits camelCase keys in a fixed order and calls the
 * ColorDefinition handler directly for each nested color.
 */
using System;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Three member-initializer parameters, all FloatRangeDefinition, at positions 0 to 2.
        /// Position is the index into the argument array that the type's creator reads. Moving an
        /// entry here without changing the creator would cast the wrong value.
        /// </summary>
        private static JsonParameterInfoValues[] ColorVariationDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // IsMemberInitializer true means the value is applied through an object
                // initializer on an init-only or required property, not through a real constructor
                // argument.
                Name = "Hue",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Saturation",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Brightness",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// The first access resolves the metadata through Options and stores it in _ColorVision,
        /// and later accesses return the stored instance. The cast holds because the metadata was
        /// requested for exactly typeof(ColorVision).
        /// </summary>
        public JsonTypeInfo<ColorVision> ColorVision => _ColorVision ?? (_ColorVision = (JsonTypeInfo<ColorVision>)Options.GetTypeInfo(typeof(ColorVision)));

        /// <summary>
        /// Builds the metadata for the ColorVision enum, which is written and read as a single JSON
        /// value, not as an object.
        /// </summary>
        private JsonTypeInfo<ColorVision> Create_ColorVision(JsonSerializerOptions options)
        {
            // A converter for ColorVision registered on the options at runtime takes precedence,
            // and the string-enum converter below is then skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ColorVision>(options, out JsonTypeInfo<ColorVision> jsonTypeInfo))
            {
                // JsonStringEnumConverter<ColorVision> makes the enum read and write its member
                // names as JSON strings instead of numbers. ExpandConverter turns that factory
                // into the concrete converter for these options.
                JsonConverter converter = ExpandConverter(typeof(ColorVision), new JsonStringEnumConverter<ColorVision>(), options, true);
                // Value metadata has no property list, so the converter handles the whole value.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ColorVision>(options, converter);
            }

            // Set on both branches, including the one where the runtime converter won, so the
            // metadata records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazily cached in the same way as ColorVision. Each call after the first returns the
        /// stored instance without asking Options again.
        /// </summary>
        public JsonTypeInfo<ColorVisionPaletteDefinition> ColorVisionPaletteDefinition => _ColorVisionPaletteDefinition ?? (_ColorVisionPaletteDefinition = (JsonTypeInfo<ColorVisionPaletteDefinition>)Options.GetTypeInfo(typeof(ColorVisionPaletteDefinition)));

        /// <summary>
        /// Builds the object metadata for a palette. Deserialization goes through a creator that
        /// takes an argument array, and serialization can use
        /// ColorVisionPaletteDefinitionSerializeHandler.
        /// </summary>
        private JsonTypeInfo<ColorVisionPaletteDefinition> Create_ColorVisionPaletteDefinition(JsonSerializerOptions options)
        {
            // A runtime converter for the palette type replaces all of the object metadata below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ColorVisionPaletteDefinition>(options, out JsonTypeInfo<ColorVisionPaletteDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so reading a palette always goes through the
                // argument-array creator. args[0] to args[10] must line up with positions 0 to 10
                // in ColorVisionPaletteDefinitionCtorParamInit. For example, args[9] is unboxed as
                // float into DimOpacity because DimOpacity has position 9. WarBorderWidth is
                // absent from the initializer and is assigned afterwards through its own setter.
                // The attribute factory looks up a parameterless instance constructor, public or
                // not.
                var objectInfo = new JsonObjectInfoValues<ColorVisionPaletteDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new ColorVisionPaletteDefinition
                    {
                        Id = (string)args[0],
                        Vision = (ColorVision)args[1],
                        Own = (ColorDefinition)args[2],
                        Ally = (ColorDefinition)args[3],
                        Enemy = (ColorDefinition)args[4],
                        Neutral = (ColorDefinition)args[5],
                        Benefit = (ColorDefinition)args[6],
                        Shortage = (ColorDefinition)args[7],
                        Caution = (ColorDefinition)args[8],
                        DimOpacity = (float)args[9],
                        BorderGain = (float)args[10],
                    },
                    PropertyMetadataInitializer = _ => ColorVisionPaletteDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ColorVisionPaletteDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, global::System.Array.Empty<Type>(), null),
                    SerializeHandler = ColorVisionPaletteDefinitionSerializeHandler,
                };

                // CreateObjectInfo joins the creator, the property list from
                // ColorVisionPaletteDefinitionPropInit, the parameter list and the serialize
                // handler into one JsonTypeInfo.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify,
                // since none is set for the type.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns twelve property descriptors. Entries 0 to 10 are the init-only properties that
        /// the creator fills, and entry 11 is the settable WarBorderWidth. The getters are used
        /// whenever a palette is written through metadata and not through the serialize handler.
        /// </summary>
        private static JsonPropertyInfo[] ColorVisionPaletteDefinitionPropInit(JsonSerializerOptions options)
        {
            // The length of 12 must equal the number of descriptors filled below. Adding a
            // property means growing this array and adding an index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[12];
            // Every init-only entry gets a setter that throws InvalidOperationException. Its value
            // arrives through the creator's argument array, so this setter is not the path that
            // assigns it.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these options, so the options' naming
            // policy and converters apply to it.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A required property makes deserialization throw a JsonException when the JSON object
            // has no Id key.
            properties[0].IsRequired = true;
            // Id is the only entry marked non-nullable for both get and set. When the options
            // enforce nullable annotations, a null Id is rejected both on reading and on writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Vision carries no converter of its own, so it uses the ColorVision metadata, which
            // by default reads and writes names as strings.
            var info1 = new JsonPropertyInfoValues<ColorVision>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Vision,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Vision",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Vision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorVision), global::System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Required like every entry from 0 to 10, so a palette JSON without Vision fails to
            // deserialize.
            properties[1].IsRequired = true;
            // Own is the first of seven ColorDefinition entries, indices 2 to 8. Each has the same
            // shape and differs only in its getter, name and attribute lookup.
            var info2 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Own,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Own",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Own", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            // Entries 2 to 8 set only IsRequired. Unlike Id, they get no IsGetNullable or
            // IsSetNullable setting.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Ally,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Ally",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Ally", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            var info4 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Enemy,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Enemy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Enemy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            var info5 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Neutral,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Neutral",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Neutral", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;
            var info6 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Benefit,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Benefit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Benefit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            var info7 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Shortage,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Shortage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Shortage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsRequired = true;
            var info8 = new JsonPropertyInfoValues<ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).Caution,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Caution",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("Caution", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsRequired = true;
            // DimOpacity and BorderGain are float entries, indices 9 and 10, and are still
            // required. A JSON object with no DimOpacity key therefore fails to deserialize.
            var info9 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).DimOpacity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "DimOpacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("DimOpacity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsRequired = true;
            // BorderGain is the last member-initializer entry, and its index of 10 matches
            // position 10 in the parameter list.
            var info10 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).BorderGain,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "BorderGain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("BorderGain", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsRequired = true;
            // WarBorderWidth has a real setter and is not in the parameter list. The reader
            // assigns it after the creator has built the object.
            var info11 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ColorVisionPaletteDefinition),
                Converter = null,
                Getter = static obj => ((ColorVisionPaletteDefinition)obj).WarBorderWidth,
                Setter = static (obj, value) => ((ColorVisionPaletteDefinition)obj).WarBorderWidth = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "WarBorderWidth",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ColorVisionPaletteDefinition).GetProperty("WarBorderWidth", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            // This entry is not marked required, so JSON without warBorderWidth still
            // deserializes, and the property keeps whatever value it had once the object was
            // built.
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
            return properties;
        }

        /// <summary>
        /// Pre-encoded JSON keys used only by the serialize handler, so escaping is done once and
        /// not on every write. They are camelCase while PropertyName holds the C# names, so
        /// renaming a property means updating both.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_own = global::System.Text.Json.JsonEncodedText.Encode("own");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ally = global::System.Text.Json.JsonEncodedText.Encode("ally");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_enemy = global::System.Text.Json.JsonEncodedText.Encode("enemy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_neutral = global::System.Text.Json.JsonEncodedText.Encode("neutral");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_vision = global::System.Text.Json.JsonEncodedText.Encode("vision");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_benefit = global::System.Text.Json.JsonEncodedText.Encode("benefit");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shortage = global::System.Text.Json.JsonEncodedText.Encode("shortage");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_caution = global::System.Text.Json.JsonEncodedText.Encode("caution");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_dimOpacity = global::System.Text.Json.JsonEncodedText.Encode("dimOpacity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_borderGain = global::System.Text.Json.JsonEncodedText.Encode("borderGain");
        /// <summary>
        /// WarBorderWidth is written like the others even though it is optional on reading.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_warBorderWidth = global::System.Text.Json.JsonEncodedText.Encode("warBorderWidth");

        /// <summary>
        /// Writes a palette directly, without walking the property metadata. A null palette becomes
        /// a JSON null. Otherwise the handler writes one object with keys in the order id, vision,
        /// own, ally, enemy, neutral, benefit, shortage, caution, dimOpacity, borderGain,
        /// warBorderWidth.
        /// </summary>
        private void ColorVisionPaletteDefinitionSerializeHandler(Utf8JsonWriter writer, ColorVisionPaletteDefinition? value)
        {
            if (value == null)
            {
                // Returning here means no start or end object is written for a null palette.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Id is read into a local once, so the null check and the write use the same value.
            var __valueId = value.Id;
            if (__valueId == null)
            {
                // Throws a JsonException after WriteStartObject has already run, so the writer is
                // left holding an unfinished object.
                ThrowPropertyNullException("id");
            }
            else
            {
                writer.WriteString(PropName_id, __valueId);
            }

            writer.WritePropertyName(PropName_vision);
            // Vision goes through JsonSerializer with the cached ColorVision metadata, so a
            // runtime converter or the string-enum converter decides its output.
            JsonSerializer.Serialize(writer, value.Vision, this.ColorVision);
            writer.WritePropertyName(PropName_own);
            // Each color is written by calling ColorDefinitionSerializeHandler directly, not
            // through JsonSerializer. A converter registered on the options for ColorDefinition is
            // therefore not consulted on this path.
            ColorDefinitionSerializeHandler(writer, value.Own);
            writer.WritePropertyName(PropName_ally);
            ColorDefinitionSerializeHandler(writer, value.Ally);
            writer.WritePropertyName(PropName_enemy);
            ColorDefinitionSerializeHandler(writer, value.Enemy);
            writer.WritePropertyName(PropName_neutral);
            ColorDefinitionSerializeHandler(writer, value.Neutral);
            writer.WritePropertyName(PropName_benefit);
            ColorDefinitionSerializeHandler(writer, value.Benefit);
            writer.WritePropertyName(PropName_shortage);
            ColorDefinitionSerializeHandler(writer, value.Shortage);
            writer.WritePropertyName(PropName_caution);
            ColorDefinitionSerializeHandler(writer, value.Caution);
            // Floats are written as JSON numbers. Utf8JsonWriter throws for non-finite values such
            // as NaN or infinity.
            writer.WriteNumber(PropName_dimOpacity, value.DimOpacity);
            writer.WriteNumber(PropName_borderGain, value.BorderGain);
            writer.WriteNumber(PropName_warBorderWidth, value.WarBorderWidth);

            // Closes the object opened by WriteStartObject. The writer is balanced only when no
            // exception occurred earlier.
            writer.WriteEndObject();

            // A local function keeps the throw out of the main body. The message names the JSON
            // key and the type name.
            void ThrowPropertyNullException(string propertyName)
            {
                // The message names the JSON key, such as "id", and the type by a fixed string.
                // Renaming the class does not change this text.
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ColorVisionPaletteDefinition"));
            }
        }

        /// <summary>
        /// Eleven member-initializer parameters, positions 0 to 10, in the same order as the args
        /// indices read by the palette creator. WarBorderWidth is left out because it has its own
        /// setter.
        /// </summary>
        private static JsonParameterInfoValues[] ColorVisionPaletteDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Id at position 0 becomes args[0] and is cast to string in the creator.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Vision",
                ParameterType = typeof(ColorVision),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Own",
                ParameterType = typeof(ColorDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Ally",
                ParameterType = typeof(ColorDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Enemy",
                ParameterType = typeof(ColorDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Neutral",
                ParameterType = typeof(ColorDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Benefit",
                ParameterType = typeof(ColorDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Shortage",
                ParameterType = typeof(ColorDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Caution",
                ParameterType = typeof(ColorDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DimOpacity",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "BorderGain",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Lazily cached like the other type-info properties. An array of palettes is written
        /// element by element, and each element uses the palette metadata above.
        /// </summary>
        public JsonTypeInfo<ColorVisionPaletteDefinition[]> ColorVisionPaletteDefinitionArray => _ColorVisionPaletteDefinitionArray ?? (_ColorVisionPaletteDefinitionArray = (JsonTypeInfo<ColorVisionPaletteDefinition[]>)Options.GetTypeInfo(typeof(ColorVisionPaletteDefinition[])));
    }
}
