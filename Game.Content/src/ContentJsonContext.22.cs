/*
 * Supplies System.Text.Json metadata and direct JSON writers for three battle content types: the
 * dogfight tuning definition, ability entries made of an id and cue ids, and arrays of those
 * entries. A fourth type, the battle-volume settings, gets cached type info and a creator here.
 * Writing goes through the serialize handlers, which emit keys from pre-encoded name fields in a
 * fixed order. Those handlers hand nested ranges, far-wing settings and string arrays to their own
 * handlers, and throw JsonException when a non-nullable reference member is null. Reading goes
 * through the Create_ methods, whose creators take values by constructor position and set
 * init-only properties, since every property Setter shown here throws. The public properties fetch
 * each type's info from Options once and cache it.
 */
namespace Game.Content;

internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Keys for the dogfight writer, each encoded once when the type initializes so every write
    /// reuses the escaped form instead of re-encoding the string. The writer emits each text
    /// verbatim, so editing one changes the JSON key produced.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_searchMeters = global::System.Text.Json.JsonEncodedText.Encode("searchMeters");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_retargetSeconds = global::System.Text.Json.JsonEncodedText.Encode("retargetSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_targetWeight = global::System.Text.Json.JsonEncodedText.Encode("targetWeight");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_defendWeight = global::System.Text.Json.JsonEncodedText.Encode("defendWeight");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_dangerWeight = global::System.Text.Json.JsonEncodedText.Encode("dangerWeight");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_holdPercent = global::System.Text.Json.JsonEncodedText.Encode("holdPercent");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_choiceNoisePercent = global::System.Text.Json.JsonEncodedText.Encode("choiceNoisePercent");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_pilotVariationPercent = global::System.Text.Json.JsonEncodedText.Encode("pilotVariationPercent");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_tailMeters = global::System.Text.Json.JsonEncodedText.Encode("tailMeters");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_runBreakShare = global::System.Text.Json.JsonEncodedText.Encode("runBreakShare");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_runExtendShare = global::System.Text.Json.JsonEncodedText.Encode("runExtendShare");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_extendSeconds = global::System.Text.Json.JsonEncodedText.Encode("extendSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_breakMeters = global::System.Text.Json.JsonEncodedText.Encode("breakMeters");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_breakChancePerSecond = global::System.Text.Json.JsonEncodedText.Encode("breakChancePerSecond");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_breakSeconds = global::System.Text.Json.JsonEncodedText.Encode("breakSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_jinkDegrees = global::System.Text.Json.JsonEncodedText.Encode("jinkDegrees");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_jinkSeconds = global::System.Text.Json.JsonEncodedText.Encode("jinkSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_slideFadePerSecond = global::System.Text.Json.JsonEncodedText.Encode("slideFadePerSecond");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_wingSpacingLengths = global::System.Text.Json.JsonEncodedText.Encode("wingSpacingLengths");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_wingGatherPercent = global::System.Text.Json.JsonEncodedText.Encode("wingGatherPercent");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_wingMusterSeconds = global::System.Text.Json.JsonEncodedText.Encode("wingMusterSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_wingPaceShare = global::System.Text.Json.JsonEncodedText.Encode("wingPaceShare");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_passGatherPercent = global::System.Text.Json.JsonEncodedText.Encode("passGatherPercent");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_passGatherSeconds = global::System.Text.Json.JsonEncodedText.Encode("passGatherSeconds");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_passTurnDegrees = global::System.Text.Json.JsonEncodedText.Encode("passTurnDegrees");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_approachFanDegrees = global::System.Text.Json.JsonEncodedText.Encode("approachFanDegrees");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_patrolRadiusMeters = global::System.Text.Json.JsonEncodedText.Encode("patrolRadiusMeters");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_farWings = global::System.Text.Json.JsonEncodedText.Encode("farWings");

    /// <summary>
    /// Writes one BattleDogfightDefinition as a single JSON object. Plain floats go out directly
    /// through WriteNumber. Each range-typed member and FarWings is first null-checked, then its
    /// key is written, then the value is handed to that member's own handler.
    /// </summary>
    private void BattleDogfightDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleDogfightDefinition value)
    {
        // Local helper shared by every null check in this method. It always throws, so control
        // never reaches the write that follows a failed check.
        void ThrowPropertyNullException(string propertyName)
        {
            // The message names the camelCase key and the owning type, so a failure points to the
            // exact member that was null.
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleDogfightDefinition"));
        }
        // A null definition becomes the JSON literal null rather than an empty object, so the
        // output stays valid when this sits inside an array or a property value.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Once the object is opened, a later null check that fails throws with the writer left
        // partway through the object. Nothing here undoes the output already written.
        writer.WriteStartObject();
        writer.WriteNumber(PropName_searchMeters, value.SearchMeters);

        // Reading the getter into a local runs it once, so the instance that passed the null check
        // is the same one that gets written.
        global::Game.Content.FloatRangeDefinition __value_retargetSeconds = value.RetargetSeconds;
        if (__value_retargetSeconds == null)
        {
            ThrowPropertyNullException("retargetSeconds");
        }

        // The key must be written before delegating, because the nested handler writes only the
        // value. Swapping these two calls would put a value with no key inside the object.
        writer.WritePropertyName(PropName_retargetSeconds);
        FloatRangeDefinitionSerializeHandler(writer, __value_retargetSeconds);
        // The three weights, then holdPercent and choiceNoisePercent, are floats and can never be
        // null, so they are written with no check.
        writer.WriteNumber(PropName_targetWeight, value.TargetWeight);
        writer.WriteNumber(PropName_defendWeight, value.DefendWeight);
        writer.WriteNumber(PropName_dangerWeight, value.DangerWeight);
        writer.WriteNumber(PropName_holdPercent, value.HoldPercent);
        writer.WriteNumber(PropName_choiceNoisePercent, value.ChoiceNoisePercent);

        // Same check-then-name-then-delegate pattern as retargetSeconds; the pattern repeats for
        // every range-typed member below.
        global::Game.Content.FloatRangeDefinition __value_pilotVariationPercent = value.PilotVariationPercent;
        if (__value_pilotVariationPercent == null)
        {
            ThrowPropertyNullException("pilotVariationPercent");
        }

        writer.WritePropertyName(PropName_pilotVariationPercent);
        FloatRangeDefinitionSerializeHandler(writer, __value_pilotVariationPercent);

        global::Game.Content.FloatRangeDefinition __value_tailMeters = value.TailMeters;
        if (__value_tailMeters == null)
        {
            ThrowPropertyNullException("tailMeters");
        }

        writer.WritePropertyName(PropName_tailMeters);
        FloatRangeDefinitionSerializeHandler(writer, __value_tailMeters);

        global::Game.Content.FloatRangeDefinition __value_runBreakShare = value.RunBreakShare;
        if (__value_runBreakShare == null)
        {
            ThrowPropertyNullException("runBreakShare");
        }

        writer.WritePropertyName(PropName_runBreakShare);
        FloatRangeDefinitionSerializeHandler(writer, __value_runBreakShare);

        global::Game.Content.FloatRangeDefinition __value_runExtendShare = value.RunExtendShare;
        if (__value_runExtendShare == null)
        {
            ThrowPropertyNullException("runExtendShare");
        }

        writer.WritePropertyName(PropName_runExtendShare);
        FloatRangeDefinitionSerializeHandler(writer, __value_runExtendShare);

        global::Game.Content.FloatRangeDefinition __value_extendSeconds = value.ExtendSeconds;
        if (__value_extendSeconds == null)
        {
            ThrowPropertyNullException("extendSeconds");
        }

        writer.WritePropertyName(PropName_extendSeconds);
        FloatRangeDefinitionSerializeHandler(writer, __value_extendSeconds);
        // breakMeters and breakChancePerSecond fall between extendSeconds and breakSeconds. Key
        // order comes only from the order of these calls; nothing sorts it.
        writer.WriteNumber(PropName_breakMeters, value.BreakMeters);
        writer.WriteNumber(PropName_breakChancePerSecond, value.BreakChancePerSecond);

        global::Game.Content.FloatRangeDefinition __value_breakSeconds = value.BreakSeconds;
        if (__value_breakSeconds == null)
        {
            ThrowPropertyNullException("breakSeconds");
        }

        writer.WritePropertyName(PropName_breakSeconds);
        FloatRangeDefinitionSerializeHandler(writer, __value_breakSeconds);
        // jinkDegrees is a single float, while the jinkSeconds that follows is a range and so
        // needs the null check.
        writer.WriteNumber(PropName_jinkDegrees, value.JinkDegrees);

        global::Game.Content.FloatRangeDefinition __value_jinkSeconds = value.JinkSeconds;
        if (__value_jinkSeconds == null)
        {
            ThrowPropertyNullException("jinkSeconds");
        }

        writer.WritePropertyName(PropName_jinkSeconds);
        FloatRangeDefinitionSerializeHandler(writer, __value_jinkSeconds);
        // Seven scalar slide, wing and pass settings are written back to back, all floats, with no
        // checks.
        writer.WriteNumber(PropName_slideFadePerSecond, value.SlideFadePerSecond);
        writer.WriteNumber(PropName_wingSpacingLengths, value.WingSpacingLengths);
        writer.WriteNumber(PropName_wingGatherPercent, value.WingGatherPercent);
        writer.WriteNumber(PropName_wingMusterSeconds, value.WingMusterSeconds);
        writer.WriteNumber(PropName_wingPaceShare, value.WingPaceShare);
        writer.WriteNumber(PropName_passGatherPercent, value.PassGatherPercent);
        writer.WriteNumber(PropName_passGatherSeconds, value.PassGatherSeconds);

        // passTurnDegrees is a range even though the neighbouring approachFanDegrees is a plain
        // float, so only this one needs a null check.
        global::Game.Content.FloatRangeDefinition __value_passTurnDegrees = value.PassTurnDegrees;
        if (__value_passTurnDegrees == null)
        {
            ThrowPropertyNullException("passTurnDegrees");
        }

        writer.WritePropertyName(PropName_passTurnDegrees);
        FloatRangeDefinitionSerializeHandler(writer, __value_passTurnDegrees);
        // Written between two range members, this scalar keeps its place in the fixed key order.
        writer.WriteNumber(PropName_approachFanDegrees, value.ApproachFanDegrees);

        global::Game.Content.FloatRangeDefinition __value_patrolRadiusMeters = value.PatrolRadiusMeters;
        if (__value_patrolRadiusMeters == null)
        {
            ThrowPropertyNullException("patrolRadiusMeters");
        }

        writer.WritePropertyName(PropName_patrolRadiusMeters);
        FloatRangeDefinitionSerializeHandler(writer, __value_patrolRadiusMeters);

        // FarWings has its own definition type, so it gets the same null check as the ranges but a
        // different nested handler.
        global::Game.Content.BattleFarWingsDefinition __value_farWings = value.FarWings;
        if (__value_farWings == null)
        {
            ThrowPropertyNullException("farWings");
        }

        writer.WritePropertyName(PropName_farWings);
        BattleFarWingsDefinitionSerializeHandler(writer, __value_farWings);
        // Closes the object opened at the start. This is reached only when every reference-typed
        // member was non-null.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the arguments a creator receives when reading a BattleDogfightDefinition. Position
    /// is the index into the argument array, and IsMemberInitializer marks each entry as an
    /// init-only property rather than a real constructor parameter.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleDogfightDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // Names use C# property casing, unlike the camelCase keys written above. Positions run
            // from SearchMeters at 0 to SlideFadePerSecond at 17, in the same order as the first
            // eighteen keys the writer emits.
            Name = "SearchMeters",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RetargetSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "TargetWeight",
            ParameterType = typeof(float),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "DefendWeight",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "DangerWeight",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "HoldPercent",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ChoiceNoisePercent",
            ParameterType = typeof(float),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "PilotVariationPercent",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "TailMeters",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RunBreakShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RunExtendShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ExtendSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "BreakMeters",
            ParameterType = typeof(float),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "BreakChancePerSecond",
            ParameterType = typeof(float),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "BreakSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "JinkDegrees",
            ParameterType = typeof(float),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "JinkSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SlideFadePerSecond",
            ParameterType = typeof(float),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// The first read resolves the type info through Options.GetTypeInfo and stores it in the
    /// backing field. Later reads return that cached instance without asking Options again.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition> BattleEffectAbilityDefinition
        => _BattleEffectAbilityDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectAbilityDefinition));

    /// <summary>
    /// Builds the type info for BattleEffectAbilityDefinition against the given options. If the
    /// helper call yields a type info, that one is kept as is and none of the metadata below is
    /// built.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition> Create_BattleEffectAbilityDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The out variable is set either by the helper or by the block below, so both paths reach
        // the shared OriginatingResolver assignment with a value.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectAbilityDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition> jsonTypeInfo))
        {
            // ObjectCreator stays null, so nothing here builds the object without arguments.
            // Reading uses ObjectWithParameterizedConstructorCreator, whose args are indexed by
            // the Positions in BattleEffectAbilityDefinitionCtorParamInit. For example, args[0]
            // becomes AbilityId and args[1] becomes CueIds, both assigned through an object
            // initializer.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectAbilityDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectAbilityDefinition { AbilityId = ((string)args[0]), CueIds = ((string[])args[1]) },
                PropertyMetadataInitializer = _ => BattleEffectAbilityDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleEffectAbilityDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectAbilityDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], modifiers: null),
                SerializeHandler = BattleEffectAbilityDefinitionSerializeHandler
            };

            // CreateObjectInfo combines the creator, the property and parameter initializers and
            // the fast writer into one JsonTypeInfo for these options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectAbilityDefinition>(options, objectInfo);
            // A null NumberHandling sets no override on this type, so number handling falls back
            // to the options.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both paths, so the returned info always reports this context as its source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the two property descriptors. The array has exactly two slots filled by index, so
    /// adding a property means changing the size and the indices together.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleEffectAbilityDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        // The Getter reads AbilityId straight off the instance. The Setter always throws
        // InvalidOperationException, which is why values can only arrive through the creator's
        // argument array.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectAbilityDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectAbilityDefinition)obj).AbilityId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AbilityId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectAbilityDefinition).GetProperty("AbilityId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), [], modifiers: null)
        };
        // CreatePropertyInfo turns the plain value bag into the descriptor that the flags below
        // then adjust.
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // IsRequired makes reading fail when the JSON lacks this property, instead of leaving it
        // unset.
        props[0].IsRequired = true;
        // Declares the value non-nullable when read and when assigned, matching the null check the
        // writer performs on abilityId.
        props[0].IsGetNullable = false;
        props[0].IsSetNullable = false;
        // Same shape as info0 but typed string[], with its own Getter and a throwing Setter for
        // CueIds.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectAbilityDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectAbilityDefinition)obj).CueIds,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CueIds",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectAbilityDefinition).GetProperty("CueIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), [], modifiers: null)
        };
        props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
        // CueIds is required and non-nullable just like AbilityId, so a missing or null cue list
        // is treated the same way.
        props[1].IsRequired = true;
        props[1].IsGetNullable = false;
        props[1].IsSetNullable = false;

        // Slot order here matches the creator's argument positions: 0 for AbilityId, 1 for CueIds.
        return props;
    }

    /// <summary>
    /// These are camelCase, while the metadata above names the property "AbilityId", so the fast
    /// writer's keys come only from these fields.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_abilityId = global::System.Text.Json.JsonEncodedText.Encode("abilityId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_cueIds = global::System.Text.Json.JsonEncodedText.Encode("cueIds");
    /// <summary>
    /// Writes an ability entry as {"abilityId": …, "cueIds": […]}. Both members are reference
    /// types, so each one is null-checked before its key is written.
    /// </summary>
    private void BattleEffectAbilityDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectAbilityDefinition value)
    {
        // Same always-throwing helper as in the dogfight writer, but naming
        // BattleEffectAbilityDefinition as the owning type.
        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectAbilityDefinition"));
        }
        // A null entry becomes the JSON literal null, which also covers null slots when the array
        // writer calls this handler.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Reading the getter into a local once means the value checked is the value written.
        string __value_abilityId = value.AbilityId;
        if (__value_abilityId == null)
        {
            ThrowPropertyNullException("abilityId");
        }

        // WriteString escapes the text as JSON requires. The check just above guarantees it is
        // never given null here.
        writer.WriteString(PropName_abilityId, __value_abilityId);

        string[] __value_cueIds = value.CueIds;
        if (__value_cueIds == null)
        {
            ThrowPropertyNullException("cueIds");
        }

        writer.WritePropertyName(PropName_cueIds);
        // The cue ids go to StringArraySerializeHandler as the same array that passed the null
        // check, after its key has been written.
        StringArraySerializeHandler(writer, __value_cueIds);
        // Reached only when both members were non-null; otherwise the exception leaves the object
        // unclosed.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 and 1 line up with args[0] and args[1] in the creator and with props[0] and
    /// props[1] above.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleEffectAbilityDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "AbilityId",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CueIds",
            ParameterType = typeof(string[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Cached the same way as the single-entry property: resolved once from Options, then reused.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition[]> BattleEffectAbilityDefinitionArray
        => _BattleEffectAbilityDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectAbilityDefinition[]));

    /// <summary>
    /// Type info for arrays of ability entries. If the helper call yields a type info, the
    /// collection metadata below is skipped.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition[]> Create_BattleEffectAbilityDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectAbilityDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectAbilityDefinition[]> jsonTypeInfo))
        {
            // Only a fast writer is supplied. With ObjectCreator null, building the array while
            // reading is left to the array metadata that CreateArrayInfo produces.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.BattleEffectAbilityDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = BattleEffectAbilityDefinitionArraySerializeHandler
            };

            // The element type is passed as the generic argument, so the element's own type info
            // is used for each item.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.BattleEffectAbilityDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes an array of ability entries by looping over it and calling the single-entry writer
    /// for each slot.
    /// </summary>
    private void BattleEffectAbilityDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectAbilityDefinition[] value)
    {
        // A null array becomes JSON null rather than an empty array, so null and empty stay
        // distinguishable in the output.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        // Items are written in index order. A two-item array yields [{…},{…}], an empty array
        // yields [], and a null item yields null because the entry writer handles null itself.
        for (int i = 0; i < value.Length; i++)
        {
            BattleEffectAbilityDefinitionSerializeHandler(writer, value[i]);
        }

        // Closes the array. It is not reached if any entry's null check throws partway through.
        writer.WriteEndArray();
    }

    /// <summary>
    /// Lazily resolved and cached like the other type-info properties, for the battle-volume
    /// settings.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectBattleVolumeDefinition> BattleEffectBattleVolumeDefinition
        => _BattleEffectBattleVolumeDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectBattleVolumeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectBattleVolumeDefinition));

    /// <summary>
    /// Builds metadata for BattleEffectBattleVolumeDefinition in the same shape as the ability
    /// version. If the helper call yields a type info, that one is used unchanged.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectBattleVolumeDefinition> Create_BattleEffectBattleVolumeDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectBattleVolumeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectBattleVolumeDefinition> jsonTypeInfo))
        {
            // The creator unboxes args[0] through args[6] as floats, in this order: UpdateSeconds,
            // HeightShare, Least, Most, DamageStep, Floor, Recovery. For example, args[2] becomes
            // Least and args[3] becomes Most. A value at any of these positions that is not a
            // boxed float would fail the cast.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectBattleVolumeDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectBattleVolumeDefinition { UpdateSeconds = ((float)args[0]), HeightShare = ((float)args[1]), Least = ((float)args[2]), Most = ((float)args[3]), DamageStep = ((float)args[4]), Floor = ((float)args[5]), Recovery = ((float)args[6]) },
                PropertyMetadataInitializer = _ => BattleEffectBattleVolumeDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleEffectBattleVolumeDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectBattleVolumeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], modifiers: null),
                SerializeHandler = BattleEffectBattleVolumeDefinitionSerializeHandler
            };

            // Same construction as for the ability type, now bound to the volume creator, its
            // initializers and its fast writer.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectBattleVolumeDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Tags the result with this context on both paths before returning it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
