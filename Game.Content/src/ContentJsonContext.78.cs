/*
 * Part of the game content JSON context. It writes ethic axis definitions, arrays of them, ethic
 * positions and ethic rule definitions straight to a Utf8JsonWriter. It also builds the
 * JsonTypeInfo metadata that System.Text.Json uses to read and write these types. Each public
 * JsonTypeInfo property caches the metadata that Options.GetTypeInfo returns; the Create_ methods
 * assemble metadata objects unless options supply a runtime custom converter. Serialize handlers
 * nest: the array handler feeds each element to the axis handler, which calls the shift-array and
 * view-rules handlers. Property keys are encoded once into static fields shared by every handler.
 */
#nullable disable annotations
#nullable enable warnings

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext
        , global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Encoding each key once at type initialization means the writer gets ready-escaped bytes,
        /// so no escaping happens on each write. These exact strings are the keys the write
        /// handlers emit. Renaming one changes the written JSON but not the names held in the read
        /// metadata.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_axis = global::System.Text.Json.JsonEncodedText.Encode("axis");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_positiveNameKey = global::System.Text.Json.JsonEncodedText.Encode("positiveNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_strongPositiveNameKey = global::System.Text.Json.JsonEncodedText.Encode("strongPositiveNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_negativeNameKey = global::System.Text.Json.JsonEncodedText.Encode("negativeNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_strongNegativeNameKey = global::System.Text.Json.JsonEncodedText.Encode("strongNegativeNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_positiveDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("positiveDescriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_negativeDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("negativeDescriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shifts = global::System.Text.Json.JsonEncodedText.Encode("shifts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_agreementOpinion = global::System.Text.Json.JsonEncodedText.Encode("agreementOpinion");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ownOpinion = global::System.Text.Json.JsonEncodedText.Encode("ownOpinion");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_positiveRules = global::System.Text.Json.JsonEncodedText.Encode("positiveRules");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_negativeRules = global::System.Text.Json.JsonEncodedText.Encode("negativeRules");
        /// <summary>
        /// These four keys are used only by EthicPositionsSerializeHandler. They are lower-case,
        /// while the metadata in EthicPositionsPropInit names the same members "Authority" and so
        /// on.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_authority = global::System.Text.Json.JsonEncodedText.Encode("authority");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_militancy = global::System.Text.Json.JsonEncodedText.Encode("militancy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_openness = global::System.Text.Json.JsonEncodedText.Encode("openness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_belief = global::System.Text.Json.JsonEncodedText.Encode("belief");

        /// <summary>
        /// Writes one EthicAxisDefinition as a JSON object with a fixed key order: axis, the seven
        /// string keys, shifts, the two opinions, then positiveRules and negativeRules. A null
        /// definition becomes a JSON null instead of an object, so the array handler can pass null
        /// elements through without a separate check.
        /// </summary>
        private void EthicAxisDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EthicAxisDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // From here on the writer holds an open object. Any later throw leaves partial JSON in
            // the writer, so callers must discard the output when an exception escapes.
            writer.WriteStartObject();

            writer.WritePropertyName(global::Game.Content.ContentJsonContext.PropName_axis);
            // Axis is not written inline. It goes through the EthicAxis type info on this context,
            // so whatever converter that metadata carries decides how the enum value appears, for
            // example as a number or as a name.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Axis, this.EthicAxis);

            string __value_NameKey = value.NameKey;
            // Each string is read into a local, checked, and only then written. A null value
            // throws before its key is written, so the output never ends with a dangling property
            // name, though earlier properties stay written.
            if (__value_NameKey == null) ThrowPropertyNullException(propertyName: "nameKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_nameKey, __value_NameKey);

            string __value_PositiveNameKey = value.PositiveNameKey;
            if (__value_PositiveNameKey == null) ThrowPropertyNullException(propertyName: "positiveNameKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_positiveNameKey, __value_PositiveNameKey);

            string __value_StrongPositiveNameKey = value.StrongPositiveNameKey;
            if (__value_StrongPositiveNameKey == null) ThrowPropertyNullException(propertyName: "strongPositiveNameKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_strongPositiveNameKey, __value_StrongPositiveNameKey);

            string __value_NegativeNameKey = value.NegativeNameKey;
            if (__value_NegativeNameKey == null) ThrowPropertyNullException(propertyName: "negativeNameKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_negativeNameKey, __value_NegativeNameKey);

            string __value_StrongNegativeNameKey = value.StrongNegativeNameKey;
            if (__value_StrongNegativeNameKey == null) ThrowPropertyNullException(propertyName: "strongNegativeNameKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_strongNegativeNameKey, __value_StrongNegativeNameKey);

            string __value_PositiveDescriptionKey = value.PositiveDescriptionKey;
            if (__value_PositiveDescriptionKey == null) ThrowPropertyNullException(propertyName: "positiveDescriptionKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_positiveDescriptionKey, __value_PositiveDescriptionKey);

            string __value_NegativeDescriptionKey = value.NegativeDescriptionKey;
            if (__value_NegativeDescriptionKey == null) ThrowPropertyNullException(propertyName: "negativeDescriptionKey");
            writer.WriteString(global::Game.Content.ContentJsonContext.PropName_negativeDescriptionKey, __value_NegativeDescriptionKey);

            // A null Shifts array throws instead of being written as null. An empty array still
            // passes and is written as [] by the shift-array handler.
            global::Game.Content.EthicShiftDefinition[]? __value_Shifts = value.Shifts;
            if (__value_Shifts == null) ThrowPropertyNullException(propertyName: "shifts");
            writer.WritePropertyName(global::Game.Content.ContentJsonContext.PropName_shifts);
            EthicShiftDefinitionArraySerializeHandler(writer, __value_Shifts);

            // AgreementOpinion and OwnOpinion are ints, per the parameter list below, so they need
            // no null check. Any value, including zero or a negative number, is written as a plain
            // JSON number.
            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_agreementOpinion, value.AgreementOpinion);

            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_ownOpinion, value.OwnOpinion);

            // PositiveRules and NegativeRules share one handler, so both sides are written in the
            // same shape. Each is null-checked before its key is written, like the strings above.
            global::Game.Content.EthicViewRulesDefinition? __value_PositiveRules = value.PositiveRules;
            if (__value_PositiveRules == null) ThrowPropertyNullException(propertyName: "positiveRules");
            writer.WritePropertyName(global::Game.Content.ContentJsonContext.PropName_positiveRules);
            EthicViewRulesDefinitionSerializeHandler(writer, __value_PositiveRules);

            global::Game.Content.EthicViewRulesDefinition? __value_NegativeRules = value.NegativeRules;
            if (__value_NegativeRules == null) ThrowPropertyNullException(propertyName: "negativeRules");
            writer.WritePropertyName(global::Game.Content.ContentJsonContext.PropName_negativeRules);
            EthicViewRulesDefinitionSerializeHandler(writer, __value_NegativeRules);

            writer.WriteEndObject();

            // The message names both the JSON key and EthicAxisDefinition's type name. For
            // example, a null NegativeNameKey yields "The property or field 'negativeNameKey' on
            // type 'EthicAxisDefinition' doesn't allow getting null values..." as a JsonException.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{typeof(global::Game.Content.EthicAxisDefinition).Name}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
        }

        /// <summary>
        /// Describes ten init-only members, Axis through OwnOpinion, in the order their values are
        /// placed in the argument array when an EthicAxisDefinition is built during reading.
        /// Position is that array index. IsMemberInitializer true tells the library the values are
        /// assigned as object-initializer members rather than passed to a real constructor
        /// parameter. IsNullable false on every entry marks none of them as accepting null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EthicAxisDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is the C# member name, not the camelCase JSON key written by the handler
                // above. Matching against JSON keys therefore goes through the options' naming
                // rules.
                Name = "Axis",
                ParameterType = typeof(global::Game.Content.EthicAxis),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PositiveNameKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "StrongPositiveNameKey",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NegativeNameKey",
                ParameterType = typeof(string),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "StrongNegativeNameKey",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PositiveDescriptionKey",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NegativeDescriptionKey",
                ParameterType = typeof(string),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "AgreementOpinion",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "OwnOpinion",
                ParameterType = typeof(int),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicAxisDefinition[]> EthicAxisDefinitionArray
        {
            // Resolved lazily on first read and stored in the backing field with ??=, so later
            // reads skip Options.GetTypeInfo. The cast throws InvalidCastException if the options
            // return metadata for some other type.
            get => _EthicAxisDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicAxisDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.EthicAxisDefinition[]));
        }

        /// <summary>
        /// TryGetTypeInfoForRuntimeCustomConverter returns true when the options hold a converter
        /// for EthicAxisDefinition[]. In that case the array metadata and fast-path handler below
        /// are skipped entirely and the converter's info is used. Otherwise the array metadata is
        /// built here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicAxisDefinition[]> Create_EthicAxisDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EthicAxisDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicAxisDefinition[]> jsonTypeInfo))
            {
                // ObjectCreator is null because arrays cannot be filled in place. The array
                // converter gathers the elements and sizes the array once reading finishes.
                // SerializeHandler lets writing bypass the converter and call the loop below
                // directly.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.EthicAxisDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = EthicAxisDefinitionArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // Null NumberHandling means no per-type override, so the number handling
                // configured on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, including the custom-converter one, so the returned metadata
            // always records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array is written as null and an empty array as []. Every element, null or not,
        /// goes to EthicAxisDefinitionSerializeHandler. For example, a two-element array whose
        /// second slot is null is written as [ {...}, null ].
        /// </summary>
        private void EthicAxisDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EthicAxisDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                EthicAxisDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicPositions> EthicPositions
        {
            // Cached the same way as EthicAxisDefinitionArray: the first read resolves and casts,
            // and later reads return the stored instance.
            get => _EthicPositions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicPositions>)Options.GetTypeInfo(typeof(global::Game.Content.EthicPositions));
        }

        /// <summary>
        /// Builds object metadata for EthicPositions. The type is created from an argument array
        /// instead of a parameterless constructor, because its four values are init-only and the
        /// property setters cannot assign them.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicPositions> Create_EthicPositions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EthicPositions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicPositions> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.EthicPositions> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.EthicPositions
                    {
                        // The casts unbox, so each slot must hold a boxed int; any other type
                        // throws InvalidCastException. The indices follow
                        // EthicPositionsCtorParamInit. For args [2, 0, 0, -1], the result has
                        // Authority 2, Militancy 0, Openness 0 and Belief -1.
                        Authority = (int)args[0],
                        Militancy = (int)args[1],
                        Openness = (int)args[2],
                        Belief = (int)args[3]
                    },
                    PropertyMetadataInitializer = _ => EthicPositionsPropInit(options),
                    ConstructorParameterMetadataInitializer = EthicPositionsCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.EthicPositions).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = EthicPositionsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns five property descriptions in a fixed order. The first four are readable ints
        /// whose setters throw, because their values only arrive through the argument-array creator
        /// above. The fifth, Points, is excluded from JSON altogether.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EthicPositionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // The getter casts the boxed object back to EthicPositions. The throwing setter is
            // never reached on the creator path, since Authority is filled as argument 0.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EthicPositions),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EthicPositions)obj).Authority,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Authority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EthicPositions).GetProperty("Authority", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
            };

            // The slot index only orders the property list. It is independent of the Position
            // values in EthicPositionsCtorParamInit, though both happen to run Authority,
            // Militancy, Openness, Belief.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EthicPositions),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EthicPositions)obj).Militancy,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Militancy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EthicPositions).GetProperty("Militancy", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EthicPositions),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EthicPositions)obj).Openness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Openness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EthicPositions).GetProperty("Openness", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EthicPositions),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EthicPositions)obj).Belief,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Belief",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EthicPositions).GetProperty("Belief", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

            // Points has no getter or setter and IgnoreCondition Always, so it is never written or
            // read. The write handler below likewise omits it, and it is absent from the argument
            // list.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EthicPositions),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Points",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EthicPositions).GetProperty("Points", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            // The array is fully populated: five slots allocated and five filled, indices 0
            // through 4.
            return properties;
        }

        /// <summary>
        /// Writes the four ints as one object in the order authority, militancy, openness, belief.
        /// Points is not written, matching its ignore setting. A null EthicPositions is written as
        /// JSON null.
        /// </summary>
        private void EthicPositionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EthicPositions? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // There are no null checks between the start and end of the object because all four
            // members are ints, so once it starts, this handler always writes a complete object.
            writer.WriteStartObject();

            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_authority, value.Authority);

            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_militancy, value.Militancy);

            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_openness, value.Openness);

            writer.WriteNumber(global::Game.Content.ContentJsonContext.PropName_belief, value.Belief);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the four values the EthicPositions creator reads. Position must equal the args
        /// index used in the creator lambda, so reordering one side without the other would put
        /// values into the wrong properties.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EthicPositionsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Authority",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Militancy",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Openness",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Belief",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicRulesDefinition> EthicRulesDefinition
        {
            // Lazily cached metadata for EthicRulesDefinition. The first read resolves through
            // Options.GetTypeInfo, and later reads reuse the stored value.
            get => _EthicRulesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.EthicRulesDefinition));
        }

        /// <summary>
        /// Builds EthicRulesDefinition metadata the same way as EthicPositions. It uses an
        /// argument-array creator for the init-only members Id, Axes and NoneNameKey, property
        /// metadata from EthicRulesDefinitionPropInit, and a direct write handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicRulesDefinition> Create_EthicRulesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EthicRulesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EthicRulesDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.EthicRulesDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.EthicRulesDefinition
                    {
                        // These are reference-type casts, so a null slot yields a null member and
                        // a slot of the wrong type throws InvalidCastException. args[1] must
                        // already be an EthicAxisDefinition[] produced by the array metadata
                        // above.
                        Id = (string)args[0],
                        Axes = (global::Game.Content.EthicAxisDefinition[])args[1],
                        NoneNameKey = (string)args[2]
                    },
                    PropertyMetadataInitializer = _ => EthicRulesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = EthicRulesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.EthicRulesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = EthicRulesDefinitionSerializeHandler
                };

                // CreateObjectInfo combines the creator, property and parameter initializers and
                // the write handler into one JsonTypeInfo. Number handling is left to the options,
                // as with the other types here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so metadata supplied by a custom converter is also tagged as
            // coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
