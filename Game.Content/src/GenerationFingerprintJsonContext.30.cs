/*
 * Supplies System.Text.Json type metadata and write handlers for arrays of ShipModuleLimit, for
 * ShipRequiredModule and its arrays, and for ShipSegmentBandsDefinition. Each public property
 * caches a JsonTypeInfo on first read by asking Options.GetTypeInfo, which reaches the matching
 * Create_ method through this context. Each Create_ method defers to a runtime custom converter
 * when the options have one, else builds object or array metadata, and in both cases stamps this
 * context as the originating resolver. Array handlers open a JSON array and pass every element to
 * the element's handler. Constructor-parameter tables tell deserialization which slot of the
 * argument array each JSON value fills.
 */
#nullable disable
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0618
#pragma warning disable CS0649
#pragma warning disable CS1591
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8604
#pragma warning disable CS8605
#pragma warning disable CS8607
#pragma warning disable CS8614
#pragma warning disable CS8618
#pragma warning disable CS8619
#pragma warning disable CS8620
#pragma warning disable CS8621
#pragma warning disable CS8622
#pragma warning disable CS8624
#pragma warning disable CS8625
#pragma warning disable CS8629
#pragma warning disable CS8631
#pragma warning disable CS8633
#pragma warning disable CS0419
#pragma warning disable CS1574
#pragma warning disable CS1580
#pragma warning disable CS1581
#pragma warning disable CS1584
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0465
#pragma warning disable CS0466
#pragma warning disable CS1717
#pragma warning disable CS1718
#pragma warning disable CA1810

