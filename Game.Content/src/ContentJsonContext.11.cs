/*
 * Supplies System.Text.Json metadata and fast write paths for battle action content types: sets of
 * three paces, reactions and sagas, plus the constructor-parameter layout for a single pace and a
 * cached accessor for the AI definition. Each public property caches the JsonTypeInfo that Options
 * resolves for its type. Each Create_ method either adopts a runtime custom converter or builds
 * object metadata from three pieces: a PropInit member list, a CtorParamInit parameter list and a
 * creator that fills init-only properties from a positional args array. The SerializeHandler
 * methods write fixed camelCase names taken from the shared PropName fields and pass nested values
 * to the handlers for their member types.
 */
#pragma warning disable
namespace Game.Content;

internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <summary>
    /// Property names encoded once into UTF-8 JSON form, so every write of them skips escaping and
    /// transcoding. The serialize handlers use these fixed camelCase spellings directly. Reading
    /// matches names through the property metadata and the options, where PropertyName holds the
    /// PascalCase C# name and JsonPropertyName is null.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_repeatSeconds = global::System.Text.Json.JsonEncodedText.Encode("repeatSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_beatSeconds = global::System.Text.Json.JsonEncodedText.Encode("beatSeconds");
    /// <summary>
    /// These three names key the nested pace objects that
    /// BattleActionPacesDefinitionSerializeHandler writes, in the order calm, normal, intense.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_calm = global::System.Text.Json.JsonEncodedText.Encode("calm");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_normal = global::System.Text.Json.JsonEncodedText.Encode("normal");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_intense = global::System.Text.Json.JsonEncodedText.Encode("intense");
    /// <summary>
    /// Used by BattleActionReactionDefinitionSerializeHandler; "seconds" wraps a nested range
    /// object, while "reachMeters" is written as a bare number.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_seconds = global::System.Text.Json.JsonEncodedText.Encode("seconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_reachMeters = global::System.Text.Json.JsonEncodedText.Encode("reachMeters");

    /// <summary>
    /// Describes the three float values that deserialization gathers into the creator's args array,
    /// indexed by Position. Because IsMemberInitializer is true, each value is assigned through an
    /// object initializer rather than passed to a real constructor parameter. A value type like
    /// float cannot be null, so IsNullable is false for all three.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleActionPaceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // The Name must match the C# member so that a JSON property resolved to ShotScale
            // lands in args[0]; HandheldScale goes to args[1] and SnapScale to args[2].
            Name = "ShotScale",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "HandheldScale",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SnapScale",
            ParameterType = typeof(float),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Returns metadata for the set of three paces. The first call asks Options to resolve the type
    /// and casts the result. Later calls return the cached field, so repeated serializer calls skip
    /// the lookup.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionPacesDefinition> BattleActionPacesDefinition
    {
        // The ??= assignment is not synchronized. If two threads race on the first access, both
        // may resolve and one result overwrites the other; both come from the same Options.
        get => _BattleActionPacesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionPacesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleActionPacesDefinition));
    }

    /// <summary>
    /// Builds the JsonTypeInfo for the pace set from the given options. It is the only place in
    /// this type that ties the property list, the parameter list, the creator and the write handler
    /// together.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionPacesDefinition> Create_BattleActionPacesDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If the options hold a custom converter for this type, that converter's type info is used
        // as is, and none of the object metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleActionPacesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionPacesDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless path for reading. Every read
            // collects the three pace values first and then calls the parameterized creator, which
            // assigns args[0] to Calm, args[1] to Normal and args[2] to Intense through the
            // initializer.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleActionPacesDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleActionPacesDefinition { Calm = (global::Game.Content.BattleActionPaceDefinition)args[0], Normal = (global::Game.Content.BattleActionPaceDefinition)args[1], Intense = (global::Game.Content.BattleActionPaceDefinition)args[2] },
                PropertyMetadataInitializer = _ => BattleActionPacesDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleActionPacesDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionPacesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BattleActionPacesDefinitionSerializeHandler
            };

            // Turns the object description into live metadata bound to these options;
            // PropertyMetadataInitializer is called with options captured from this method, not
            // with the lambda's argument.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleActionPacesDefinition>(options, objectInfo);
            // A null value sets no type-level number handling, so the member-level or
            // options-level setting governs how numbers inside are read and written.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, including the custom-converter one, so the type info records that
        // this context produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Creates metadata for the three pace members in declaration order. Each uses the default
    /// converter, is read through a static getter and cannot be set after construction.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleActionPacesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must match the number of members described below; indexes 0 to 2 are
        // filled in order.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // Metadata for Calm. Its value type is the single pace definition, so nested reading and
        // writing goes through that type's own metadata.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleActionPaceDefinition>
        {
            // The setter lambda always throws, because Calm is init-only. Values therefore reach
            // the object only through the parameterized creator set up in
            // Create_BattleActionPacesDefinition.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionPacesDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionPacesDefinition)obj).Calm,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Calm",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionPacesDefinition).GetProperty("Calm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleActionPaceDefinition), global::System.Array.Empty<global::System.Type>(), null),
        };

        // CreatePropertyInfo binds the description to the options; the flags after it are set on
        // the returned object and take effect once the metadata is finalized.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleActionPaceDefinition>(options, info0);
        // Marks the member as required: reading JSON that lacks it fails with a JsonException
        // instead of leaving the property at its default.
        properties[0].IsRequired = true;
        // Both nullable flags are false, so Calm is treated as non-nullable in both directions
        // whenever the options enforce nullable annotations. The same setup applies to Normal and
        // Intense below.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // Metadata for Normal, built like Calm and stored at index 1 to line up with args[1] in
        // the creator.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleActionPaceDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionPacesDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionPacesDefinition)obj).Normal,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Normal",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionPacesDefinition).GetProperty("Normal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleActionPaceDefinition), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Normal is required and non-nullable, so a JSON document must supply all three paces for
        // a read to succeed.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleActionPaceDefinition>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // Metadata for Intense, the last member, stored at index 2 to line up with args[2] in the
        // creator.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleActionPaceDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionPacesDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionPacesDefinition)obj).Intense,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Intense",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionPacesDefinition).GetProperty("Intense", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleActionPaceDefinition), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleActionPaceDefinition>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // The array is returned without a copy to the caller, which is the metadata machinery
        // invoking PropertyMetadataInitializer.
        return properties;
    }

    /// <summary>
    /// Writes a pace set directly to the writer, without going through the generic property loop.
    /// For example, it produces {"calm":{...},"normal":{...},"intense":{...}}, where each inner
    /// object comes from BattleActionPaceDefinitionSerializeHandler.
    /// </summary>
    private void BattleActionPacesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleActionPacesDefinition? value)
    {
        // Local helper that reports a null member. It receives the camelCase JSON name, not the C#
        // property name, so the message quotes "calm" rather than "Calm".
        void ThrowPropertyNullException(string propertyName)
        {
            // FormattableString.Invariant keeps the message text independent of the current
            // culture.
            throw new global::System.Text.Json.JsonException(global::System.FormattableString.Invariant($"The property or field '{propertyName}' on type '{@"BattleActionPacesDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation."));
        }

        // A null top-level value is written as JSON null rather than an empty object, and the
        // handler stops.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened before any member is checked. If a later member is null, the
        // exception leaves the writer holding an open object with partial content.
        writer.WriteStartObject();

        // Each member is read once into a local, so the null check and the nested write see the
        // same reference.
        global::Game.Content.BattleActionPaceDefinition? __value_Calm = value.Calm;
        if (__value_Calm is null)
        {
            // Throws; control does not reach the property-name write for a null pace, so no
            // dangling name is emitted.
            ThrowPropertyNullException(@"calm");
        }

        // The name comes from the pre-encoded field, and the nested handler writes the value right
        // after it.
        writer.WritePropertyName(PropName_calm);
        BattleActionPaceDefinitionSerializeHandler(writer, __value_Calm);
        // Normal follows the same read, check and write steps as Calm. The output order is fixed
        // by the handler, not by the order of keys in any input JSON.
        global::Game.Content.BattleActionPaceDefinition? __value_Normal = value.Normal;
        if (__value_Normal is null)
        {
            ThrowPropertyNullException(@"normal");
        }

        writer.WritePropertyName(PropName_normal);
        BattleActionPaceDefinitionSerializeHandler(writer, __value_Normal);
        // Intense is written last; if it alone is null, calm and normal have already been written
        // before the throw.
        global::Game.Content.BattleActionPaceDefinition? __value_Intense = value.Intense;
        if (__value_Intense is null)
        {
            ThrowPropertyNullException(@"intense");
        }

        writer.WritePropertyName(PropName_intense);
        BattleActionPaceDefinitionSerializeHandler(writer, __value_Intense);

        // Closes the object opened by WriteStartObject, which is reached only when all three
        // members are non-null.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter layout for the pace set. Each position maps a JSON member to an index in the
    /// creator's args array: Calm to 0, Normal to 1, Intense to 2. The Position values and the
    /// casts in the creator must stay in step.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleActionPacesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // IsNullable is false even though the type is a reference type, so a null pace is not
            // accepted as a valid argument when the options enforce nullable annotations.
            Name = "Calm",
            ParameterType = typeof(global::Game.Content.BattleActionPaceDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Normal",
            ParameterType = typeof(global::Game.Content.BattleActionPaceDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Intense",
            ParameterType = typeof(global::Game.Content.BattleActionPaceDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Cached metadata accessor for the reaction definition, resolved through Options on first use
    /// in the same way as the pace set.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionReactionDefinition> BattleActionReactionDefinition
    {
        get => _BattleActionReactionDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionReactionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleActionReactionDefinition));
    }

    /// <summary>
    /// Builds reaction metadata in the same two-way pattern: a runtime custom converter wins, and
    /// otherwise object metadata is built around a two-argument creator.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionReactionDefinition> Create_BattleActionReactionDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The custom-converter check runs first, so a converter registered in the options replaces
        // all the member metadata below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleActionReactionDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionReactionDefinition> jsonTypeInfo))
        {
            // The creator assigns args[0] to Seconds, cast to the range definition, and args[1] to
            // ReachMeters, unboxed as float. The positions must match
            // BattleActionReactionDefinitionCtorParamInit.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleActionReactionDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleActionReactionDefinition { Seconds = (global::Game.Content.FloatRangeDefinition)args[0], ReachMeters = (float)args[1] },
                PropertyMetadataInitializer = _ => BattleActionReactionDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleActionReactionDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionReactionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BattleActionReactionDefinitionSerializeHandler
            };

            // Number handling is again left to the members and options, as for the pace set.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleActionReactionDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes two members: Seconds, a nested range object, and ReachMeters, a plain float.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleActionReactionDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Seconds uses the range definition's own metadata. Its throwing setter means the value
        // arrives only through args[0] in the creator.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionReactionDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionReactionDefinition)obj).Seconds,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Seconds",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionReactionDefinition).GetProperty("Seconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Required and non-nullable in both directions, so a reaction without a seconds object, or
        // with null there, is rejected when annotations are enforced.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // ReachMeters is a float, so it gets no nullable flags; JSON null cannot become a float,
        // and the default converter rejects it.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionReactionDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionReactionDefinition)obj).ReachMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ReachMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionReactionDefinition).GetProperty("ReachMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 1 to match the creator's args[1].
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
        // Required: JSON that omits reachMeters fails to read instead of producing 0.
        properties[1].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes a reaction, for example {"seconds":{...},"reachMeters":1.5}. The nested object comes
    /// from FloatRangeDefinitionSerializeHandler, and the number is written inline.
    /// </summary>
    private void BattleActionReactionDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleActionReactionDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(global::System.FormattableString.Invariant($"The property or field '{propertyName}' on type '{@"BattleActionReactionDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation."));
        }

        // A null reaction becomes JSON null, matching the other handlers.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Only the reference-typed member needs a null check; ReachMeters is a float and always
        // has a value.
        global::Game.Content.FloatRangeDefinition? __value_Seconds = value.Seconds;
        if (__value_Seconds is null)
        {
            ThrowPropertyNullException(@"seconds");
        }

        // Name first, then the nested handler writes the range object as the value.
        writer.WritePropertyName(PropName_seconds);
        FloatRangeDefinitionSerializeHandler(writer, __value_Seconds);
        // WriteNumber writes the name and the float together. A NaN or infinite value is not valid
        // JSON, and the writer does not accept it under default handling.
        writer.WriteNumber(PropName_reachMeters, value.ReachMeters);

        writer.WriteEndObject();
    }


    /// <summary>
    /// Parameter layout for the reaction: Seconds at position 0 and ReachMeters at 1, both
    /// non-nullable and assigned as member initializers.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleActionReactionDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Seconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ReachMeters",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Cached metadata accessor for the saga definition, resolved through Options on first use.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionSagaDefinition> BattleActionSagaDefinition
    {
        get => _BattleActionSagaDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionSagaDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleActionSagaDefinition));
    }

    /// <summary>
    /// Builds saga metadata; same custom-converter check and object-metadata fallback as the other
    /// Create_ methods.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionSagaDefinition> Create_BattleActionSagaDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleActionSagaDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleActionSagaDefinition> jsonTypeInfo))
        {
            // The creator assigns args[0] to BeatSeconds as a float array and args[1] to
            // RepeatSeconds as a float. The array is assigned as read, so the saga holds whatever
            // instance the array converter produced.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleActionSagaDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleActionSagaDefinition { BeatSeconds = (float[])args[0], RepeatSeconds = (float)args[1] },
                PropertyMetadataInitializer = _ => BattleActionSagaDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleActionSagaDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionSagaDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BattleActionSagaDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleActionSagaDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes two members: BeatSeconds, a float array, and RepeatSeconds, a single float.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleActionSagaDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // BeatSeconds uses the float-array metadata from the options. Only null is ruled out here;
        // an empty array still passes these flags.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionSagaDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionSagaDefinition)obj).BeatSeconds,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "BeatSeconds",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionSagaDefinition).GetProperty("BeatSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float[]), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Required and non-nullable, so "beatSeconds" must be present and, under enforced
        // annotations, must not be null.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float[]>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // RepeatSeconds is a value type, so it carries only the required flag.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleActionSagaDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleActionSagaDefinition)obj).RepeatSeconds,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "RepeatSeconds",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleActionSagaDefinition).GetProperty("RepeatSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Required: JSON that omits repeatSeconds fails to read rather than defaulting to 0.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
        properties[1].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes a saga, for example {"beatSeconds":[0.25,0.5],"repeatSeconds":2}. The array is
    /// written by SingleArraySerializeHandler, and the number is written inline.
    /// </summary>
    private void BattleActionSagaDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleActionSagaDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(global::System.FormattableString.Invariant($"The property or field '{propertyName}' on type '{@"BattleActionSagaDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation."));
        }

        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The array is declared as global::System.Single[], which is the same type as float[]. It
        // is read once so the check and the write use one reference.
        global::System.Single[]? __value_BeatSeconds = value.BeatSeconds;
        if (__value_BeatSeconds is null)
        {
            ThrowPropertyNullException(@"beatSeconds");
        }

        // The name is written only after the null check passes, so the writer never holds a name
        // without a value from this step.
        writer.WritePropertyName(PropName_beatSeconds);
        SingleArraySerializeHandler(writer, __value_BeatSeconds);
        // Written after the array, so repeatSeconds always follows beatSeconds in the output.
        writer.WriteNumber(PropName_repeatSeconds, value.RepeatSeconds);

        writer.WriteEndObject();
    }


    /// <summary>
    /// Parameter layout for the saga: BeatSeconds at position 0 and RepeatSeconds at 1. Changing
    /// either Position requires changing the matching args index in the creator.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleActionSagaDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "BeatSeconds",
            ParameterType = typeof(float[]),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RepeatSeconds",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Cached metadata accessor for the AI definition.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleAiDefinition> BattleAiDefinition
    {
        // Same lazy pattern: the first read resolves through Options and casts to the typed info,
        // and later reads return the stored field.
        get => _BattleAiDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleAiDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleAiDefinition));
    }
}
