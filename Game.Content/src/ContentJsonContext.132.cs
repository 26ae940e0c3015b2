/*
 * Supplies System.Text.Json metadata and direct write paths for SkyGalaxyDefinition, for
 * SoundCueVariantsDefinition and for arrays of SoundCueVariantsDefinition, as part of the
 * ContentJsonContext resolver. For each object type, a property initializer builds
 * JsonPropertyInfo entries whose getters read the init-only properties. A constructor-parameter
 * list names the same members in the positional order used to build an instance on read. A
 * serialize handler writes the object straight to a Utf8JsonWriter, using the pre-encoded
 * camelCase names declared at the end. The public type-info properties cache what
 * Options.GetTypeInfo returns, and the Create_ methods assemble the metadata objects that tie the
 * initializers and handlers together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the nine property descriptors for SkyGalaxyDefinition in a fixed order,
        /// imageShare first and detailScale last. The serialize handler writes the members in this
        /// same order, and the constructor-parameter list numbers them the same way. Every one is
        /// marked required, so reading a galaxy object that lacks any of the nine members fails
        /// with a JsonException instead of leaving a default value.
        /// </summary>
        private static JsonPropertyInfo[] SkyGalaxyDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized to exactly the nine members filled in below; adding a member to the type means
            // growing this array, adding an entry to the constructor-parameter list and writing
            // the member in the handler.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

            // ImageShare is a float and can never be null, so unlike the object-valued members no
            // nullability flags follow it. The setter lambda always throws because the property is
            // init-only; on read the value reaches the object through the parameterized creator,
            // never through this setter. JsonPropertyName is null, so the JSON name comes from
            // PropertyName as adjusted by the options.
            JsonPropertyInfoValues<float> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).ImageShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("ImageShare", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the plain values into a JsonPropertyInfo bound to these
            // options; the reflection lookup in AttributeProviderFactory runs only if attribute
            // data is later requested.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Required even though a float could fall back to 0: a galaxy object that omits this
            // member is rejected while reading.
            properties[0].IsRequired = true;

            // Width is a FloatRangeDefinition, an object-valued member that the handler below
            // checks for null, so after creation it also gets both nullability flags set to false.
            JsonPropertyInfoValues<FloatRangeDefinition> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).Width,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("Width", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            // IsGetNullable false means a null from the getter is not allowed when writing, and
            // IsSetNullable false means a JSON null for this member is not allowed when reading.
            // The handler below enforces the writing side on its own by throwing for a null Width.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Brightness follows the same pattern as Width: it is required, object-valued and
            // flagged as non-nullable for both getting and setting.
            JsonPropertyInfoValues<FloatRangeDefinition> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).Brightness,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Brightness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("Brightness", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // MinimumColor is required, but no nullability flags are set on it, and the handler
            // writes it without any null check. The same holds for MaximumColor and CoreColor,
            // which sets the three ColorDefinition members apart from the FloatRangeDefinition
            // ones.
            JsonPropertyInfoValues<ColorDefinition> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).MinimumColor,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MinimumColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("MinimumColor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            JsonPropertyInfoValues<ColorDefinition> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).MaximumColor,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaximumColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("MaximumColor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            // CoreColor sits at index 5 here and at position 5 in the constructor-parameter list;
            // keeping those numbers equal keeps each member paired with its argument slot.
            JsonPropertyInfoValues<ColorDefinition> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).CoreColor,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CoreColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("CoreColor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ColorDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            // CoreBrightness returns to the FloatRangeDefinition pattern: it is required and
            // non-nullable on both the getting and the setting side.
            JsonPropertyInfoValues<FloatRangeDefinition> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).CoreBrightness,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CoreBrightness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("CoreBrightness", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // DustStrength is configured the same way as Width and takes index 7.
            JsonPropertyInfoValues<FloatRangeDefinition> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).DustStrength,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DustStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("DustStrength", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // DetailScale takes the last slot, index 8, so the nine-element array is now full.
            JsonPropertyInfoValues<FloatRangeDefinition> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SkyGalaxyDefinition),
                Converter = null,
                Getter = static obj => ((SkyGalaxyDefinition)obj).DetailScale,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DetailScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SkyGalaxyDefinition).GetProperty("DetailScale", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsRequired = true;
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // The returned array becomes the property list for the SkyGalaxyDefinition type info,
            // in the same order as the constructor parameters.
            return properties;
        }

        /// <summary>
        /// Writes a SkyGalaxyDefinition as one JSON object: the scalar is written directly, and
        /// each nested range or color is handed to its own type's handler right after its name. For
        /// an ImageShare of 0.25, the output starts
        /// {"imageShare":0.25,"width":{...},"brightness":{...} and continues through minimumColor,
        /// maximumColor, coreColor, coreBrightness, dustStrength and detailScale.
        /// </summary>
        private void SkyGalaxyDefinitionSerializeHandler(Utf8JsonWriter writer, SkyGalaxyDefinition? value)
        {
            // This local helper always throws, so the write stops at the first null member it
            // meets. The object opened by WriteStartObject is then left unfinished in the writer.
            // The message names the member in camelCase and the type.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkyGalaxyDefinition"));
            }

            // A null galaxy is written as the JSON null literal rather than raising an error.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The float is written as a bare number together with its pre-encoded name in a single
            // call; it needs no null check.
            writer.WriteNumber(PropName_imageShare, value.ImageShare);

            // Each object-valued member is read once into a local, so the null check and the write
            // use the same value. A null here throws through the helper with the camelCase name,
            // for example 'width'.
            FloatRangeDefinition? valueWidth = value.Width;
            if (valueWidth is null)
            {
                ThrowPropertyNullException("width");
            }

            // The name has to be written first because the nested handler writes only the value.
            writer.WritePropertyName(PropName_width);
            FloatRangeDefinitionSerializeHandler(writer, valueWidth);
            FloatRangeDefinition? valueBrightness = value.Brightness;
            if (valueBrightness is null)
            {
                ThrowPropertyNullException("brightness");
            }

            writer.WritePropertyName(PropName_brightness);
            FloatRangeDefinitionSerializeHandler(writer, valueBrightness);
            // The three colors are written with no null check, which matches the missing
            // nullability flags in their property metadata; what ColorDefinitionSerializeHandler
            // does with a null value decides the output.
            writer.WritePropertyName(PropName_minimumColor);
            ColorDefinitionSerializeHandler(writer, value.MinimumColor);
            writer.WritePropertyName(PropName_maximumColor);
            ColorDefinitionSerializeHandler(writer, value.MaximumColor);
            writer.WritePropertyName(PropName_coreColor);
            ColorDefinitionSerializeHandler(writer, value.CoreColor);
            // CoreBrightness, DustStrength and DetailScale repeat the read-check-name-value
            // sequence used for Width.
            FloatRangeDefinition? valueCoreBrightness = value.CoreBrightness;
            if (valueCoreBrightness is null)
            {
                ThrowPropertyNullException("coreBrightness");
            }

            writer.WritePropertyName(PropName_coreBrightness);
            FloatRangeDefinitionSerializeHandler(writer, valueCoreBrightness);
            FloatRangeDefinition? valueDustStrength = value.DustStrength;
            if (valueDustStrength is null)
            {
                ThrowPropertyNullException("dustStrength");
            }

            writer.WritePropertyName(PropName_dustStrength);
            FloatRangeDefinitionSerializeHandler(writer, valueDustStrength);
            FloatRangeDefinition? valueDetailScale = value.DetailScale;
            if (valueDetailScale is null)
            {
                ThrowPropertyNullException("detailScale");
            }

            writer.WritePropertyName(PropName_detailScale);
            FloatRangeDefinitionSerializeHandler(writer, valueDetailScale);
            // Closes the object; reaching this line means all nine members were written, in the
            // order of the property array.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the nine members as positional arguments for building a SkyGalaxyDefinition on
        /// read. IsMemberInitializer true means each value is applied as an init-only member
        /// assignment rather than passed as a real constructor argument. IsNullable false says that
        /// none of them takes null.
        /// </summary>
        private static JsonParameterInfoValues[] SkyGalaxyDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Name matches the PascalCase PropertyName in the property metadata, which is how
                // a JSON member is paired with its slot; Position is that slot's index into the
                // argument array handed to the creator.
                Name = "ImageShare",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Width",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Brightness",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "MinimumColor",
                ParameterType = typeof(ColorDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "MaximumColor",
                ParameterType = typeof(ColorDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "CoreColor",
                ParameterType = typeof(ColorDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "CoreBrightness",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "DustStrength",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "DetailScale",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Cached type info for SoundCueVariantsDefinition: the first access asks
        /// Options.GetTypeInfo and casts the result, and later accesses return the stored field. If
        /// the options resolve this type to some other JsonTypeInfo, the cast throws an
        /// InvalidCastException.
        /// </summary>
        public JsonTypeInfo<SoundCueVariantsDefinition> SoundCueVariantsDefinition => _SoundCueVariantsDefinition ?? (_SoundCueVariantsDefinition = (JsonTypeInfo<SoundCueVariantsDefinition>)Options.GetTypeInfo(typeof(SoundCueVariantsDefinition)));

        /// <summary>
        /// Assembles the SoundCueVariantsDefinition type info from the property initializer, the
        /// constructor-parameter list and the serialize handler in this file.
        /// </summary>
        private JsonTypeInfo<SoundCueVariantsDefinition> Create_SoundCueVariantsDefinition(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter supplies a type info, the whole
            // metadata block is skipped, and the result is only stamped with this resolver below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SoundCueVariantsDefinition>(options, out JsonTypeInfo<SoundCueVariantsDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path. Reading collects the
                // values of CueId and VariantCueIds into an argument array, and the lambda builds
                // the object with an initializer from args[0] and args[1]. Those indexes must
                // match the Position values in SoundCueVariantsDefinitionCtorParamInit. The
                // property initializer is passed the outer options, not its own lambda parameter.
                JsonObjectInfoValues<SoundCueVariantsDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new SoundCueVariantsDefinition { CueId = (string)args[0], VariantCueIds = (string[])args[1] },
                    PropertyMetadataInitializer = _ => SoundCueVariantsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SoundCueVariantsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(SoundCueVariantsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SoundCueVariantsDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling to the options instead of overriding it for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the type info, on both the
            // custom-converter path and the metadata path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SoundCueVariantsDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Holds two descriptors, cueId then variantCueIds. Both are required, so a document
            // missing either member fails to read, and both are flagged as not nullable for
            // getting and setting.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // The setter always throws because CueId is init-only; on read the value is delivered
            // through the parameterized creator instead.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SoundCueVariantsDefinition),
                Converter = null,
                Getter = static obj => ((SoundCueVariantsDefinition)obj).CueId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SoundCueVariantsDefinition).GetProperty("CueId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // VariantCueIds is a string array whose descriptor matches CueId's apart from its
            // type. Nothing here limits its length, so an empty array passes while a null array is
            // declared not allowed.
            JsonPropertyInfoValues<string[]> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SoundCueVariantsDefinition),
                Converter = null,
                Getter = static obj => ((SoundCueVariantsDefinition)obj).VariantCueIds,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VariantCueIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SoundCueVariantsDefinition).GetProperty("VariantCueIds", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Order matters only for consistency with the handler and the parameter list: cueId
            // comes at index 0 and variantCueIds at index 1.
            return properties;
        }

        /// <summary>
        /// Writes a SoundCueVariantsDefinition as {"cueId":...,"variantCueIds":[...]}, or as a JSON
        /// null for a null object. A null CueId or VariantCueIds throws a JsonException that names
        /// the member in camelCase before that member is written.
        /// </summary>
        private void SoundCueVariantsDefinitionSerializeHandler(Utf8JsonWriter writer, SoundCueVariantsDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SoundCueVariantsDefinition"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // For a CueId of door_open, the output begins {"cueId":"door_open" once the null check
            // passes.
            string? valueCueId = value.CueId;
            if (valueCueId is null)
            {
                ThrowPropertyNullException("cueId");
            }

            // A string member takes a single call that writes the name and the value together.
            writer.WriteString(PropName_cueId, valueCueId);
            string[]? valueVariantCueIds = value.VariantCueIds;
            if (valueVariantCueIds is null)
            {
                ThrowPropertyNullException("variantCueIds");
            }

            // The array's name is written separately because StringArraySerializeHandler writes
            // only the array value.
            writer.WritePropertyName(PropName_variantCueIds);
            StringArraySerializeHandler(writer, valueVariantCueIds);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gives the argument slots for the creator lambda in Create_SoundCueVariantsDefinition:
        /// position 0 is cast to string as CueId and position 1 to string[] as VariantCueIds.
        /// Reordering these entries without changing the casts would fail at runtime with a cast
        /// error.
        /// </summary>
        private static JsonParameterInfoValues[] SoundCueVariantsDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "CueId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "VariantCueIds",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Cached type info for arrays of SoundCueVariantsDefinition, obtained and cast the same
        /// way as the single-object property above.
        /// </summary>
        public JsonTypeInfo<SoundCueVariantsDefinition[]> SoundCueVariantsDefinitionArray => _SoundCueVariantsDefinitionArray ?? (_SoundCueVariantsDefinitionArray = (JsonTypeInfo<SoundCueVariantsDefinition[]>)Options.GetTypeInfo(typeof(SoundCueVariantsDefinition[])));

        /// <summary>
        /// Builds the array type info; writing a whole array goes through
        /// SoundCueVariantsDefinitionArraySerializeHandler, while each element relies on the
        /// SoundCueVariantsDefinition metadata.
        /// </summary>
        private JsonTypeInfo<SoundCueVariantsDefinition[]> Create_SoundCueVariantsDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SoundCueVariantsDefinition[]>(options, out JsonTypeInfo<SoundCueVariantsDefinition[]> jsonTypeInfo))
            {
                // Sets no object creator; CreateArrayInfo supplies how the read elements become an
                // array.
                JsonCollectionInfoValues<SoundCueVariantsDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = SoundCueVariantsDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<SoundCueVariantsDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// These names are encoded once as JSON text, so the write handlers can emit them without
        /// escaping on every call. They are camelCase, so output uses names such as imageShare
        /// while the property metadata carries PascalCase PropertyName values. Editing a string
        /// here changes what the handlers write, not the PropertyName in the metadata.
        /// </summary>
        private static readonly JsonEncodedText PropName_minimumColor = JsonEncodedText.Encode("minimumColor");
        private static readonly JsonEncodedText PropName_maximumColor = JsonEncodedText.Encode("maximumColor");
        private static readonly JsonEncodedText PropName_width = JsonEncodedText.Encode("width");
        private static readonly JsonEncodedText PropName_brightness = JsonEncodedText.Encode("brightness");
        private static readonly JsonEncodedText PropName_coreColor = JsonEncodedText.Encode("coreColor");
        private static readonly JsonEncodedText PropName_imageShare = JsonEncodedText.Encode("imageShare");
        private static readonly JsonEncodedText PropName_coreBrightness = JsonEncodedText.Encode("coreBrightness");
        private static readonly JsonEncodedText PropName_dustStrength = JsonEncodedText.Encode("dustStrength");
        private static readonly JsonEncodedText PropName_detailScale = JsonEncodedText.Encode("detailScale");
        /// <summary>
        /// These two names serve SoundCueVariantsDefinitionSerializeHandler; the other nine serve
        /// the galaxy handler.
        /// </summary>
        private static readonly JsonEncodedText PropName_cueId = JsonEncodedText.Encode("cueId");
        private static readonly JsonEncodedText PropName_variantCueIds = JsonEncodedText.Encode("variantCueIds");
    }
}
