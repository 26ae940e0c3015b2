/*
 * Supplies System.Text.Json metadata and direct writers for the skirmish point content types: the
 * point rules, their tiers, the tier enum, the tier array and the visuals. Each writer emits a
 * fixed property order and hands nested values to the writer for their type, so the rules writer
 * reaches tiers through the array writer and each tier through the tier writer. Each Create_
 * method first defers to a converter registered at runtime in the options, and only otherwise
 * builds metadata from property getters, constructor-parameter positions and a creator that fills
 * init-only members. Reading therefore depends on each creator's args indices matching the
 * Position values registered for the same type.
 */
#nullable disable annotations
#nullable disable warnings
#pragma warning disable CS0612, CS0618, CS1591, SYSLIB0020, SYSLIB1034

namespace Game.Content
{
    using global::Game.Content;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Encoded once and reused, so each write copies ready-escaped UTF-8 names instead of
        /// escaping strings again; these camelCase names are what the writers emit, while the
        /// PropertyName values registered below use PascalCase.
        /// </summary>
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_radiusMeters = JsonEncodedText.Encode("radiusMeters");
        private static readonly JsonEncodedText PropName_captureSeconds = JsonEncodedText.Encode("captureSeconds");
        private static readonly JsonEncodedText PropName_modelIds = JsonEncodedText.Encode("modelIds");
        private static readonly JsonEncodedText PropName_alongRatio = JsonEncodedText.Encode("alongRatio");
        private static readonly JsonEncodedText PropName_tiers = JsonEncodedText.Encode("tiers");
        private static readonly JsonEncodedText PropName_tier = JsonEncodedText.Encode("tier");
        private static readonly JsonEncodedText PropName_incomePerSecond = JsonEncodedText.Encode("incomePerSecond");
        private static readonly JsonEncodedText PropName_acrossRatio = JsonEncodedText.Encode("acrossRatio");
        private static readonly JsonEncodedText PropName_teamShare = JsonEncodedText.Encode("teamShare");
        private static readonly JsonEncodedText PropName_modelLengthMeters = JsonEncodedText.Encode("modelLengthMeters");
        private static readonly JsonEncodedText PropName_visuals = JsonEncodedText.Encode("visuals");
        private static readonly JsonEncodedText PropName_placeIncome = JsonEncodedText.Encode("placeIncome");
        private static readonly JsonEncodedText PropName_sizeRatio = JsonEncodedText.Encode("sizeRatio");

