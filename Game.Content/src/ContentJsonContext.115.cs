/*
 * Supplies System.Text.Json contract metadata and direct JSON writers for ship module limits,
 * required modules, the ship role enum and ship segment band definitions, together with arrays of
 * the first two. Each public property lazily caches a JsonTypeInfo fetched through
 * Options.GetTypeInfo, and the matching Create_ method builds that info unless the options already
 * carry a runtime custom converter for the type. An array writer loops over its elements and hands
 * each one to the element writer. The element writer emits properties under shared, pre-encoded
 * camelCase names and throws a JsonException when a reference-typed property holds null.
 */
#nullable disable annotations

namespace Game.Content;

sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Writes the six properties in a fixed order: moduleId, maximumCount, countWeights,
    /// largeCountWeights, relativeScale and orientations. The two float arrays, the scale range and
    /// the orientation array are handed to their own handlers, so their JSON shape is decided there
    /// rather than here.
    /// </summary>
    private void ShipModuleLimitSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipModuleLimit? value)
    {
        // The type name in the message is fixed text, while propertyName is the camelCase JSON
        // name the caller passes. The helper always throws, so the return after each call is never
        // reached.
        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipModuleLimit"));
        }

        // A null object becomes a JSON null literal rather than an error. Only null properties
        // inside a non-null object raise an exception.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

            string valueModuleId = value.ModuleId;
            // The check runs after WriteStartObject, so a null ModuleId throws while an object is
            // still open. The output written so far is then left incomplete.
            if (valueModuleId == null)
            {
                ThrowPropertyNullException("moduleId");
                return;
            }
            writer.WriteString(PropName_moduleId, valueModuleId);
            // MaximumCount is an int and cannot be null, so it is written without a check. For
            // example, 4 becomes "maximumCount":4.
            writer.WriteNumber(PropName_maximumCount, value.MaximumCount);
            float[] valueCountWeights = value.CountWeights;
            if (valueCountWeights == null)
            {
                ThrowPropertyNullException("countWeights");
                return;
            }
            // The name is written separately because SingleArraySerializeHandler receives only the
            // writer and the array. It therefore emits the value alone, and the name must precede
            // it.
            writer.WritePropertyName(PropName_countWeights);
            SingleArraySerializeHandler(writer, valueCountWeights);
            float[] valueLargeCountWeights = value.LargeCountWeights;
            if (valueLargeCountWeights == null)
            {
                ThrowPropertyNullException("largeCountWeights");
                return;
            }
            writer.WritePropertyName(PropName_largeCountWeights);
            SingleArraySerializeHandler(writer, valueLargeCountWeights);
            // RelativeScale is a reference type, so it gets the same null guard as the arrays
            // before being passed to FloatRangeDefinitionSerializeHandler.
            Game.Content.FloatRangeDefinition valueRelativeScale = value.RelativeScale;
            if (valueRelativeScale == null)
            {
                ThrowPropertyNullException("relativeScale");
                return;
            }
            writer.WritePropertyName(PropName_relativeScale);
            FloatRangeDefinitionSerializeHandler(writer, valueRelativeScale);
            // Orientations is the last member. WriteEndObject is reached only when all six values
            // were written without a null.
            Game.Content.QuaternionDefinition[] valueOrientations = value.Orientations;
            if (valueOrientations == null)
            {
                ThrowPropertyNullException("orientations");
                return;
            }
            writer.WritePropertyName(PropName_orientations);
            QuaternionDefinitionArraySerializeHandler(writer, valueOrientations);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Describes six members at positions 0 to 5, in the same order the writer uses. Because each
    /// is marked as a member initializer, the values read from JSON are assigned to the properties
    /// instead of being passed to a constructor. All six are flagged as non-nullable.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipModuleLimitCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // Name holds the property name in its declared casing, not the camelCase JSON name
            // used by the writer.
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
        },
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]> ShipModuleLimitArray => _ShipModuleLimitArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipModuleLimit[]));

    /// <summary>
    /// When a runtime custom converter is registered for ShipModuleLimit[], its info is used
    /// unchanged. Otherwise array info is built with no object creator and with
    /// ShipModuleLimitArraySerializeHandler as the fast write path. NumberHandling is set to null,
    /// so no type-level number handling override is applied.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]> Create_ShipModuleLimitArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipModuleLimit[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipModuleLimit[]>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipModuleLimit[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ShipModuleLimitArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ShipModuleLimit>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so even converter-supplied info reports this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// A null array is written as null, and an empty array as []. Each element goes through
    /// ShipModuleLimitSerializeHandler, so a null element becomes null inside the array. An element
    /// with a null property throws partway through, leaving the array open.
    /// </summary>
    private void ShipModuleLimitArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipModuleLimit[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            ShipModuleLimitSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> ShipRequiredModule => _ShipRequiredModule ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule>)Options.GetTypeInfo(typeof(global::Game.Content.ShipRequiredModule));

    /// <summary>
    /// Instances are created through the two-argument constructor, with args[0] cast to string and
    /// args[1] cast to int. These indices must match the positions in
    /// ShipRequiredModuleCtorParamInit, or the casts fail or swap values. Constructor attributes
    /// are found by reflection, looking for public or non-public (string, int) instance
    /// constructors.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> Create_ShipRequiredModule(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipRequiredModule>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipRequiredModule> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ShipRequiredModule((string)args[0], (int)args[1]),
                PropertyMetadataInitializer = _ => ShipRequiredModulePropInit(options),
                ConstructorParameterMetadataInitializer = ShipRequiredModuleCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipRequiredModule).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, new[] {typeof(string), typeof(int)}, null),
                SerializeHandler = ShipRequiredModuleSerializeHandler
            };

            // The property and constructor metadata initializers are supplied as delegates, so
            // CreateObjectInfo can defer building them until they are needed.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipRequiredModule>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds metadata for ModuleId and MinimumCount. The getters read the live object when
    /// serializing through metadata. Both setters throw InvalidOperationException, because values
    /// reach a new instance through the constructor instead.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShipRequiredModulePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipRequiredModule),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipRequiredModule)obj).ModuleId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ModuleId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipRequiredModule).GetProperty("ModuleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        // CreatePropertyInfo binds info0 to the options, giving this property the options'
        // converter and naming settings. JsonPropertyName is null, so no fixed JSON name overrides
        // them.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Flags ModuleId as non-nullable on both the read and write side, matching the null check
        // in ShipRequiredModuleSerializeHandler.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipRequiredModule),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipRequiredModule)obj).MinimumCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "MinimumCount",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipRequiredModule).GetProperty("MinimumCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        // MinimumCount is an int, so it needs no nullability flags.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        return properties;
    }
    /// <summary>
    /// Writes moduleId, then minimumCount. For example, a MinimumCount of 2 ends the object with
    /// "minimumCount":2. A null instance becomes null, and a null ModuleId throws after the object
    /// has been opened.
    /// </summary>
    private void ShipRequiredModuleSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipRequiredModule? value)
    {
        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipRequiredModule"));
        }

        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

            string valueModuleId = value.ModuleId;
            if (valueModuleId == null)
            {
                ThrowPropertyNullException("moduleId");
                return;
            }
            writer.WriteString(PropName_moduleId, valueModuleId);
            writer.WriteNumber(PropName_minimumCount, value.MinimumCount);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Positions 0 and 1 map to args[0] and args[1] in the constructor delegate above. Neither
    /// parameter declares a default value, and neither is flagged as nullable.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipRequiredModuleCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "ModuleId",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "MinimumCount",
            ParameterType = typeof(int),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]> ShipRequiredModuleArray => _ShipRequiredModuleArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipRequiredModule[]));

    /// <summary>
    /// Follows the same pattern as Create_ShipModuleLimitArray: a registered runtime converter
    /// wins, otherwise array info uses ShipRequiredModuleArraySerializeHandler with no object
    /// creator.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]> Create_ShipRequiredModuleArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipRequiredModule[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRequiredModule[]>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipRequiredModule[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ShipRequiredModuleArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ShipRequiredModule>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Assigned after either branch, so the returned info always names this context as its
        // originating resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// A null array writes null, and an empty array writes []. Each element is delegated to
    /// ShipRequiredModuleSerializeHandler, so null elements appear as null entries.
    /// </summary>
    private void ShipRequiredModuleArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipRequiredModule[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            ShipRequiredModuleSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a set of enum constants.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRole> ShipRole => _ShipRole ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRole>)Options.GetTypeInfo(typeof(global::Game.Content.ShipRole));

    /// <summary>
    /// Names are encoded once and shared by every writer in the context. moduleId serves both
    /// ShipModuleLimit and ShipRequiredModule, so renaming it changes the JSON of both types.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_moduleId = global::System.Text.Json.JsonEncodedText.Encode("moduleId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumCount = global::System.Text.Json.JsonEncodedText.Encode("maximumCount");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_countWeights = global::System.Text.Json.JsonEncodedText.Encode("countWeights");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_largeCountWeights = global::System.Text.Json.JsonEncodedText.Encode("largeCountWeights");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_relativeScale = global::System.Text.Json.JsonEncodedText.Encode("relativeScale");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_orientations = global::System.Text.Json.JsonEncodedText.Encode("orientations");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumCount = global::System.Text.Json.JsonEncodedText.Encode("minimumCount");
    /// <summary>
    /// ShipRole is treated as a leaf value rather than an object. A JsonStringEnumConverter is
    /// expanded against the options, so the role is written and read as its constant name instead
    /// of its number.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRole> Create_ShipRole(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipRole>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipRole> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.ShipRole), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.ShipRole>(), options, true);
            // CreateValueInfo gives the enum a converter-only contract with no property metadata.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.ShipRole>(options, converter);
        }

        // Applied to both the converter-supplied info and the enum info built above.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> ShipSegmentBandsDefinition => _ShipSegmentBandsDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ShipSegmentBandsDefinition));

    /// <summary>
    /// Instances are created with the parameterless constructor plus an object initializer. It
    /// assigns eleven ShipMeasureBandDefinition values from args[0] through args[10] and the int
    /// LateralExamples from args[11]. ShipSegmentBandsDefinitionCtorParamInit must list its
    /// parameters in exactly this order for the casts to line up.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> Create_ShipSegmentBandsDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipSegmentBandsDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentBandsDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipSegmentBandsDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ShipSegmentBandsDefinition() { DetailRatio = (global::Game.Content.ShipMeasureBandDefinition)args[0], HullMasses = (global::Game.Content.ShipMeasureBandDefinition)args[1], LayerTiers = (global::Game.Content.ShipMeasureBandDefinition)args[2], PartCount = (global::Game.Content.ShipMeasureBandDefinition)args[3], Outlets = (global::Game.Content.ShipMeasureBandDefinition)args[4], SternOutlets = (global::Game.Content.ShipMeasureBandDefinition)args[5], Housings = (global::Game.Content.ShipMeasureBandDefinition)args[6], EngineSpread = (global::Game.Content.ShipMeasureBandDefinition)args[7], FittingSpacing = (global::Game.Content.ShipMeasureBandDefinition)args[8], LengthBreadth = (global::Game.Content.ShipMeasureBandDefinition)args[9], HeightLength = (global::Game.Content.ShipMeasureBandDefinition)args[10], LateralExamples = (int)args[11] },
                PropertyMetadataInitializer = _ => ShipSegmentBandsDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = ShipSegmentBandsDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentBandsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ShipSegmentBandsDefinitionSerializeHandler
            };

            // Uses the same CreateObjectInfo path as ShipRequiredModule. Property metadata is
            // still built through ShipSegmentBandsDefinitionPropInit, and writing goes through
            // ShipSegmentBandsDefinitionSerializeHandler.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipSegmentBandsDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Assigned on both branches, as in every other Create_ method in this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
