/*
 * Supplies the JSON metadata and write paths for settlement development content: the development
 * definition, the focus definition and its array, and the level definition. Each type has a public
 * JsonTypeInfo property that caches what Options resolves for it, a Create_ method that builds
 * object or array metadata unless a custom converter in the options takes over, and a serialize
 * handler that writes straight to a Utf8JsonWriter. On read, constructor-parameter metadata and a
 * creator delegate fill init-only members from a positional argument array. On write, handlers use
 * the pre-encoded camelCase names in the static fields and call one another for nested arrays and
 * elements.
 */
namespace Game.Content;

using System.Text.Json.Serialization;
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ContentJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Each name is encoded once into JsonEncodedText, so every write copies ready-made UTF-8 bytes
    /// instead of escaping the string again. The writer emits exactly these camelCase spellings
    /// whatever naming policy the options carry.
    /// </summary>
    private static readonly JsonEncodedText PropName_levels = JsonEncodedText.Encode("levels");
    private static readonly JsonEncodedText PropName_taxes = JsonEncodedText.Encode("taxes");
    private static readonly JsonEncodedText PropName_defaultTaxIndex = JsonEncodedText.Encode("defaultTaxIndex");
    private static readonly JsonEncodedText PropName_growthPerTurn = JsonEncodedText.Encode("growthPerTurn");
    private static readonly JsonEncodedText PropName_startingStability = JsonEncodedText.Encode("startingStability");
    private static readonly JsonEncodedText PropName_occupationStability = JsonEncodedText.Encode("occupationStability");
    private static readonly JsonEncodedText PropName_unrestThreshold = JsonEncodedText.Encode("unrestThreshold");
    private static readonly JsonEncodedText PropName_unrestIncomePercent = JsonEncodedText.Encode("unrestIncomePercent");
    private static readonly JsonEncodedText PropName_blockadeStabilityPerTurn = JsonEncodedText.Encode("blockadeStabilityPerTurn");
    private static readonly JsonEncodedText PropName_fleetStabilityPerTurn = JsonEncodedText.Encode("fleetStabilityPerTurn");
    private static readonly JsonEncodedText PropName_shortageLossPercent = JsonEncodedText.Encode("shortageLossPercent");
    private static readonly JsonEncodedText PropName_lootIncomeTurns = JsonEncodedText.Encode("lootIncomeTurns");
    private static readonly JsonEncodedText PropName_razeSalvagePercent = JsonEncodedText.Encode("razeSalvagePercent");
    private static readonly JsonEncodedText PropName_lootLevelsLost = JsonEncodedText.Encode("lootLevelsLost");
    private static readonly JsonEncodedText PropName_upgradeCostSpreadPercent = JsonEncodedText.Encode("upgradeCostSpreadPercent");
    private static readonly JsonEncodedText PropName_focuses = JsonEncodedText.Encode("focuses");
    private static readonly JsonEncodedText PropName_focusChoices = JsonEncodedText.Encode("focusChoices");
    private static readonly JsonEncodedText PropName_focusChangePercent = JsonEncodedText.Encode("focusChangePercent");
    private static readonly JsonEncodedText PropName_garrisonBase = JsonEncodedText.Encode("garrisonBase");
    private static readonly JsonEncodedText PropName_garrisonPerLevel = JsonEncodedText.Encode("garrisonPerLevel");
    private static readonly JsonEncodedText PropName_garrisonPerBuilding = JsonEncodedText.Encode("garrisonPerBuilding");
    private static readonly JsonEncodedText PropName_guardPointsPerSquadron = JsonEncodedText.Encode("guardPointsPerSquadron");
    private static readonly JsonEncodedText PropName_garrisonResistancePerLevel = JsonEncodedText.Encode("garrisonResistancePerLevel");
    private static readonly JsonEncodedText PropName_garrisonDamagePerSquadron = JsonEncodedText.Encode("garrisonDamagePerSquadron");
    private static readonly JsonEncodedText PropName_garrisonRecoveryPerTurn = JsonEncodedText.Encode("garrisonRecoveryPerTurn");
    private static readonly JsonEncodedText PropName_garrisonHoldoutTurns = JsonEncodedText.Encode("garrisonHoldoutTurns");
    private static readonly JsonEncodedText PropName_garrisonHoldoutPerLevel = JsonEncodedText.Encode("garrisonHoldoutPerLevel");
    /// <summary>
    /// Writes one development definition as an object in a fixed member order: levels, taxes,
    /// thirteen numeric values from defaultTaxIndex to upgradeCostSpreadPercent, focuses, the two
    /// focus numbers, and nine garrison values. Readers match members by name, so reordering
    /// changes only the output layout.
    /// </summary>
    private void SettlementDevelopmentDefinitionSerializeHandler(Utf8JsonWriter writer, SettlementDevelopmentDefinition? value)
    {
        // This local helper always throws, so each null check below ends the write before a null
        // array can reach a nested handler. The message names the JSON property and this type.
        void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SettlementDevelopmentDefinition"));
        }
        // A null definition is written as the JSON null literal rather than treated as an error.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened before any member is checked. If a later array member is null, the
        // exception leaves the writer holding an unclosed object plus every member already
        // written.
        writer.WriteStartObject();
        SettlementLevelDefinition[] valueLevels = value.Levels;
        if (valueLevels is null)
        {
            ThrowPropertyNullException("levels");
        }

        writer.WritePropertyName(PropName_levels);
        // The levels array goes to its own handler on the same writer, immediately after the
        // property name, so the array lands as that property's value.
        SettlementLevelDefinitionArraySerializeHandler(writer, valueLevels);
        SettlementTaxDefinition[] valueTaxes = value.Taxes;
        if (valueTaxes is null)
        {
            ThrowPropertyNullException("taxes");
        }

        writer.WritePropertyName(PropName_taxes);
        // The taxes array follows the same pattern: the null check runs first, then the name is
        // written, then the array handler runs.
        SettlementTaxDefinitionArraySerializeHandler(writer, valueTaxes);
        // The numeric members are value types, so they need no null check. WriteNumber always
        // emits them as unquoted JSON numbers; for example, a DefaultTaxIndex of 2 becomes
        // "defaultTaxIndex":2.
        writer.WriteNumber(PropName_defaultTaxIndex, value.DefaultTaxIndex);
        writer.WriteNumber(PropName_growthPerTurn, value.GrowthPerTurn);
        writer.WriteNumber(PropName_startingStability, value.StartingStability);
        writer.WriteNumber(PropName_occupationStability, value.OccupationStability);
        writer.WriteNumber(PropName_unrestThreshold, value.UnrestThreshold);
        writer.WriteNumber(PropName_unrestIncomePercent, value.UnrestIncomePercent);
        writer.WriteNumber(PropName_blockadeStabilityPerTurn, value.BlockadeStabilityPerTurn);
        writer.WriteNumber(PropName_fleetStabilityPerTurn, value.FleetStabilityPerTurn);
        writer.WriteNumber(PropName_shortageLossPercent, value.ShortageLossPercent);
        writer.WriteNumber(PropName_lootIncomeTurns, value.LootIncomeTurns);
        writer.WriteNumber(PropName_razeSalvagePercent, value.RazeSalvagePercent);
        writer.WriteNumber(PropName_lootLevelsLost, value.LootLevelsLost);
        writer.WriteNumber(PropName_upgradeCostSpreadPercent, value.UpgradeCostSpreadPercent);
        SettlementFocusDefinition[] valueFocuses = value.Focuses;
        if (valueFocuses is null)
        {
            ThrowPropertyNullException("focuses");
        }

        writer.WritePropertyName(PropName_focuses);
        // Each focus in this array is written by SettlementFocusDefinitionSerializeHandler,
        // reached through the array handler further down.
        SettlementFocusDefinitionArraySerializeHandler(writer, valueFocuses);
        writer.WriteNumber(PropName_focusChoices, value.FocusChoices);
        writer.WriteNumber(PropName_focusChangePercent, value.FocusChangePercent);
        writer.WriteNumber(PropName_garrisonBase, value.GarrisonBase);
        writer.WriteNumber(PropName_garrisonPerLevel, value.GarrisonPerLevel);
        writer.WriteNumber(PropName_garrisonPerBuilding, value.GarrisonPerBuilding);
        writer.WriteNumber(PropName_guardPointsPerSquadron, value.GuardPointsPerSquadron);
        writer.WriteNumber(PropName_garrisonResistancePerLevel, value.GarrisonResistancePerLevel);
        writer.WriteNumber(PropName_garrisonDamagePerSquadron, value.GarrisonDamagePerSquadron);
        writer.WriteNumber(PropName_garrisonRecoveryPerTurn, value.GarrisonRecoveryPerTurn);
        writer.WriteNumber(PropName_garrisonHoldoutTurns, value.GarrisonHoldoutTurns);
        writer.WriteNumber(PropName_garrisonHoldoutPerLevel, value.GarrisonHoldoutPerLevel);
        // The object is closed only after all twenty-seven members have been written, so any
        // exception above leaves it open.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the members the reader collects before the object exists. Position is the index
    /// into the argument array passed to this type's creator, so each entry must stay aligned with
    /// the cast that reads that index. The ten entries run from Levels at 0 to
    /// FleetStabilityPerTurn at 9. IsMemberInitializer marks them as members assigned in an object
    /// initializer rather than true constructor parameters.
    /// </summary>
    private static JsonParameterInfoValues[] SettlementDevelopmentDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Levels",
            ParameterType = typeof(SettlementLevelDefinition[]),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Taxes",
            ParameterType = typeof(SettlementTaxDefinition[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "DefaultTaxIndex",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "GrowthPerTurn",
            ParameterType = typeof(int),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StartingStability",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "OccupationStability",
            ParameterType = typeof(int),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "UnrestThreshold",
            ParameterType = typeof(int),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "UnrestIncomePercent",
            ParameterType = typeof(int),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "BlockadeStabilityPerTurn",
            ParameterType = typeof(int),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "FleetStabilityPerTurn",
            ParameterType = typeof(int),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The result is cached in the backing field through ??=, so only the first call pays for
    /// Options.GetTypeInfo. The cast fixes the generic type. Two threads calling at the same moment
    /// may both look the value up, and each stores what the options return.
    /// </summary>
    public JsonTypeInfo<SettlementFocusDefinition> SettlementFocusDefinition => _SettlementFocusDefinition ??= (JsonTypeInfo<SettlementFocusDefinition>)Options.GetTypeInfo(typeof(SettlementFocusDefinition))!;

    private JsonTypeInfo<SettlementFocusDefinition> Create_SettlementFocusDefinition(JsonSerializerOptions options)
    {
        // If the options hold a converter for this type, its metadata is used as is, and none of
        // the object description below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<SettlementFocusDefinition>(options, out JsonTypeInfo<SettlementFocusDefinition> jsonTypeInfo))
        {
            // ObjectCreator stays null because instances are built only through the parameterized
            // creator. The reader gathers Id, NameKey, DescriptionKey and Effects into args by
            // position, and the lambda places them in an object initializer, because these
            // init-only members reject the property setters below.
            JsonObjectInfoValues<SettlementFocusDefinition> objectInfo = new JsonObjectInfoValues<SettlementFocusDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args =>
                    new SettlementFocusDefinition
                    {
                        Id = (string)args[0],
                        NameKey = (string)args[1],
                        DescriptionKey = (string)args[2],
                        Effects = (EffectDefinition[])args[3]
                    },
                PropertyMetadataInitializer = _ => SettlementFocusDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = SettlementFocusDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetConstructor(InstanceMemberBindingFlags, binder: null, [], null),
                SerializeHandler = SettlementFocusDefinitionSerializeHandler
            };

            // CreateObjectInfo binds the description to these options. Setting NumberHandling to
            // null leaves number handling to whatever the options specify.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both paths, including when a custom converter supplied the metadata, so
        // the result always records this context as its originating resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// These names for the focus members are written verbatim by the focus serialize handler, in
    /// the order it writes them.
    /// </summary>
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
    private static readonly JsonEncodedText PropName_descriptionKey = JsonEncodedText.Encode("descriptionKey");
    private static readonly JsonEncodedText PropName_minimumLevel = JsonEncodedText.Encode("minimumLevel");
    private static readonly JsonEncodedText PropName_effects = JsonEncodedText.Encode("effects");
    /// <summary>
    /// Builds the five member descriptions, indexed 0 to 4 in declaration order. PropertyName holds
    /// the C# name and JsonPropertyName is null, so the name matched on read comes from the
    /// options' naming policy, while the serialize handler writes the fixed camelCase names above.
    /// </summary>
    private static JsonPropertyInfo[] SettlementFocusDefinitionPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

        // The setter throws because Id is init-only. Its value reaches the object only through the
        // constructor-parameter path, which is why SettlementFocusDefinitionCtorParamInit has a
        // matching Id entry.
        JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SettlementFocusDefinition),
            Converter = null,
            Getter = static obj => ((SettlementFocusDefinition)obj).Id,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetProperty("Id", InstanceMemberBindingFlags, binder: null, typeof(string), [], null),
        };
        // The member is marked required, so a document without it fails to deserialize. The get
        // and set nullability flags let the options reject a null string when they enforce
        // nullable annotations.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SettlementFocusDefinition),
            Converter = null,
            Getter = static obj => ((SettlementFocusDefinition)obj).NameKey,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NameKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetProperty("NameKey", InstanceMemberBindingFlags, binder: null, typeof(string), [], null),
        };
        // NameKey follows the same rules as Id: it is required, non-nullable, and filled only
        // through the constructor path.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SettlementFocusDefinition),
            Converter = null,
            Getter = static obj => ((SettlementFocusDefinition)obj).DescriptionKey,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DescriptionKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetProperty("DescriptionKey", InstanceMemberBindingFlags, binder: null, typeof(string), [], null),
        };
        // DescriptionKey is the third required string. Its constructor position, 2, matches
        // args[2] in the creator.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // MinimumLevel is the only focus member with a working setter and no required flag. It is
        // therefore not a constructor parameter: the reader assigns it after the object is built.
        // If the JSON omits it, the member keeps whatever value the new instance already holds.
        JsonPropertyInfoValues<int> info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SettlementFocusDefinition),
            Converter = null,
            Getter = static obj => ((SettlementFocusDefinition)obj).MinimumLevel,
            Setter = static (obj, value) => ((SettlementFocusDefinition)obj).MinimumLevel = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MinimumLevel",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetProperty("MinimumLevel", InstanceMemberBindingFlags, binder: null, typeof(int), [], null),
        };
        // No required or nullability flags are set, because an int cannot be null and the member
        // may be missing from the input.
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // The Effects array is init-only like the strings. Its elements are read and written by
        // the EffectDefinition array metadata and handler, not described here.
        JsonPropertyInfoValues<EffectDefinition[]> info4 = new JsonPropertyInfoValues<EffectDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SettlementFocusDefinition),
            Converter = null,
            Getter = static obj => ((SettlementFocusDefinition)obj).Effects,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Effects",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SettlementFocusDefinition).GetProperty("Effects", InstanceMemberBindingFlags, binder: null, typeof(EffectDefinition[]), [], null),
        };
        // Effects is marked required and non-nullable, so the array must be present. An empty
        // array is still valid input.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes one focus as an object in the order id, nameKey, descriptionKey, minimumLevel,
    /// effects. If any of the three strings or the effects array is null, a JsonException is thrown
    /// after the object has been opened.
    /// </summary>
    private void SettlementFocusDefinitionSerializeHandler(Utf8JsonWriter writer, SettlementFocusDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SettlementFocusDefinition"));
        }
        // A null focus is written as null, so a null element inside a focus array produces null in
        // that array rather than an exception.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        string valueId = value.Id;
        if (valueId is null)
        {
            ThrowPropertyNullException("id");
        }

        writer.WriteString(PropName_id, valueId);
        string valueNameKey = value.NameKey;
        if (valueNameKey is null)
        {
            ThrowPropertyNullException("nameKey");
        }

        writer.WriteString(PropName_nameKey, valueNameKey);
        string valueDescriptionKey = value.DescriptionKey;
        if (valueDescriptionKey is null)
        {
            ThrowPropertyNullException("descriptionKey");
        }

        writer.WriteString(PropName_descriptionKey, valueDescriptionKey);
        // MinimumLevel is always written, including when it is zero. The output therefore contains
        // all five members every time.
        writer.WriteNumber(PropName_minimumLevel, value.MinimumLevel);
        EffectDefinition[] valueEffects = value.Effects;
        if (valueEffects is null)
        {
            ThrowPropertyNullException("effects");
        }

        writer.WritePropertyName(PropName_effects);
        // The effects array is written in place by its own handler, directly under the name that
        // was just written.
        EffectDefinitionArraySerializeHandler(writer, valueEffects);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists four parameters whose positions 0 to 3 match the args[0] to args[3] casts in
    /// Create_SettlementFocusDefinition. MinimumLevel is absent because the reader sets it through
    /// its own setter after construction.
    /// </summary>
    private static JsonParameterInfoValues[] SettlementFocusDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Id",
            ParameterType = typeof(string),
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
            Name = "DescriptionKey",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Effects",
            ParameterType = typeof(EffectDefinition[]),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// This caches the array metadata the same way the single-focus property caches its metadata.
    /// It is resolved separately because the options treat SettlementFocusDefinition[] as its own
    /// type.
    /// </summary>
    public JsonTypeInfo<SettlementFocusDefinition[]> SettlementFocusDefinitionArray => _SettlementFocusDefinitionArray ??= (JsonTypeInfo<SettlementFocusDefinition[]>)Options.GetTypeInfo(typeof(SettlementFocusDefinition[]))!;

    private JsonTypeInfo<SettlementFocusDefinition[]> Create_SettlementFocusDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SettlementFocusDefinition[]>(options, out JsonTypeInfo<SettlementFocusDefinition[]> jsonTypeInfo))
        {
            // No creator is given because CreateArrayInfo supplies the array read path itself. The
            // handler set here customizes only writing.
            JsonCollectionInfoValues<SettlementFocusDefinition[]> collectionInfo = new JsonCollectionInfoValues<SettlementFocusDefinition[]>
            {
                ObjectCreator = null,
                SerializeHandler = SettlementFocusDefinitionArraySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null array and [] for an empty one. Otherwise it passes each element, in
    /// index order, to the focus handler. For example, two focuses with one null between them
    /// produce an array of three items whose middle item is null.
    /// </summary>
    private void SettlementFocusDefinitionArraySerializeHandler(Utf8JsonWriter writer, SettlementFocusDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            SettlementFocusDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The level metadata is cached on first use through the same ??= and Options.GetTypeInfo
    /// pattern as the focus properties.
    /// </summary>
    public JsonTypeInfo<SettlementLevelDefinition> SettlementLevelDefinition => _SettlementLevelDefinition ??= (JsonTypeInfo<SettlementLevelDefinition>)Options.GetTypeInfo(typeof(SettlementLevelDefinition))!;

    private JsonTypeInfo<SettlementLevelDefinition> Create_SettlementLevelDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SettlementLevelDefinition>(options, out JsonTypeInfo<SettlementLevelDefinition> jsonTypeInfo))
        {
            // The level creator unboxes nine arguments: indices 0 and 1 are strings, 5 is a float,
            // 6 is a long, and 2, 3, 4, 7 and 8 are ints. Unboxing needs the exact boxed type, so
            // an int boxed at index 6 where a long is expected would throw InvalidCastException.
            // Parameter types and positions must therefore match these casts.
            JsonObjectInfoValues<SettlementLevelDefinition> objectInfo = new JsonObjectInfoValues<SettlementLevelDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args =>
                    new SettlementLevelDefinition
                    {
                        Id = (string)args[0],
                        NameKey = (string)args[1],
                        GrowthRequired = (int)args[2],
                        IncomePerTurn = (int)args[3],
                        BuildingSlotsAdded = (int)args[4],
                        Habitation = (float)args[5],
                        UpgradeCost = (long)args[6],
                        UpgradeTurns = (int)args[7],
                        UpkeepPerTurn = (int)args[8]
                    },
                PropertyMetadataInitializer = _ => SettlementLevelDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = SettlementLevelDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(SettlementLevelDefinition).GetConstructor(InstanceMemberBindingFlags, binder: null, [], null),
                SerializeHandler = SettlementLevelDefinitionSerializeHandler
            };

            // The resulting object metadata combines the creator, the property and parameter
            // initializers, and the level serialize handler.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set whether the metadata came from a custom converter or was built above,
        // matching what the other Create_ methods do.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
