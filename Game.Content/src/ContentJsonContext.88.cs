/*
 * Supplies System.Text.Json contract metadata and direct JSON writers for the fleet-station
 * content types: the formation definition, the per-function share entries, arrays of those shares,
 * the generation definition and the formation-shape enum. Each public metadata property fetches
 * its typed JsonTypeInfo from Options on first use and caches it. Each Create_ method builds that
 * metadata, prefers a converter registered at runtime in the options, and tags the result with
 * this context as its originating resolver. Object metadata pairs a property table (PropInit) with
 * a positional argument table (CtorParamInit), whose Position values must match the args indexes
 * each creator lambda reads. The SerializeHandler methods write straight to a Utf8JsonWriter using
 * the pre-encoded camelCase names at the bottom, and hand range and array members to other
 * handlers.
 */
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning disable CS8601 // Possible null reference assignment
#pragma warning disable CS8602 // Dereference of a possibly null reference
#pragma warning disable CS8604 // Possible null reference argument for parameter
#pragma warning disable CS8618 // Non-nullable field/property must contain a non-null value when exiting constructor

namespace Game.Content
{
    using global::System;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a FleetStationFormationDefinition as one JSON object with its members in a fixed
        /// order: shape, distance, layerGap, spacing, arcDegrees, rearShare, rankShips,
        /// swaySeconds, sway, reformSeconds. A member marked non-nullable in the constructor table
        /// below is read into a local, checked, and rejected with JsonException when null. The
        /// three nullable ranges go straight to their nested handler without a check.
        /// </summary>
        private void FleetStationFormationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationFormationDefinition? value)
        {
            // A static local helper lets each null check be a single call. The message names the
            // member by its camelCase JSON name, for example "distance", along with the type. It
            // always throws, so nothing after a failing check runs.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'FleetStationFormationDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");

            // A null definition is written as the JSON literal null, not as an empty object, and
            // the method stops there.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The members are emitted in the order of the writes below, which is neither
            // alphabetical nor driven by the property table.
            writer.WriteStartObject();

            writer.WritePropertyName(PropName_shape);
            // The enum is written through the FleetStationFormationShape metadata rather than by a
            // direct write. The string enum converter, or a runtime override found in the options,
            // therefore decides the text. No null check is needed because the value is an enum.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Shape, this.FleetStationFormationShape);
            // The property is read once into a local, so its getter runs only once and the value
            // that is checked is the same value that gets serialized.
            global::Game.Content.FloatRangeDefinition distance = value.Distance;
            if (distance is null)
            {
                ThrowPropertyNullException("distance");
            }
            writer.WritePropertyName(PropName_distance);
            FloatRangeDefinitionSerializeHandler(writer, distance);
            // LayerGap uses the same read, check, name, write sequence as Distance. The property
            // name is written only after the check passes.
            global::Game.Content.FloatRangeDefinition layerGap = value.LayerGap;
            if (layerGap is null)
            {
                ThrowPropertyNullException("layerGap");
            }
            writer.WritePropertyName(PropName_layerGap);
            FloatRangeDefinitionSerializeHandler(writer, layerGap);
            // Spacing, and later SwaySeconds and Sway, repeat the pattern. Each is non-nullable in
            // the argument table, so a null value throws before its name is written.
            global::Game.Content.FloatRangeDefinition spacing = value.Spacing;
            if (spacing is null)
            {
                ThrowPropertyNullException("spacing");
            }
            writer.WritePropertyName(PropName_spacing);
            FloatRangeDefinitionSerializeHandler(writer, spacing);
            // ArcDegrees, RearShare and RankShips are marked IsNullable = true in the argument
            // table below, so they skip the null check. What a null produces is left to the nested
            // range handler.
            writer.WritePropertyName(PropName_arcDegrees);
            FloatRangeDefinitionSerializeHandler(writer, value.ArcDegrees);
            writer.WritePropertyName(PropName_rearShare);
            FloatRangeDefinitionSerializeHandler(writer, value.RearShare);
            writer.WritePropertyName(PropName_rankShips);
            // RankShips is an integer range, so it goes through the IntRangeDefinition handler
            // instead of the float range handler used for the other ranges.
            IntRangeDefinitionSerializeHandler(writer, value.RankShips);
            global::Game.Content.FloatRangeDefinition swaySeconds = value.SwaySeconds;
            if (swaySeconds is null)
            {
                ThrowPropertyNullException("swaySeconds");
            }
            writer.WritePropertyName(PropName_swaySeconds);
            FloatRangeDefinitionSerializeHandler(writer, swaySeconds);
            global::Game.Content.FloatRangeDefinition sway = value.Sway;
            if (sway is null)
            {
                ThrowPropertyNullException("sway");
            }
            writer.WritePropertyName(PropName_sway);
            FloatRangeDefinitionSerializeHandler(writer, sway);
            // ReformSeconds is written as a plain JSON number with WriteNumber, with no nested
            // handler and no null check. It has no entry in the constructor argument table below.
            writer.WriteNumber(PropName_reformSeconds, value.ReformSeconds);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positional argument table for FleetStationFormationDefinition, with nine entries at
        /// Position 0 to 8. Each is marked IsMemberInitializer, so it binds to an init-only
        /// property set in an object initializer rather than to a real constructor parameter.
        /// Position is the index in the args array the creator reads, so reordering entries without
        /// changing the creator in step would put values into the wrong members when reading JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetStationFormationDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Names here are the CLR property names. IsNullable = false blocks null for Shape,
                // Distance, LayerGap, Spacing, SwaySeconds and Sway, while positions 4 to 6
                // (ArcDegrees, RearShare, RankShips) allow it. This matches which members the
                // writer above checks.
                Name = "Shape",
                ParameterType = typeof(global::Game.Content.FleetStationFormationShape),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Distance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LayerGap",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Spacing",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcDegrees",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RearShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RankShips",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SwaySeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Sway",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFormationShape> FleetStationFormationShape
        {
            // Resolves the typed metadata through Options on first access and caches it in the
            // backing field, so later reads skip the lookup. The cast matches because the lookup
            // asks for exactly this type.
            get => _FleetStationFormationShape ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFormationShape>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationFormationShape));
        }

        /// <summary>
        /// Builds metadata for the formation-shape enum. A converter found in the options at
        /// runtime takes precedence. Otherwise a string enum converter is used, so values are
        /// written and read as member names rather than numbers.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFormationShape> Create_FleetStationFormationShape(global::System.Text.Json.JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter succeeds when the options carry a converter
            // for this type added at runtime. In that case its metadata is used and the built-in
            // choice below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationFormationShape>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFormationShape> jsonTypeInfo))
            {
                // The string enum converter is prepared against the options first. CreateValueInfo
                // then makes value metadata that handles the whole enum through that one
                // converter, with no property breakdown.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.FleetStationFormationShape), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.FleetStationFormationShape>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.FleetStationFormationShape>(options, converter);
            }
            // Set in both branches, so metadata that came from a runtime converter also reports
            // this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition> FleetStationFunctionShareDefinition
        {
            // Uses the same fetch-once-and-cache pattern as the shape property, for the function
            // share definition.
            get => _FleetStationFunctionShareDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationFunctionShareDefinition));
        }

        /// <summary>
        /// Builds object metadata for FleetStationFunctionShareDefinition. With ObjectCreator null
        /// there is no parameterless construction path. Reading gathers the values into an args
        /// array and calls the parameterized creator, which fills FunctionId from args[0], Weight
        /// from args[1] and Copies from args[2] in an object initializer. The null-forgiving
        /// operators only silence warnings; null is rejected by the property flags set in the
        /// PropInit method.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition> Create_FleetStationFunctionShareDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Uses the same runtime-converter check as the enum. When it succeeds, the object
            // description below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationFunctionShareDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition> jsonTypeInfo))
            {
                // PropertyMetadataInitializer ignores its parameter and uses the options captured
                // by this method. ConstructorAttributeProviderFactory finds the parameterless
                // instance constructor by reflection only when attributes are requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FleetStationFunctionShareDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FleetStationFunctionShareDefinition { FunctionId = ((string)args[0])!, Weight = ((global::Game.Content.FloatRangeDefinition)args[1])!, Copies = (global::Game.Content.IntRangeDefinition?)args[2] },
                    PropertyMetadataInitializer = _ => FleetStationFunctionShareDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FleetStationFunctionShareDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationFunctionShareDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FleetStationFunctionShareDefinitionSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FleetStationFunctionShareDefinition>(options, objectInfo);
                // NumberHandling null means this type sets no number-handling rule of its own, so
                // the setting on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // Tags the result as coming from this context in both branches, as for the enum.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Property table for the share definition, in the same order the writer emits the members.
        /// FunctionId and Weight are required and non-nullable in both directions, so a JSON object
        /// that omits either or gives null fails to deserialize. Copies keeps the default flags and
        /// may be absent.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FleetStationFunctionShareDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Each setter in this table throws because these properties are init-only. Their
                // values reach the object only through the parameterized creator, never through a
                // setter call after construction.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationFunctionShareDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationFunctionShareDefinition)obj).FunctionId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FunctionId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationFunctionShareDefinition).GetProperty("FunctionId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo turns the value bag into a live JsonPropertyInfo. The flags below
            // are set on that object afterwards, so they must come after this assignment.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // IsRequired makes deserialization fail when FunctionId is missing. IsGetNullable and
            // IsSetNullable set to false reject a null read from the object while writing, or a
            // null given in JSON while reading.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationFunctionShareDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationFunctionShareDefinition)obj).Weight,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Weight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationFunctionShareDefinition).GetProperty("Weight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Weight follows the same required, non-null rules as FunctionId.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationFunctionShareDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationFunctionShareDefinition)obj).Copies,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Copies",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationFunctionShareDefinition).GetProperty("Copies", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Copies gets no extra flags, so it is optional and accepts null. This matches
            // IsNullable = true in its argument entry below.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a share definition as an object with functionId, weight and copies, in that
        /// order. FunctionId and Weight are checked first, each throwing JsonException with the
        /// camelCase member name when null. Copies, which is nullable, goes to the integer range
        /// handler unchecked.
        /// </summary>
        private void FleetStationFunctionShareDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationFunctionShareDefinition? value)
        {
            // The same throwing helper as in the formation writer, with this type's name in the
            // message.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'FleetStationFunctionShareDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");

            // A null share is written as the literal null. This is also how null entries inside a
            // share array appear in the output.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string functionId = value.FunctionId;
            if (functionId is null)
            {
                ThrowPropertyNullException("functionId");
            }
            // The identifier is written directly with WriteString, which escapes it as needed,
            // rather than through a nested handler.
            writer.WriteString(PropName_functionId, functionId);
            global::Game.Content.FloatRangeDefinition weight = value.Weight;
            if (weight is null)
            {
                ThrowPropertyNullException("weight");
            }
            writer.WritePropertyName(PropName_weight);
            FloatRangeDefinitionSerializeHandler(writer, weight);
            writer.WritePropertyName(PropName_copies);
            // Copies is passed through without a check, so the integer range handler decides what
            // a missing value looks like.
            IntRangeDefinitionSerializeHandler(writer, value.Copies);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positional table for the share creator. Positions 0, 1 and 2 must stay in step with
        /// args[0], args[1] and args[2] in ObjectWithParameterizedConstructorCreator above.
        /// Example: reading an object with functionId "dock" and a weight range, but no copies
        /// entry, puts "dock" at index 0 and the parsed range at index 1. Nothing is read for index
        /// 2, which IsNullable = true permits.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetStationFunctionShareDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // IsMemberInitializer true on all three entries means they bind to init-only
                // properties through the object initializer, not to real constructor parameters.
                Name = "FunctionId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Weight",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Copies",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition[]> FleetStationFunctionShareDefinitionArray
        {
            // Uses the same fetch-once-and-cache pattern, for the metadata of an array of share
            // definitions.
            get => _FleetStationFunctionShareDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationFunctionShareDefinition[]));
        }

        /// <summary>
        /// Builds metadata for FleetStationFunctionShareDefinition[]. Reading elements relies on
        /// the element type's metadata from the options, and writing uses the array handler below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition[]> Create_FleetStationFunctionShareDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As elsewhere, a runtime converter for the array type in the options replaces the
            // array metadata built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationFunctionShareDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationFunctionShareDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.FleetStationFunctionShareDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = FleetStationFunctionShareDefinitionArraySerializeHandler,
                };

                // CreateArrayInfo takes the element type as its type argument, while the
                // collection description is typed on the array itself.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.FleetStationFunctionShareDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, passing each element to the share writer in index
        /// order. A null array writes null and an empty array writes []. Example: a two-element
        /// array whose second entry is null comes out as [{...},null].
        /// </summary>
        private void FleetStationFunctionShareDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationFunctionShareDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                FleetStationFunctionShareDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationGenerationDefinition> FleetStationGenerationDefinition
        {
            // Uses the same fetch-once-and-cache pattern, for the generation definition.
            get => _FleetStationGenerationDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationGenerationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationGenerationDefinition));
        }

        /// <summary>
        /// Builds object metadata for FleetStationGenerationDefinition. Its creator fills three
        /// init-only members: Functions from args[0], ArchitectureWeight from args[1] and
        /// ModuleWeight from args[2]. Joins is not among them and has an ordinary setter, so the
        /// deserializer assigns it to the object after the creator has built it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationGenerationDefinition> Create_FleetStationGenerationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationGenerationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationGenerationDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FleetStationGenerationDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FleetStationGenerationDefinition { Functions = ((global::Game.Content.StationFunctionDefinition[])args[0])!, ArchitectureWeight = ((global::Game.Content.FloatRangeDefinition)args[1])!, ModuleWeight = ((global::Game.Content.FloatRangeDefinition)args[2])! },
                    PropertyMetadataInitializer = _ => FleetStationGenerationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FleetStationGenerationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationGenerationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FleetStationGenerationDefinitionSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FleetStationGenerationDefinition>(options, objectInfo);
                // NumberHandling null defers to the setting on the options, as for the share type.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Four-entry property table. Functions, ArchitectureWeight and ModuleWeight are required
        /// and non-nullable. Joins is non-nullable but not required, so it may be left out of the
        /// JSON but cannot be given as null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FleetStationGenerationDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.StationFunctionDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationGenerationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationGenerationDefinition)obj).Functions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Functions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationGenerationDefinition).GetProperty("Functions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.StationFunctionDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.StationFunctionDefinition[]>(options, info0);
            // Functions is required, so JSON without it fails before any object is created, and
            // the two nullability flags reject a null array.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.StationSocketJoinDefinition[]>
            {
                // Unlike the other three entries, Joins has a working setter. That is how its
                // value reaches the object, since the creator does not take it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationGenerationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationGenerationDefinition)obj).Joins,
                Setter = static (obj, value) => ((global::Game.Content.FleetStationGenerationDefinition)obj).Joins = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Joins",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationGenerationDefinition).GetProperty("Joins", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.StationSocketJoinDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.StationSocketJoinDefinition[]>(options, info1);
            // There is no IsRequired here, so a missing Joins is accepted. An explicit null is
            // still rejected by the nullability flags.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationGenerationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationGenerationDefinition)obj).ArchitectureWeight,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ArchitectureWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationGenerationDefinition).GetProperty("ArchitectureWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // ArchitectureWeight, and ModuleWeight after it, follow the same required, non-null
            // rules as Functions.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationGenerationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationGenerationDefinition)obj).ModuleWeight,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModuleWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationGenerationDefinition).GetProperty("ModuleWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Member names are encoded once when the class is initialized, so the writers emit them
        /// without escaping them on every call. These camelCase spellings are what the handlers
        /// write, whatever the CLR property names are. PropName_weight serves the share writer, and
        /// the next ten serve the formation writer.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_weight = global::System.Text.Json.JsonEncodedText.Encode("weight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shape = global::System.Text.Json.JsonEncodedText.Encode("shape");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_distance = global::System.Text.Json.JsonEncodedText.Encode("distance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_layerGap = global::System.Text.Json.JsonEncodedText.Encode("layerGap");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_spacing = global::System.Text.Json.JsonEncodedText.Encode("spacing");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_arcDegrees = global::System.Text.Json.JsonEncodedText.Encode("arcDegrees");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rearShare = global::System.Text.Json.JsonEncodedText.Encode("rearShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rankShips = global::System.Text.Json.JsonEncodedText.Encode("rankShips");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_swaySeconds = global::System.Text.Json.JsonEncodedText.Encode("swaySeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_sway = global::System.Text.Json.JsonEncodedText.Encode("sway");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_reformSeconds = global::System.Text.Json.JsonEncodedText.Encode("reformSeconds");
        /// <summary>
        /// functionId and copies are used only by the share writer, together with weight above.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_functionId = global::System.Text.Json.JsonEncodedText.Encode("functionId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_copies = global::System.Text.Json.JsonEncodedText.Encode("copies");
    }
}
#pragma warning restore CS0162 // Unreachable code
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning restore CS8601 // Possible null reference assignment
#pragma warning restore CS8602 // Dereference of a possibly null reference
#pragma warning restore CS8604 // Possible null reference argument for parameter
#pragma warning restore CS8618 // Non-nullable field/property must contain a non-null value when exiting constructor
