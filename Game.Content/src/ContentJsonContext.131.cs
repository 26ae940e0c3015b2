/*
 * Writes a SkirmishSceneryMixDefinition to JSON as one object with a fixed key order, passing
 * nested range, feature and position values to sibling serialize handlers. It also lists the
 * constructor-parameter metadata that describes how that type is rebuilt when read. For
 * SkirmishSiegeDefinition it builds System.Text.Json type metadata: a lazily cached accessor, a
 * factory that assembles object info from a creator lambda and two metadata initializers, and the
 * per-property metadata array that factory points at. Property names are held as pre-encoded
 * JsonEncodedText fields so each write reuses the same escaped bytes.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

#nullable disable

internal sealed partial class ContentJsonContext
{
    /// <summary>
    /// Writes every member of a SkirmishSceneryMixDefinition as a JSON object. Scalar chances are
    /// written inline as numbers, and object-valued members are handed to their own serialize
    /// handlers after the key is written. The sequence of write calls fixes the key order in the
    /// output. Moving a block therefore changes the text but not the meaning for a JSON reader. A
    /// null member makes the method throw partway through, after earlier keys have already gone to
    /// the writer.
    /// </summary>
    [UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Suppress warnings about accessing members that may be annotated with RequiresUnreferencedCodeAttribute since we do not have one on the original type.")]
    [UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Suppress warnings about accessing members that may be annotated with RequiresDynamicCodeAttribute since we do not have one on the original type.")]
    private void SkirmishSceneryMixDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishSceneryMixDefinition value)
    {
        // A null root is written as a JSON null token instead of an object. Callers can therefore
        // pass a missing nested definition straight in.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every key below belongs to this one object, up to the matching WriteEndObject.
        writer.WriteStartObject();

        // OrbitWorldChance and SkyWorldChance are value-typed, so they need no null check and go
        // straight out as numbers.
        writer.WriteNumber(PropName_orbitWorldChance, value.OrbitWorldChance);
        writer.WriteNumber(PropName_skyWorldChance, value.SkyWorldChance);
        // Each reference-typed member is read once into a local, so the null check and the write
        // use the same value even if the getter computes it. A null value throws instead of
        // emitting "moons": null.
        global::Game.Content.IntRangeDefinition moonsValue = value.Moons;
        if (moonsValue is null)
        {
            ThrowPropertyNullException("moons");
        }

        // The key goes out first, then the nested handler writes the value. A handler called
        // without a pending key would produce an invalid object.
        writer.WritePropertyName(PropName_moons);
        IntRangeDefinitionSerializeHandler(writer, moonsValue);
        // MoonSizeRatio uses the float range handler, while Moons above uses the int range
        // handler. The handler must match the member's declared range type.
        global::Game.Content.FloatRangeDefinition moonSizeRatioValue = value.MoonSizeRatio;
        if (moonSizeRatioValue is null)
        {
            ThrowPropertyNullException("moonSizeRatio");
        }

        writer.WritePropertyName(PropName_moonSizeRatio);
        FloatRangeDefinitionSerializeHandler(writer, moonSizeRatioValue);
        // RingChance sits between the moon and ring ranges because of where this call is placed.
        // The placement of the field declarations has no effect on order.
        writer.WriteNumber(PropName_ringChance, value.RingChance);
        global::Game.Content.FloatRangeDefinition ringRadiusRatioValue = value.RingRadiusRatio;
        if (ringRadiusRatioValue is null)
        {
            ThrowPropertyNullException("ringRadiusRatio");
        }

        writer.WritePropertyName(PropName_ringRadiusRatio);
        FloatRangeDefinitionSerializeHandler(writer, ringRadiusRatioValue);
        // RingWidthRatio follows the same check-then-write pattern as the other ranges. The thrown
        // message names it by its JSON key "ringWidthRatio".
        global::Game.Content.FloatRangeDefinition ringWidthRatioValue = value.RingWidthRatio;
        if (ringWidthRatioValue is null)
        {
            ThrowPropertyNullException("ringWidthRatio");
        }

        writer.WritePropertyName(PropName_ringWidthRatio);
        FloatRangeDefinitionSerializeHandler(writer, ringWidthRatioValue);
        // RingRocks is an integer range, so it goes through the IntRangeDefinition handler like
        // Moons.
        global::Game.Content.IntRangeDefinition ringRocksValue = value.RingRocks;
        if (ringRocksValue is null)
        {
            ThrowPropertyNullException("ringRocks");
        }

        writer.WritePropertyName(PropName_ringRocks);
        IntRangeDefinitionSerializeHandler(writer, ringRocksValue);
        global::Game.Content.FloatRangeDefinition ringRockDiameterMetersValue = value.RingRockDiameterMeters;
        if (ringRockDiameterMetersValue is null)
        {
            ThrowPropertyNullException("ringRockDiameterMeters");
        }

        writer.WritePropertyName(PropName_ringRockDiameterMeters);
        FloatRangeDefinitionSerializeHandler(writer, ringRockDiameterMetersValue);
        // Asteroids is the first of the feature blocks. Each of them shares
        // BattleSceneryFeatureDefinitionSerializeHandler, so a change there alters the shape of
        // all seven.
        global::Game.Content.BattleSceneryFeatureDefinition asteroidsValue = value.Asteroids;
        if (asteroidsValue is null)
        {
            ThrowPropertyNullException("asteroids");
        }

        writer.WritePropertyName(PropName_asteroids);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, asteroidsValue);
        // IceChance is a plain float written inline between the asteroid and wreck features.
        writer.WriteNumber(PropName_iceChance, value.IceChance);
        // The two ice colours are passed to PositionDefinitionSerializeHandler with no null check
        // in this method, unlike the range and feature members.
        writer.WritePropertyName(PropName_iceMinimumColor);
        PositionDefinitionSerializeHandler(writer, value.IceMinimumColor);
        writer.WritePropertyName(PropName_iceMaximumColor);
        PositionDefinitionSerializeHandler(writer, value.IceMaximumColor);
        // Wrecks, DeepFields, Hulks, Derelicts, GasClouds and Hazes repeat the feature pattern.
        // BeltChance is the one scalar interleaved among them.
        global::Game.Content.BattleSceneryFeatureDefinition wrecksValue = value.Wrecks;
        if (wrecksValue is null)
        {
            ThrowPropertyNullException("wrecks");
        }

        writer.WritePropertyName(PropName_wrecks);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, wrecksValue);
        global::Game.Content.BattleSceneryFeatureDefinition deepFieldsValue = value.DeepFields;
        if (deepFieldsValue is null)
        {
            ThrowPropertyNullException("deepFields");
        }

        writer.WritePropertyName(PropName_deepFields);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, deepFieldsValue);
        // BeltChance is written as a bare number between the deepFields and hulks objects.
        writer.WriteNumber(PropName_beltChance, value.BeltChance);
        global::Game.Content.BattleSceneryFeatureDefinition hulksValue = value.Hulks;
        if (hulksValue is null)
        {
            ThrowPropertyNullException("hulks");
        }

        writer.WritePropertyName(PropName_hulks);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, hulksValue);
        global::Game.Content.BattleSceneryFeatureDefinition derelictsValue = value.Derelicts;
        if (derelictsValue is null)
        {
            ThrowPropertyNullException("derelicts");
        }

        writer.WritePropertyName(PropName_derelicts);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, derelictsValue);
        global::Game.Content.BattleSceneryFeatureDefinition gasCloudsValue = value.GasClouds;
        if (gasCloudsValue is null)
        {
            ThrowPropertyNullException("gasClouds");
        }

        writer.WritePropertyName(PropName_gasClouds);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, gasCloudsValue);
        // Hazes is the last key, so its handler must finish its own object before the outer object
        // is closed.
        global::Game.Content.BattleSceneryFeatureDefinition hazesValue = value.Hazes;
        if (hazesValue is null)
        {
            ThrowPropertyNullException("hazes");
        }

        writer.WritePropertyName(PropName_hazes);
        BattleSceneryFeatureDefinitionSerializeHandler(writer, hazesValue);

        // Closes the object opened at the top. This line is reached only when no member check has
        // thrown.
        writer.WriteEndObject();

        // A static local helper keeps the throw out of the main write path. It reports the JSON
        // key rather than the CLR property name. For example, a null Moons produces a message
        // naming 'moons' on type 'SkirmishSceneryMixDefinition'.
        static void ThrowPropertyNullException(string propertyName)
        {
            // The type name is a fixed literal, so the message stays the same even when a derived
            // instance is being written.
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishSceneryMixDefinition"));
        }
    }

    /// <summary>
    /// Describes the twenty values that rebuild a SkirmishSceneryMixDefinition, with positions 0 to
    /// 19 giving each value's slot in the argument array a creator reads. Every entry has
    /// IsMemberInitializer set, so the value is assigned as an object-initializer member instead of
    /// being passed to a constructor. IsNullable false marks each one as not taking null. Positions
    /// must stay contiguous and unique: a gap or repeat would send a value to the wrong member.
    /// </summary>
    private static JsonParameterInfoValues[] SkirmishSceneryMixDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // Position 0 pairs OrbitWorldChance with args[0], and the list continues in the same
            // order as the serialize handler's writes.
            Name = "OrbitWorldChance",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "SkyWorldChance",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Moons",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "MoonSizeRatio",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "RingChance",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "RingRadiusRatio",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "RingWidthRatio",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "RingRocks",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "RingRockDiameterMeters",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Asteroids",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "IceChance",
            ParameterType = typeof(float),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "IceMinimumColor",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "IceMaximumColor",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Wrecks",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "DeepFields",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "BeltChance",
            ParameterType = typeof(float),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Hulks",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Derelicts",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "GasClouds",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 18,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Hazes",
            ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
            Position = 19,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Each name is escaped once when the type initializes and then reused by every write. The
    /// order of these fields differs from the write order and has no effect on output. A name must
    /// match the key readers expect, so editing one text changes the wire format.
    /// </summary>
    private static readonly JsonEncodedText PropName_asteroids = JsonEncodedText.Encode("asteroids");
    private static readonly JsonEncodedText PropName_wrecks = JsonEncodedText.Encode("wrecks");
    private static readonly JsonEncodedText PropName_hulks = JsonEncodedText.Encode("hulks");
    private static readonly JsonEncodedText PropName_derelicts = JsonEncodedText.Encode("derelicts");
    private static readonly JsonEncodedText PropName_iceChance = JsonEncodedText.Encode("iceChance");
    private static readonly JsonEncodedText PropName_iceMinimumColor = JsonEncodedText.Encode("iceMinimumColor");
    private static readonly JsonEncodedText PropName_iceMaximumColor = JsonEncodedText.Encode("iceMaximumColor");
    private static readonly JsonEncodedText PropName_deepFields = JsonEncodedText.Encode("deepFields");
    private static readonly JsonEncodedText PropName_beltChance = JsonEncodedText.Encode("beltChance");
    private static readonly JsonEncodedText PropName_gasClouds = JsonEncodedText.Encode("gasClouds");
    private static readonly JsonEncodedText PropName_hazes = JsonEncodedText.Encode("hazes");
    private static readonly JsonEncodedText PropName_ringChance = JsonEncodedText.Encode("ringChance");
    private static readonly JsonEncodedText PropName_ringRadiusRatio = JsonEncodedText.Encode("ringRadiusRatio");
    /// <summary>
    /// orbitWorldChance is the first key written, even though it is declared here among the later
    /// fields.
    /// </summary>
    private static readonly JsonEncodedText PropName_orbitWorldChance = JsonEncodedText.Encode("orbitWorldChance");
    private static readonly JsonEncodedText PropName_skyWorldChance = JsonEncodedText.Encode("skyWorldChance");
    private static readonly JsonEncodedText PropName_moons = JsonEncodedText.Encode("moons");
    private static readonly JsonEncodedText PropName_moonSizeRatio = JsonEncodedText.Encode("moonSizeRatio");
    private static readonly JsonEncodedText PropName_ringWidthRatio = JsonEncodedText.Encode("ringWidthRatio");
    private static readonly JsonEncodedText PropName_ringRocks = JsonEncodedText.Encode("ringRocks");
    private static readonly JsonEncodedText PropName_ringRockDiameterMeters = JsonEncodedText.Encode("ringRockDiameterMeters");

    /// <summary>
    /// The first access resolves the metadata through Options.GetTypeInfo and casts it to the typed
    /// form. Later accesses return the cached field through ??=. The cast throws if the options
    /// hand back metadata for a different type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.SkirmishSiegeDefinition> SkirmishSiegeDefinition
    {
        get => _SkirmishSiegeDefinition ??= (JsonTypeInfo<global::Game.Content.SkirmishSiegeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishSiegeDefinition));
    }

    /// <summary>
    /// Builds the metadata System.Text.Json uses to read and write SkirmishSiegeDefinition. If a
    /// runtime custom converter supplies the metadata, that is used as is. Otherwise the object
    /// info is assembled here. Both paths end by recording this context as the originating
    /// resolver.
    /// </summary>
    [UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Suppress warnings about accessing members that may be annotated with RequiresUnreferencedCodeAttribute since we do not have one on the original type.")]
    [UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Suppress warnings about accessing members that may be annotated with RequiresDynamicCodeAttribute since we do not have one on the original type.")]
    private JsonTypeInfo<global::Game.Content.SkirmishSiegeDefinition> Create_SkirmishSiegeDefinition(JsonSerializerOptions options)
    {
        // TryGetTypeInfoForRuntimeCustomConverter returns true when the options register a
        // converter for this type. In that case the object-info block below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishSiegeDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishSiegeDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless creation path. Reading gathers
            // the nine values into an argument array first, then builds the instance in one step
            // through the initializer lambda.
            var objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishSiegeDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishSiegeDefinition()
                {
                    // Each args index must match the Position of the matching
                    // constructor-parameter entry. For example, args[3] is unboxed as a float, so
                    // a value of another type in that slot throws InvalidCastException.
                    DefenceLevels = (global::Game.Content.SkirmishDefenceLevelDefinition[])args[0],
                    DefaultDefenceLevelId = (string)args[1],
                    AttackerCreditShares = (float[])args[2],
                    DefaultAttackerCreditShare = (float)args[3],
                    LaunchLevel = (int)args[4],
                    DistanceShare = (global::Game.Content.FloatRangeDefinition)args[5],
                    ArcRadians = (global::Game.Content.FloatRangeDefinition)args[6],
                    StationGapMeters = (global::Game.Content.FloatRangeDefinition)args[7],
                    Map = (global::Game.Content.BattleSiegeMapDefinition)args[8]
                },
                PropertyMetadataInitializer = _ => SkirmishSiegeDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = SkirmishSiegeDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = SkirmishSiegeDefinitionSerializeHandler
            };

            // The object info is turned into typed metadata bound to these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.SkirmishSiegeDefinition>(options, objectInfo);
            // Null leaves number handling to whatever the options specify, so no type-level
            // override applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, including when a custom converter supplied the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns metadata for the nine SkirmishSiegeDefinition properties, indexed in the same order
    /// as the creator's args. Each getter casts the boxed object and reads one property. Each
    /// setter throws, because the properties are init-only and are assigned through the creator
    /// instead. All nine are marked required, so JSON missing any of them fails to deserialize. The
    /// reference-typed ones are also marked as neither yielding nor accepting null.
    /// </summary>
    private static JsonPropertyInfo[] SkirmishSiegeDefinitionPropInit(JsonSerializerOptions options)
    {
        // The fixed size of nine must equal the number of entries filled below. An unfilled slot
        // would stay null in the returned array.
        var properties = new JsonPropertyInfo[9];

        // JsonPropertyName is null, so the key comes from the options' naming policy applied to
        // PropertyName "DefenceLevels". The attribute lookup matches both the name and the return
        // type, so renaming or retyping the property without updating it makes the lookup return
        // null.
        var info0 = new JsonPropertyInfoValues<global::Game.Content.SkirmishDefenceLevelDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).DefenceLevels,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DefenceLevels",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("DefenceLevels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.SkirmishDefenceLevelDefinition[]), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // Typed property info for the DefenceLevels array. The flags that follow make it mandatory
        // and non-null for both reading and writing.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.SkirmishDefenceLevelDefinition[]>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // DefaultDefenceLevelId is a string and gets the same required and non-null treatment as
        // the array before it.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).DefaultDefenceLevelId,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DefaultDefenceLevelId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("DefaultDefenceLevelId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // Required and non-null: a missing key or a JSON null for this string is reported by the
        // serializer when options enforce nullable annotations.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // AttackerCreditShares is read and written as a float array, with the same required and
        // non-null flags.
        var info2 = new JsonPropertyInfoValues<float[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).AttackerCreditShares,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AttackerCreditShares",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("AttackerCreditShares", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float[]), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<float[]>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // DefaultAttackerCreditShare is a float, so only IsRequired is set below. A value type
        // cannot be null, so the nullability flags are left alone.
        var info3 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).DefaultAttackerCreditShare,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DefaultAttackerCreditShare",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("DefaultAttackerCreditShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // Only presence is enforced for this float. Any numeric value is accepted.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
        properties[3].IsRequired = true;

        // LaunchLevel is an int and, like the float above it, is required but carries no
        // nullability flags.
        var info4 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).LaunchLevel,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LaunchLevel",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("LaunchLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // An int slot: the creator unboxes args[4] as int, which matches this property type.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
        properties[4].IsRequired = true;

        // DistanceShare, ArcRadians and StationGapMeters are all FloatRangeDefinition values. The
        // three blocks differ only in getter, name and lookup.
        var info5 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).DistanceShare,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DistanceShare",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("DistanceShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // Slot 5 maps to args[5] in the creator.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
        properties[5].IsRequired = true;
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // ArcRadians is read into slot 6 with the same flags as DistanceShare.
        var info6 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).ArcRadians,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ArcRadians",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("ArcRadians", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info6);
        properties[6].IsRequired = true;
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        // StationGapMeters fills slot 7, the last of the three range properties.
        var info7 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).StationGapMeters,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StationGapMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("StationGapMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info7);
        properties[7].IsRequired = true;
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        // Map holds a BattleSiegeMapDefinition and fills the last slot, 8, matching args[8] in the
        // creator.
        var info8 = new JsonPropertyInfoValues<global::Game.Content.BattleSiegeMapDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.SkirmishSiegeDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.SkirmishSiegeDefinition)obj).Map,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Map",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeDefinition).GetProperty("Map", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.BattleSiegeMapDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // As with the other reference-typed entries, Map must be present and non-null.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSiegeMapDefinition>(options, info8);
        properties[8].IsRequired = true;
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        // The array is returned in index order. Changing the order here without changing the
        // creator's args indices would misalign values and properties.
        return properties;
    }
}
