/*
 * Tells System.Text.Json how to read and write the game's admiral-event content types. Each public
 * JsonTypeInfo property resolves its metadata once through Options.GetTypeInfo and keeps it in a
 * backing field. The Create_ methods build that metadata from property tables,
 * constructor-parameter tables and serialize handlers. Reading collects JSON values into an args
 * array whose slots follow the Position numbers in the CtorParamInit tables, then builds the
 * instance with an object initializer, because the properties are init-only. Writing goes through
 * handlers that write properties straight to a Utf8JsonWriter in a fixed order, and array handlers
 * pass each element to the element handler. The options attribute sets camelCase names, rejects
 * unknown or repeated JSON properties, and enforces nullable annotations.
 */
#pragma warning disable CS8669

namespace Game.Content
{
    using global::System;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
    internal sealed partial class ContentJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext
        , global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lists the eight values an AdmiralEventDefinition is built from. Position 0 to 7 is each
        /// value's slot in the args array used at creation, so reordering entries or changing a
        /// Position puts values in the wrong members. IsMemberInitializer true means each value is
        /// assigned as an init-only member in an object initializer, not passed to a real
        /// constructor parameter. IsNullable false on all eight, together with
        /// RespectNullableAnnotations, means a JSON null for any of them fails the read.
        /// </summary>
        private static JsonParameterInfoValues[] AdmiralEventDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Names are C# member names; the camelCase policy matches them to JSON keys, so Id
                // reads from "id" and TitleKey from "titleKey".
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TitleKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Trigger",
                ParameterType = typeof(global::Game.Content.AdmiralEventTrigger),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Value",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SecondValue",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Weight",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Choices",
                ParameterType = typeof(global::Game.Content.AdmiralEventChoiceDefinition[]),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Metadata for whole arrays of event definitions, used when a JSON document's top level or
        /// a property is such an array.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralEventDefinition[]> AdmiralEventDefinitionArray
        {
            // The first read resolves through the options and stores the result, so later reads
            // return the same instance without another lookup. The cast holds because the
            // requested type is exactly the array type.
            get => _AdmiralEventDefinitionArray ??= (JsonTypeInfo<global::Game.Content.AdmiralEventDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventDefinition[]));
        }
        
        /// <summary>
        /// Builds array metadata unless the options carry a converter registered at runtime for
        /// this array type, in which case that converter's info is used instead.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.AdmiralEventDefinition[]> Create_AdmiralEventDefinitionArray(JsonSerializerOptions options)
        {
            // A converter added to the options at runtime takes priority over the built-in array
            // handling.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventDefinition[]>(options, out JsonTypeInfo<global::Game.Content.AdmiralEventDefinition[]>? jsonTypeInfo))
            {
                // Only a serialize handler is supplied; no creator is needed because array
                // metadata fills and sizes the array itself while reading.
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.AdmiralEventDefinition[]>()
                {
                    ObjectCreator = null,
                    SerializeHandler = AdmiralEventDefinitionArraySerializeHandler,
                };

                // The element type's metadata comes from the same options, so each element is read
                // with the AdmiralEventDefinition rules.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.AdmiralEventDefinition>(options, objectInfo);
                // Null means no type-level number handling override, so the options' setting
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both paths mark this context as the resolver that produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Fast writing path for an event array: null becomes JSON null, otherwise each element is
        /// written in index order between brackets.
        /// </summary>
        private void AdmiralEventDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralEventDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
        
            writer.WriteStartArray();
        
            // An empty array gives "[]"; a null element is written by the element handler as null.
            for (int i = 0; i < value.Length; i++)
            {
                AdmiralEventDefinitionSerializeHandler(writer, value[i]);
            }
        
            writer.WriteEndArray();
        }

        /// <summary>
        /// Metadata for one effect entry: a required kind, a numeric value and an optional trait
        /// id.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition> AdmiralEventEffectDefinition
        {
            get => _AdmiralEventEffectDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventEffectDefinition));
        }

        /// <summary>
        /// Builds object metadata for an effect unless the options carry a runtime converter for
        /// the type.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition> Create_AdmiralEventEffectDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventEffectDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition>? jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path and every read goes
                // through the parameterized creator below.
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.AdmiralEventEffectDefinition>()
                {
                    // Args follow the CtorParamInit positions: 0 kind, 1 value, 2 trait id. For
                    // {"kind":"A","value":3}, args holds the parsed enum, 3 and null, giving Value
                    // 3 and TraitId null. If "value" is absent its slot keeps int's default of 0.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.AdmiralEventEffectDefinition() { Kind = (global::Game.Content.AdmiralEventEffectKind)args[0], Value = (int)args[1], TraitId = (string?)args[2] },
                    PropertyMetadataInitializer = _ => AdmiralEventEffectDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralEventEffectDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventEffectDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AdmiralEventEffectDefinitionSerializeHandler,
                };

                // The property and parameter tables are read through the initializer lambdas when
                // this metadata is set up.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.AdmiralEventEffectDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The runtime-converter path and the built path both record this context as the
            // originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the three property descriptors for an effect, in the same order as the handler
        /// writes them.
        /// </summary>
        private static JsonPropertyInfo[] AdmiralEventEffectDefinitionPropInit(JsonSerializerOptions options)
        {
            // Array size must match the count of descriptors filled in below.
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<global::Game.Content.AdmiralEventEffectKind>
            {
                // Setters throw because the properties are init-only; values reach the object only
                // through the creator delegate, so anything that tries to set a property through
                // this metadata fails.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventEffectDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventEffectDefinition)obj).Kind,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Kind",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventEffectDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventEffectDefinition.Kind), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(global::Game.Content.AdmiralEventEffectKind), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The enum property gets its converter from the AdmiralEventEffectKind metadata, so it
            // reads and writes as a string.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralEventEffectKind>(options, info0);
            // A JSON effect without "kind" fails to read.
            properties[0].IsRequired = true;

            // Value is not marked required, so an effect may leave it out and gets 0.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventEffectDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventEffectDefinition)obj).Value,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventEffectDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventEffectDefinition.Value), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(int), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            

            // TraitId is declared string? and not required, so it may be missing or null.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventEffectDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventEffectDefinition)obj).TraitId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TraitId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventEffectDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventEffectDefinition.TraitId), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(string), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
            
            return properties;
        }

        /// <summary>
        /// Writes an effect as an object with keys kind, value and traitId in that order; a null
        /// effect becomes JSON null.
        /// </summary>
        private void AdmiralEventEffectDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralEventEffectDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_kind);
            // Kind goes through its type info rather than WriteNumber so the string enum converter
            // writes the member name.
            JsonSerializer.Serialize(writer, value.Kind, AdmiralEventEffectKind);
            writer.WriteNumber(PropName_value, value.Value);
            // A null TraitId is written as JSON null, not left out.
            writer.WriteString(PropName_traitId, value.TraitId);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Parameter slots for the effect creator; they must line up with the casts args[0] to
        /// args[2] in the creator lambda.
        /// </summary>
        private static JsonParameterInfoValues[] AdmiralEventEffectDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Kind and Value are non-nullable, so JSON null for either is rejected; TraitId
                // below is the only nullable slot.
                Name = "Kind",
                ParameterType = typeof(global::Game.Content.AdmiralEventEffectKind),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Value",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TraitId",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Metadata for arrays of effects, such as the effect list of an event choice.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition[]> AdmiralEventEffectDefinitionArray
        {
            get => _AdmiralEventEffectDefinitionArray ??= (JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventEffectDefinition[]));
        }
        
        /// <summary>
        /// Same pattern as the event array: a runtime converter wins, otherwise array metadata with
        /// this context's handler.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition[]> Create_AdmiralEventEffectDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventEffectDefinition[]>(options, out JsonTypeInfo<global::Game.Content.AdmiralEventEffectDefinition[]>? jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.AdmiralEventEffectDefinition[]>()
                {
                    // As for the event array, no creator is given for the array.
                    ObjectCreator = null,
                    SerializeHandler = AdmiralEventEffectDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.AdmiralEventEffectDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Writes an effect array element by element; a null array becomes JSON null and an empty
        /// one becomes [].
        /// </summary>
        private void AdmiralEventEffectDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralEventEffectDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
        
            writer.WriteStartArray();
        
            for (int i = 0; i < value.Length; i++)
            {
                // Each element, null ones included, goes to the single-effect handler.
                AdmiralEventEffectDefinitionSerializeHandler(writer, value[i]);
            }
        
            writer.WriteEndArray();
        }

        /// <summary>
        /// Metadata for the effect kind enum, also used by the effect handler to write the kind
        /// property.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralEventEffectKind> AdmiralEventEffectKind
        {
            // Resolved once and then reused on each effect written.
            get => _AdmiralEventEffectKind ??= (JsonTypeInfo<global::Game.Content.AdmiralEventEffectKind>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventEffectKind));
        }
        
        /// <summary>
        /// Uses a string enum converter unless the options carry a runtime converter for this enum.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.AdmiralEventEffectKind> Create_AdmiralEventEffectKind(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventEffectKind>(options, out JsonTypeInfo<global::Game.Content.AdmiralEventEffectKind>? jsonTypeInfo))
            {
                // The enum is written as its member name string, as declared in the enum; the
                // naming policy for properties does not rename enum values.
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.AdmiralEventEffectKind), new JsonStringEnumConverter<global::Game.Content.AdmiralEventEffectKind>(), options, true);
                // Value metadata has no property table; the converter handles the whole value.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.AdmiralEventEffectKind>(options, converter);
            }

            // Sets this context as the originating resolver for the enum metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for the pacing settings: two turn ranges and three integer settings, all
        /// required.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralEventPacingDefinition> AdmiralEventPacingDefinition
        {
            get => _AdmiralEventPacingDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralEventPacingDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventPacingDefinition));
        }

        /// <summary>
        /// Builds pacing metadata unless the options supply a runtime converter for it.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.AdmiralEventPacingDefinition> Create_AdmiralEventPacingDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventPacingDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralEventPacingDefinition>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.AdmiralEventPacingDefinition>()
                {
                    // Slots 0 and 1 are the two IntRangeDefinition ranges, 2 to 4 the integers,
                    // matching AdmiralEventPacingDefinitionCtorParamInit's positions; there is no
                    // parameterless creation path.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.AdmiralEventPacingDefinition() { CharacterGapTurns = (global::Game.Content.IntRangeDefinition)args[0], FactionGapTurns = (global::Game.Content.IntRangeDefinition)args[1], ChancePercent = (int)args[2], FirstTurn = (int)args[3], AmountVariationPercent = (int)args[4] },
                    PropertyMetadataInitializer = _ => AdmiralEventPacingDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralEventPacingDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AdmiralEventPacingDefinitionSerializeHandler,
                };

                // The property table supplies the required and nullability flags that the read
                // checks.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.AdmiralEventPacingDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This context is recorded as the originating resolver on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds five descriptors; every one is marked required, so a pacing object missing any
        /// key fails to read.
        /// </summary>
        private static JsonPropertyInfo[] AdmiralEventPacingDefinitionPropInit(JsonSerializerOptions options)
        {
            // Five slots, filled in the same order the handler writes the keys.
            var properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                // Setters throw because the properties are init-only; only the creator delegate
                // assigns them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventPacingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventPacingDefinition)obj).CharacterGapTurns,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CharacterGapTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventPacingDefinition.CharacterGapTurns), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(global::Game.Content.IntRangeDefinition), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Each range's contents are read and written with the IntRangeDefinition metadata.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info0);
            // Missing "characterGapTurns" fails the read.
            properties[0].IsRequired = true;
            // With these flags false, a JSON null for the range is rejected on read, and a null
            // value is rejected on write.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventPacingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventPacingDefinition)obj).FactionGapTurns,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FactionGapTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventPacingDefinition.FactionGapTurns), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(global::Game.Content.IntRangeDefinition), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Same rules as the character gap: required and never null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // ChancePercent is an int checked only for presence; no range check on the number
            // happens here.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventPacingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventPacingDefinition)obj).ChancePercent,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChancePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventPacingDefinition.ChancePercent), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(int), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Required: a missing "chancePercent" fails the read.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            properties[2].IsRequired = true;

            var info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventPacingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventPacingDefinition)obj).FirstTurn,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventPacingDefinition.FirstTurn), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(int), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Required like the other integers.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralEventPacingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralEventPacingDefinition)obj).AmountVariationPercent,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AmountVariationPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Game.Content.AdmiralEventPacingDefinition).GetProperty(nameof(global::Game.Content.AdmiralEventPacingDefinition.AmountVariationPercent), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, propertyType: typeof(int), indexParameters: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The last of the five required settings.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            properties[4].IsRequired = true;

            // Order here is kept by the table; JSON keys may arrive in any order when reading.
            return properties;
        }

        /// <summary>
        /// Writes pacing as an object with the two ranges first, then the three integers; a null
        /// pacing object becomes JSON null.
        /// </summary>
        private void AdmiralEventPacingDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralEventPacingDefinition? value)
        {
            // The message names the camelCase JSON key and the type, so a failure points at the
            // offending content field.
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralEventPacingDefinition"));

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before the null checks, so a null range throws after the
            // opening brace has been written.
            writer.WriteStartObject();
            // Read once into a local so the null check and the write use the same value.
            global::Game.Content.IntRangeDefinition? __value_CharacterGapTurns = value.CharacterGapTurns;

            if (__value_CharacterGapTurns == null)
            {
                // A null range is refused here to keep the non-null rule that reading also
                // enforces.
                ThrowPropertyNullException("characterGapTurns");
            }

            writer.WritePropertyName(PropName_characterGapTurns);
            // The range is written inline with its own handler rather than through the options.
            IntRangeDefinitionSerializeHandler(writer, __value_CharacterGapTurns);
            // The faction gap range gets the same read-once, reject-null, write-inline treatment.
            global::Game.Content.IntRangeDefinition? __value_FactionGapTurns = value.FactionGapTurns;

            if (__value_FactionGapTurns == null)
            {
                // Same refusal as for characterGapTurns.
                ThrowPropertyNullException("factionGapTurns");
            }

            writer.WritePropertyName(PropName_factionGapTurns);
            IntRangeDefinitionSerializeHandler(writer, __value_FactionGapTurns);
            // The three integers need no null checks and are written as plain numbers.
            writer.WriteNumber(PropName_chancePercent, value.ChancePercent);
            writer.WriteNumber(PropName_firstTurn, value.FirstTurn);
            writer.WriteNumber(PropName_amountVariationPercent, value.AmountVariationPercent);
            // Closes the object only after all five keys have been written.
            writer.WriteEndObject();
        }
    }
}