        /// <summary>
        /// Writes a rules object as radiusMeters, captureSeconds, teamShare, tiers, alongRatio,
        /// acrossRatio, modelIds, modelLengthMeters, visuals, placeIncome in that order. The three
        /// floats are written as plain numbers, and each of the seven reference members is
        /// null-checked before its name is written, so a null member throws and is never written as
        /// JSON null.
        /// </summary>
        private void SkirmishPointRulesDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPointRulesDefinition value)
        {
            // Always throws; the message names the JSON property and the declaring type, so a
            // failure points at the content field that is missing a value.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn\u0027t allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishPointRulesDefinition"));
            }

            // Only the root value may be null and come out as JSON null; a null member inside it
            // throws instead.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The float members need no null check because value types cannot be null; they go out
            // first, before any member that can throw.
            writer.WriteStartObject();
            writer.WriteNumber(PropName_radiusMeters, value.RadiusMeters);
            writer.WriteNumber(PropName_captureSeconds, value.CaptureSeconds);
            writer.WriteNumber(PropName_teamShare, value.TeamShare);
            // The getter is read once into a local, so the null check and the write both see the
            // same array.
            global::Game.Content.SkirmishPointTierDefinition[] valueTiers = value.Tiers;
            if (valueTiers is null)
            {
                ThrowPropertyNullException("tiers");
            }

            // The property name is written only after the check passes; if it throws, the writer
            // is left inside an open object and the output is not valid JSON.
            writer.WritePropertyName(PropName_tiers);
            // The array writer writes the brackets and passes each element to the tier writer, so
            // one rules object with two tiers produces "tiers":[{...},{...}].
            SkirmishPointTierDefinitionArraySerializeHandler(writer, valueTiers);
            global::Game.Content.FloatRangeDefinition valueAlongRatio = value.AlongRatio;
            if (valueAlongRatio is null)
            {
                ThrowPropertyNullException("alongRatio");
            }

            writer.WritePropertyName(PropName_alongRatio);
            // One range writer serves alongRatio, acrossRatio and modelLengthMeters, so all three
            // share a single JSON shape.
            FloatRangeDefinitionSerializeHandler(writer, valueAlongRatio);
            global::Game.Content.FloatRangeDefinition valueAcrossRatio = value.AcrossRatio;
            if (valueAcrossRatio is null)
            {
                ThrowPropertyNullException("acrossRatio");
            }

            writer.WritePropertyName(PropName_acrossRatio);
            FloatRangeDefinitionSerializeHandler(writer, valueAcrossRatio);
            string[] valueModelIds = value.ModelIds;
            if (valueModelIds is null)
            {
                ThrowPropertyNullException("modelIds");
            }

            writer.WritePropertyName(PropName_modelIds);
            // Model ids go through the shared string-array writer; the array itself must be
            // non-null, but this code does not check the strings inside it.
            StringArraySerializeHandler(writer, valueModelIds);
            global::Game.Content.FloatRangeDefinition valueModelLengthMeters = value.ModelLengthMeters;
            if (valueModelLengthMeters is null)
            {
                ThrowPropertyNullException("modelLengthMeters");
            }

            writer.WritePropertyName(PropName_modelLengthMeters);
            FloatRangeDefinitionSerializeHandler(writer, valueModelLengthMeters);
            global::Game.Content.SkirmishPointVisualsDefinition valueVisuals = value.Visuals;
            if (valueVisuals is null)
            {
                ThrowPropertyNullException("visuals");
            }

            writer.WritePropertyName(PropName_visuals);
            // Visuals are written by their own handler with the same null rule; the visuals object
            // is the largest nested value in the rules.
            SkirmishPointVisualsDefinitionSerializeHandler(writer, valueVisuals);
            global::Game.Content.SkirmishPlaceIncomeDefinition valuePlaceIncome = value.PlaceIncome;
            if (valuePlaceIncome is null)
            {
                ThrowPropertyNullException("placeIncome");
            }

            writer.WritePropertyName(PropName_placeIncome);
            SkirmishPlaceIncomeDefinitionSerializeHandler(writer, valuePlaceIncome);
            // The object is closed only after all ten members are written; any earlier throw
            // leaves it open.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Registers ten values for the rules type at positions 0 to 9, in the same order as the
        /// writer emits them. IsMemberInitializer marks each one as an init member set in an object
        /// initializer rather than a real constructor argument, and IsNullable false marks each as
        /// non-null.
        /// </summary>
        private static JsonParameterInfoValues[] SkirmishPointRulesDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Position is the index of this value in the argument array given to the type's
                // creator, so reordering these entries without changing the creator would put
                // values into the wrong members.
                Name = "RadiusMeters",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "CaptureSeconds",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "TeamShare",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Tiers",
                ParameterType = typeof(global::Game.Content.SkirmishPointTierDefinition[]),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "AlongRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "AcrossRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ModelIds",
                ParameterType = typeof(string[]),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ModelLengthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Visuals",
                ParameterType = typeof(global::Game.Content.SkirmishPointVisualsDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PlaceIncome",
                ParameterType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::Game.Content.SkirmishPointTier"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishPointTier> SkirmishPointTier
            => _SkirmishPointTier ??= (JsonTypeInfo<global::Game.Content.SkirmishPointTier>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPointTier));

        /// <summary>
        /// Builds metadata for the tier enum. A converter found in the options at runtime wins;
        /// otherwise JsonStringEnumConverter writes and reads the tier as its member name rather
        /// than its number.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishPointTier> Create_SkirmishPointTier(JsonSerializerOptions options)
        {
            // When the options already supply a converter for this type, the string-enum setup
            // below is skipped completely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPointTier>(options, out JsonTypeInfo<global::Game.Content.SkirmishPointTier> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.SkirmishPointTier), new JsonStringEnumConverter<global::Game.Content.SkirmishPointTier>(), options, true);
                // CreateValueInfo is used because an enum is a single JSON value with no
                // properties to describe.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.SkirmishPointTier>(options, converter);
            }

            // Set on both branches, so the info always names this context as its origin, even when
            // it came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::Game.Content.SkirmishPointTierDefinition"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition> SkirmishPointTierDefinition
            => _SkirmishPointTierDefinition ??= (JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPointTierDefinition));

        /// <summary>
        /// Builds object metadata for a tier definition: four required properties, no parameterless
        /// construction, and reading through the parameterized creator below.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition> Create_SkirmishPointTierDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPointTierDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.SkirmishPointTierDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishPointTierDefinition>
                {
                    // With ObjectCreator null, a reader first collects all values and then calls
                    // the creator once. args[0] is Tier, args[1] NameKey, args[2] IncomePerSecond
                    // and args[3] SizeRatio, matching positions 0 to 3 in
                    // SkirmishPointTierDefinitionCtorParamInit, so both lists must change
                    // together.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishPointTierDefinition { Tier = (global::Game.Content.SkirmishPointTier)args[0], NameKey = (string)args[1], IncomePerSecond = (float)args[2], SizeRatio = (float)args[3] },
                    PropertyMetadataInitializer = _ => SkirmishPointTierDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishPointTierDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointTierDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),                    SerializeHandler = SkirmishPointTierDefinitionSerializeHandler
                };

                // CreateObjectInfo combines the creator, property metadata, parameter metadata and
                // the serialize handler into a single type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.SkirmishPointTierDefinition>(options, objectInfo);
                // Null sets no number-handling override for this type, so its floats get no
                // type-level setting here.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the four tier-definition properties with getters for writing. Every setter
        /// throws because these members are init-only and are filled only through the creator's
        /// object initializer while reading.
        /// </summary>
        private static JsonPropertyInfo[] SkirmishPointTierDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<global::Game.Content.SkirmishPointTier>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPointTierDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPointTierDefinition)obj).Tier,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Tier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointTierDefinition).GetProperty("Tier", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.SkirmishPointTier), Array.Empty<Type>(), null)
            };
            // The array slot order (Tier, NameKey, IncomePerSecond, SizeRatio) follows the
            // declared metadata, not the creator's argument order.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.SkirmishPointTier>(options, info0);
            // Required means JSON that lacks this property fails deserialization instead of
            // falling back to the enum's default value.
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPointTierDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPointTierDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointTierDefinition).GetProperty("NameKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // NameKey is also required, so a tier with no nameKey fails when it is read.
            properties[1].IsRequired = true;
            // Both nullability flags are off, so reading a JSON null for NameKey is rejected; this
            // matches the writer, which throws on a null NameKey.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPointTierDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPointTierDefinition)obj).IncomePerSecond,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncomePerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointTierDefinition).GetProperty("IncomePerSecond", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            // IncomePerSecond is required; a missing value fails the read rather than becoming 0.
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPointTierDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPointTierDefinition)obj).SizeRatio,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SizeRatio",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointTierDefinition).GetProperty("SizeRatio", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            // SizeRatio is required as well, so all four tier properties must appear in the input.
            properties[3].IsRequired = true;
            // The returned array has exactly four filled slots; a new property needs a larger
            // array and a matching creator argument.
            return properties;
        }

        /// <summary>
        /// Writes one tier as tier, nameKey, incomePerSecond, sizeRatio; a null tier object becomes
        /// JSON null, but a null NameKey throws.
        /// </summary>
        private void SkirmishPointTierDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPointTierDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn\u0027t allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishPointTierDefinition"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_tier);
            // The enum goes through JsonSerializer with the SkirmishPointTier info, so the
            // string-enum converter, or a converter set in the options at runtime, decides how it
            // looks.
            JsonSerializer.Serialize(writer, value.Tier, SkirmishPointTier);
            string valueNameKey = value.NameKey;
            if (valueNameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }

            // Reached only when NameKey is non-null, because the check above throws otherwise.
            writer.WriteString(PropName_nameKey, valueNameKey);
            writer.WriteNumber(PropName_incomePerSecond, value.IncomePerSecond);
            writer.WriteNumber(PropName_sizeRatio, value.SizeRatio);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Registers four init-member values at positions 0 to 3; each position is the args index
        /// the tier creator reads, for example IncomePerSecond at 2 is cast to float from args[2].
        /// </summary>
        private static JsonParameterInfoValues[] SkirmishPointTierDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Tier",
                ParameterType = typeof(global::Game.Content.SkirmishPointTier),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "IncomePerSecond",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "SizeRatio",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::Game.Content.SkirmishPointTierDefinition[]"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition[]> SkirmishPointTierDefinitionArray
            => _SkirmishPointTierDefinitionArray ??= (JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPointTierDefinition[]));

        /// <summary>
        /// Builds array metadata for tier definitions; with ObjectCreator null, the array on read
        /// is formed from the parsed elements.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition[]> Create_SkirmishPointTierDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPointTierDefinition[]>(options, out JsonTypeInfo<global::Game.Content.SkirmishPointTierDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.SkirmishPointTierDefinition[]> arrayInfo = new JsonCollectionInfoValues<global::Game.Content.SkirmishPointTierDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = SkirmishPointTierDefinitionArraySerializeHandler
                };

                // CreateArrayInfo takes the element type, so each element is read using the tier
                // definition's own metadata.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.SkirmishPointTierDefinition>(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a tier array; a null array becomes JSON null, and an empty array becomes [].
        /// </summary>
        private void SkirmishPointTierDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPointTierDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            // Each element goes through the tier writer, so a null element is written as null
            // inside the array rather than throwing, unlike a null tiers member on the rules
            // object.
            for (int i = 0; i < value.Length; i++)
            {
                SkirmishPointTierDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::Game.Content.SkirmishPointVisualsDefinition"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishPointVisualsDefinition> SkirmishPointVisualsDefinition
            => _SkirmishPointVisualsDefinition ??= (JsonTypeInfo<global::Game.Content.SkirmishPointVisualsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPointVisualsDefinition));

        /// <summary>
        /// Builds object metadata for point visuals using the same pattern as tier definitions: a
        /// runtime converter from the options wins, and otherwise reading goes through a
        /// parameterized creator.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishPointVisualsDefinition> Create_SkirmishPointVisualsDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPointVisualsDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishPointVisualsDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.SkirmishPointVisualsDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishPointVisualsDefinition>
                {
                    // The creator reads args[0] to args[39], forty values in all. For example,
                    // args[3] is cast to float for IceChance, args[11] to IntRangeDefinition for
                    // Rings, and args[39] to float for CraftMinimumPixels. A value at the wrong
                    // index fails its cast or lands in the wrong member, so the positions
                    // registered for this type must follow this exact order.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishPointVisualsDefinition { BodyRadiusRatio = (global::Game.Content.FloatRangeDefinition)args[0], BodyAxisRatio = (global::Game.Content.FloatRangeDefinition)args[1], BodyDropRatio = (global::Game.Content.FloatRangeDefinition)args[2], IceChance = (float)args[3], IceMinimumColor = (global::Game.Content.ColorDefinition)args[4], IceMaximumColor = (global::Game.Content.ColorDefinition)args[5], HolderLight = (float)args[6], RingModelId = (string)args[7], RingTextureIds = (string[])args[8], RingRadiusRatio = (float)args[9], RingHeight = (float)args[10], Rings = (global::Game.Content.IntRangeDefinition)args[11], RingSpacingRatio = (float)args[12], RingTurnsPerSecond = (float)args[13], RingOpacity = (float)args[14], RingBrightness = (float)args[15], FlickerHertz = (float)args[16], FlickerDepth = (float)args[17], FlashSeconds = (float)args[18], FlashGrowth = (float)args[19], FlashLightGain = (float)args[20], FlashLightReachRatio = (float)args[21], WorkFadeSeconds = (float)args[22], BeamTextureId = (string)args[23], BeamGlowTextureId = (string)args[24], Beams = (global::Game.Content.IntRangeDefinition)args[25], BeamWidthMeters = (global::Game.Content.FloatRangeDefinition)args[26], BeamGlowRatio = (float)args[27], BeamColor = (global::Game.Content.ColorDefinition)args[28], BeamFactionShare = (float)args[29], BeamOpacity = (float)args[30], BeamPulseHertz = (global::Game.Content.FloatRangeDefinition)args[31], BeamSpotSeconds = (global::Game.Content.FloatRangeDefinition)args[32], BeamStartRatio = (float)args[33], Craft = (global::Game.Content.IntRangeDefinition)args[34], CraftLengthMeters = (global::Game.Content.FloatRangeDefinition)args[35], CraftSpeedMetersPerSecond = (global::Game.Content.FloatRangeDefinition)args[36], CraftDockSeconds = (global::Game.Content.FloatRangeDefinition)args[37], CraftBowRatio = (global::Game.Content.FloatRangeDefinition)args[38], CraftMinimumPixels = (float)args[39] },
                    PropertyMetadataInitializer = _ => SkirmishPointVisualsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishPointVisualsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPointVisualsDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),                    SerializeHandler = SkirmishPointVisualsDefinitionSerializeHandler
                };

                // Combines the creator, property metadata, parameter metadata and the serialize
                // handler into the type info for visuals.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.SkirmishPointVisualsDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The originating resolver is set on both branches here as well, so the info records
            // this context whether or not a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