namespace Game.Content
{
    internal sealed partial class GenerationFingerprintJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lists six values, all flagged IsMemberInitializer, so they are set as initializer
        /// members on the new object rather than passed as constructor arguments. Position is each
        /// value's index in the argument array handed to the creator, so reordering these entries
        /// changes which member receives which value.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipModuleLimitCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    Name = "ModuleId",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "MaximumCount",
                    ParameterType = typeof(int),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "CountWeights",
                    ParameterType = typeof(float[]),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "LargeCountWeights",
                    ParameterType = typeof(float[]),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "RelativeScale",
                    ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "Orientations",
                    ParameterType = typeof(global::Game.Content.QuaternionDefinition[]),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// The first read resolves through Options.GetTypeInfo and stores the result with ??=, so
        /// later reads return the cached instance without asking the options again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]> ShipModuleLimitArray
        {
            get => _ShipModuleLimitArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipModuleLimit[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]> Create_ShipModuleLimitArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this array type, the helper returns a
            // type info built around it and the array metadata below is never created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipModuleLimit[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]> jsonTypeInfo))
            {
                var arrayInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipModuleLimit[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ShipModuleLimitArraySerializeHandler
                };
                // CreateArrayInfo combines the options with the handler above, so serializing
                // through this type info writes with ShipModuleLimitArraySerializeHandler.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, arrayInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches so that a converter-based type info also records this context
            // as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array becomes JSON null, and an empty one becomes []. For two elements it writes
        /// [, then the first object, then the second object, then ], in index order.
        /// </summary>
        private void ShipModuleLimitArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipModuleLimit[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                {
                    // Each element, null or not, goes through the element handler, so the
                    // per-element null handling lives there.
                    ShipModuleLimitSerializeHandler(writer, value[i]);
                }
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached the same way as ShipModuleLimitArray: the first read fetches from Options and
        /// stores it, and later reads reuse it.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> ShipRequiredModule
        {
            get => _ShipRequiredModule ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule>)Options.GetTypeInfo(typeof(global::Game.Content.ShipRequiredModule));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> Create_ShipRequiredModule(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Falls back to building object metadata only when no runtime custom converter is
            // registered for ShipRequiredModule in these options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipRequiredModule>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipRequiredModule>
                {
                    // No parameterless creator is given, so reading always goes through the
                    // two-argument constructor, which casts args[0] to string and args[1] to int.
                    // Those indices match the positions declared in
                    // ShipRequiredModuleCtorParamInit, and the reflection lookup below finds that
                    // same (string, int) constructor, public or not.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.ShipRequiredModule((string)args[0], (int)args[1]),
                    PropertyMetadataInitializer = _ => ShipRequiredModulePropInit(options),
                    ConstructorParameterMetadataInitializer = ShipRequiredModuleCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.ShipRequiredModule).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string), typeof(int)}, null),
                    SerializeHandler = ShipRequiredModuleSerializeHandler
                };
                // The property and constructor tables are passed as delegates and run only when
                // the library asks for them.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipRequiredModule>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two property descriptors in a fixed order: index 0 is ModuleId and index 1 is
        /// MinimumCount.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShipRequiredModulePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Getter casts the boxed object to ShipRequiredModule and reads ModuleId. Setter
            // always throws InvalidOperationException, so a value read from JSON can reach this
            // property only through the constructor parameter with the same name.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipRequiredModule),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipRequiredModule)obj).ModuleId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ModuleId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipRequiredModule).GetProperty("ModuleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // ModuleId is marked non-nullable for both getting and setting. The int property at
            // index 1 gets no such flags because a value type cannot hold null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Same scheme as ModuleId: the getter reads MinimumCount and the setter throws, so the
            // value must come in through constructor position 1.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipRequiredModule),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipRequiredModule)obj).MinimumCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimumCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipRequiredModule).GetProperty("MinimumCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// A null instance writes JSON null. Otherwise it writes exactly two members, ModuleId as a
        /// string and MinimumCount as a number, using the PropName_ name fields. For example,
        /// ModuleId "hull" with MinimumCount 2 yields an object holding "hull" and 2 under those
        /// names.
        /// </summary>
        private void ShipRequiredModuleSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipRequiredModule value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_ModuleId, value.ModuleId);
            writer.WriteNumber(PropName_MinimumCount, value.MinimumCount);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The parameter names equal the property names ModuleId and MinimumCount, which is how
        /// JSON members bind to the constructor arguments. Neither parameter declares a default
        /// value.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipRequiredModuleCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    Name = "ModuleId",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = default,
                    IsNullable = false
                },
                new()
                {
                    Name = "MinimumCount",
                    ParameterType = typeof(int),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = default,
                    IsNullable = false
                }
            };
        }

        /// <summary>
        /// Lazily cached like the other properties: Options.GetTypeInfo is called only while the
        /// cached field is still null.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]> ShipRequiredModuleArray
        {
            get => _ShipRequiredModuleArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipRequiredModule[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]> Create_ShipRequiredModuleArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime custom converter for the array type takes precedence over the
            // handler-based array metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipRequiredModule[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]> jsonTypeInfo))
            {
                var arrayInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipRequiredModule[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ShipRequiredModuleArraySerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, arrayInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same shape as the ShipModuleLimit array handler. Null writes JSON null, empty writes [],
        /// and elements are written in index order.
        /// </summary>
        private void ShipRequiredModuleArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipRequiredModule[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                {
                    // A null element is handed to ShipRequiredModuleSerializeHandler, which writes
                    // JSON null for it, so the array keeps its length and positions.
                    ShipRequiredModuleSerializeHandler(writer, value[i]);
                }
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// The first read resolves and caches the type info; later reads skip Options.GetTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> ShipSegmentBandsDefinition
        {
            get => _ShipSegmentBandsDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ShipSegmentBandsDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> Create_ShipSegmentBandsDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The object metadata below is used only when the options supply no custom converter
            // for ShipSegmentBandsDefinition.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipSegmentBandsDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipSegmentBandsDefinition>
                {
                    // The creator calls the parameterless constructor and then assigns twelve
                    // members in an object initializer. args[0] through args[10] are cast to
                    // ShipMeasureBandDefinition, in the order DetailRatio, HullMasses, LayerTiers,
                    // PartCount, Outlets, SternOutlets, Housings, EngineSpread, FittingSpacing,
                    // LengthBreadth, HeightLength, and args[11] is cast to int for
                    // LateralExamples. The reflection lookup below passes an empty type list, so
                    // it finds that parameterless constructor.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.ShipSegmentBandsDefinition() { DetailRatio = (global::Game.Content.ShipMeasureBandDefinition)args[0], HullMasses = (global::Game.Content.ShipMeasureBandDefinition)args[1], LayerTiers = (global::Game.Content.ShipMeasureBandDefinition)args[2], PartCount = (global::Game.Content.ShipMeasureBandDefinition)args[3], Outlets = (global::Game.Content.ShipMeasureBandDefinition)args[4], SternOutlets = (global::Game.Content.ShipMeasureBandDefinition)args[5], Housings = (global::Game.Content.ShipMeasureBandDefinition)args[6], EngineSpread = (global::Game.Content.ShipMeasureBandDefinition)args[7], FittingSpacing = (global::Game.Content.ShipMeasureBandDefinition)args[8], LengthBreadth = (global::Game.Content.ShipMeasureBandDefinition)args[9], HeightLength = (global::Game.Content.ShipMeasureBandDefinition)args[10], LateralExamples = (int)args[11] },
                    PropertyMetadataInitializer = _ => ShipSegmentBandsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ShipSegmentBandsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.ShipSegmentBandsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ShipSegmentBandsDefinitionSerializeHandler
                };
                // The descriptor tables and the serialize handler take effect through this call.
                // The number handling set right after it leaves the default behaviour unchanged.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipSegmentBandsDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Stamped after either branch so the returned type info, whether converter-based or
            // built here, points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS0618
#pragma warning restore CS0649
#pragma warning restore CS1591
#pragma warning restore CS8600
#pragma warning restore CS8601
#pragma warning restore CS8602
#pragma warning restore CS8603
#pragma warning restore CS8604
#pragma warning restore CS8605
#pragma warning restore CS8607
#pragma warning restore CS8614
#pragma warning restore CS8618
#pragma warning restore CS8619
#pragma warning restore CS8620
#pragma warning restore CS8621
#pragma warning restore CS8622
#pragma warning restore CS8624
#pragma warning restore CS8625
#pragma warning restore CS8629
#pragma warning restore CS8631
#pragma warning restore CS8633
#pragma warning restore CS0419
#pragma warning restore CS1574
#pragma warning restore CS1580
#pragma warning restore CS1581
#pragma warning restore CS1584
#pragma warning restore CS1591
#pragma warning restore CS1573
#pragma warning restore CS0465
#pragma warning restore CS0466
#pragma warning restore CS1717
#pragma warning restore CS1718
#pragma warning restore CA1810
