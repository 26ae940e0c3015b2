/*
 * Converts two faction-creation records, a personality record and a recruitment-weights record, to
 * and from JSON for the shared serializer context, with each of their fields held as an
 * IntRangeDefinition. Property names are encoded once into static fields, and the write handlers
 * reuse them for each property they emit. For reading, a metadata factory builds a JsonTypeInfo
 * whose creator fills the record from a positional argument array, and a parameter table maps each
 * position to a member name. Public properties cache each type's metadata on first access. On
 * writing, every non-nullable member is checked and a null one throws before its name is written,
 * while the personality's plan weight is passed through unchecked.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

#pragma warning disable CS0618 // Type or member is obsolete
#nullable disable annotations
#pragma warning disable CS0162 // Unreachable code in pattern matching switches
#pragma warning disable IL2026 // Suppress ILLink warnings for JSON metadata
#pragma warning disable IL3050 // Suppress AOT warnings for JSON metadata

internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Pre-encoded camelCase property names, so each write emits stored UTF-8 instead of escaping
    /// the name on every call. These names are what appears in the JSON, so changing a string here
    /// changes the output format and breaks any reader that expects the old name.
    /// </summary>
    private static readonly JsonEncodedText PropName_loyalty = JsonEncodedText.Encode("loyalty");
    private static readonly JsonEncodedText PropName_ambition = JsonEncodedText.Encode("ambition");
    private static readonly JsonEncodedText PropName_commerce = JsonEncodedText.Encode("commerce");
    private static readonly JsonEncodedText PropName_boldness = JsonEncodedText.Encode("boldness");
    private static readonly JsonEncodedText PropName_pride = JsonEncodedText.Encode("pride");
    private static readonly JsonEncodedText PropName_independence = JsonEncodedText.Encode("independence");
    private static readonly JsonEncodedText PropName_patience = JsonEncodedText.Encode("patience");
    /// <summary>
    /// Personality tuning names are grouped by topic: border and frontier, then war, then station,
    /// then supply, assault, fallback and recovery. Each one is used exactly once, by the
    /// personality write handler.
    /// </summary>
    private static readonly JsonEncodedText PropName_borderFrictionPercent = JsonEncodedText.Encode("borderFrictionPercent");
    private static readonly JsonEncodedText PropName_frontierExpansionWeight = JsonEncodedText.Encode("frontierExpansionWeight");
    private static readonly JsonEncodedText PropName_warStalemateTurns = JsonEncodedText.Encode("warStalemateTurns");
    private static readonly JsonEncodedText PropName_warLossTolerancePercent = JsonEncodedText.Encode("warLossTolerancePercent");
    private static readonly JsonEncodedText PropName_strategicChangePercent = JsonEncodedText.Encode("strategicChangePercent");
    private static readonly JsonEncodedText PropName_stationUpkeepPercent = JsonEncodedText.Encode("stationUpkeepPercent");
    private static readonly JsonEncodedText PropName_stationFleetPercent = JsonEncodedText.Encode("stationFleetPercent");
    private static readonly JsonEncodedText PropName_stationPaybackTurns = JsonEncodedText.Encode("stationPaybackTurns");
    private static readonly JsonEncodedText PropName_stationQuietTurns = JsonEncodedText.Encode("stationQuietTurns");
    private static readonly JsonEncodedText PropName_supplyLossTolerancePercent = JsonEncodedText.Encode("supplyLossTolerancePercent");
    private static readonly JsonEncodedText PropName_assaultOddsPercent = JsonEncodedText.Encode("assaultOddsPercent");
    private static readonly JsonEncodedText PropName_fallbackOddsPercent = JsonEncodedText.Encode("fallbackOddsPercent");
    private static readonly JsonEncodedText PropName_recoveryFullPercent = JsonEncodedText.Encode("recoveryFullPercent");
    /// <summary>
    /// These six names belong to the recruitment-weights record and are used only by its write
    /// handler.
    /// </summary>
    private static readonly JsonEncodedText PropName_strength = JsonEncodedText.Encode("strength");
    private static readonly JsonEncodedText PropName_durability = JsonEncodedText.Encode("durability");
    private static readonly JsonEncodedText PropName_range = JsonEncodedText.Encode("range");
    private static readonly JsonEncodedText PropName_speed = JsonEncodedText.Encode("speed");
    private static readonly JsonEncodedText PropName_economy = JsonEncodedText.Encode("economy");
    private static readonly JsonEncodedText PropName_delivery = JsonEncodedText.Encode("delivery");
    /// <summary>
    /// Only the personality handler uses this name. Its member is the one written without a null
    /// check.
    /// </summary>
    private static readonly JsonEncodedText PropName_planWeightPercent = JsonEncodedText.Encode("planWeightPercent");

    /// <summary>
    /// Writes a personality record as one JSON object with 21 properties, each an
    /// IntRangeDefinition delegated to IntRangeDefinitionSerializeHandler. The write order follows
    /// the statements below, not the order of the name fields: ambition comes first and loyalty
    /// fifth, although loyalty's field is declared first. Reordering these blocks changes the
    /// property order in the output.
    /// </summary>
    private void FactionCreationPersonalitySerializeHandler(Utf8JsonWriter writer, global::Game.Content.FactionCreationPersonality? value)
    {
        // A local helper builds the error text from the camelCase JSON name and the fixed type
        // name. For a null Pride the message reads "The property or field 'pride' on type
        // 'FactionCreationPersonality' ...". It always throws, so the name and value writes after
        // each call are never reached for a null member.
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionCreationPersonality"));
        }

        // A null record becomes a JSON null instead of an error. This lets the handler sit behind
        // a nullable reference without a separate check at the call site.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Once the object is opened, a later null-member exception leaves the writer holding an
        // unclosed object plus every property already written. Callers must discard that output
        // rather than flush it as complete JSON.
        writer.WriteStartObject();

        // Each member is read once into a local, so the null check and the write see the same
        // value even if the getter computes it.
        global::Game.Content.IntRangeDefinition? valueAmbition = value.Ambition;
        if (valueAmbition is null)
        {
            // When Ambition is null the exception is thrown before any property name is written,
            // so the open object is still empty at that point.
            ThrowPropertyNullException("ambition");
        }
        // The name is written first and the nested handler then writes the value object. The two
        // calls must stay in this order and stay paired.
        writer.WritePropertyName(PropName_ambition);
        IntRangeDefinitionSerializeHandler(writer, valueAmbition);

        global::Game.Content.IntRangeDefinition? valueCommerce = value.Commerce;
        if (valueCommerce is null)
        {
            ThrowPropertyNullException("commerce");
        }
        writer.WritePropertyName(PropName_commerce);
        IntRangeDefinitionSerializeHandler(writer, valueCommerce);

        global::Game.Content.IntRangeDefinition? valueBoldness = value.Boldness;
        if (valueBoldness is null)
        {
            ThrowPropertyNullException("boldness");
        }
        writer.WritePropertyName(PropName_boldness);
        IntRangeDefinitionSerializeHandler(writer, valueBoldness);

        global::Game.Content.IntRangeDefinition? valuePride = value.Pride;
        if (valuePride is null)
        {
            ThrowPropertyNullException("pride");
        }
        writer.WritePropertyName(PropName_pride);
        IntRangeDefinitionSerializeHandler(writer, valuePride);

        // Loyalty is written fifth here, after pride, even though its name field comes first among
        // the declarations.
        global::Game.Content.IntRangeDefinition? valueLoyalty = value.Loyalty;
        if (valueLoyalty is null)
        {
            ThrowPropertyNullException("loyalty");
        }
        writer.WritePropertyName(PropName_loyalty);
        IntRangeDefinitionSerializeHandler(writer, valueLoyalty);

        global::Game.Content.IntRangeDefinition? valueIndependence = value.Independence;
        if (valueIndependence is null)
        {
            ThrowPropertyNullException("independence");
        }
        writer.WritePropertyName(PropName_independence);
        IntRangeDefinitionSerializeHandler(writer, valueIndependence);

        global::Game.Content.IntRangeDefinition? valuePatience = value.Patience;
        if (valuePatience is null)
        {
            ThrowPropertyNullException("patience");
        }
        writer.WritePropertyName(PropName_patience);
        IntRangeDefinitionSerializeHandler(writer, valuePatience);

        // From here on the members are numeric tuning ranges, and each still goes through the same
        // null guard and the same nested handler as the trait ranges above.
        global::Game.Content.IntRangeDefinition? valueBorderFrictionPercent = value.BorderFrictionPercent;
        if (valueBorderFrictionPercent is null)
        {
            ThrowPropertyNullException("borderFrictionPercent");
        }
        writer.WritePropertyName(PropName_borderFrictionPercent);
        IntRangeDefinitionSerializeHandler(writer, valueBorderFrictionPercent);

        global::Game.Content.IntRangeDefinition? valueFrontierExpansionWeight = value.FrontierExpansionWeight;
        if (valueFrontierExpansionWeight is null)
        {
            ThrowPropertyNullException("frontierExpansionWeight");
        }
        writer.WritePropertyName(PropName_frontierExpansionWeight);
        IntRangeDefinitionSerializeHandler(writer, valueFrontierExpansionWeight);

        global::Game.Content.IntRangeDefinition? valueWarStalemateTurns = value.WarStalemateTurns;
        if (valueWarStalemateTurns is null)
        {
            ThrowPropertyNullException("warStalemateTurns");
        }
        writer.WritePropertyName(PropName_warStalemateTurns);
        IntRangeDefinitionSerializeHandler(writer, valueWarStalemateTurns);

        global::Game.Content.IntRangeDefinition? valueWarLossTolerancePercent = value.WarLossTolerancePercent;
        if (valueWarLossTolerancePercent is null)
        {
            ThrowPropertyNullException("warLossTolerancePercent");
        }
        writer.WritePropertyName(PropName_warLossTolerancePercent);
        IntRangeDefinitionSerializeHandler(writer, valueWarLossTolerancePercent);

        global::Game.Content.IntRangeDefinition? valueStrategicChangePercent = value.StrategicChangePercent;
        if (valueStrategicChangePercent is null)
        {
            ThrowPropertyNullException("strategicChangePercent");
        }
        writer.WritePropertyName(PropName_strategicChangePercent);
        IntRangeDefinitionSerializeHandler(writer, valueStrategicChangePercent);

        global::Game.Content.IntRangeDefinition? valueStationUpkeepPercent = value.StationUpkeepPercent;
        if (valueStationUpkeepPercent is null)
        {
            ThrowPropertyNullException("stationUpkeepPercent");
        }
        writer.WritePropertyName(PropName_stationUpkeepPercent);
        IntRangeDefinitionSerializeHandler(writer, valueStationUpkeepPercent);

        global::Game.Content.IntRangeDefinition? valueStationFleetPercent = value.StationFleetPercent;
        if (valueStationFleetPercent is null)
        {
            ThrowPropertyNullException("stationFleetPercent");
        }
        writer.WritePropertyName(PropName_stationFleetPercent);
        IntRangeDefinitionSerializeHandler(writer, valueStationFleetPercent);

        global::Game.Content.IntRangeDefinition? valueStationPaybackTurns = value.StationPaybackTurns;
        if (valueStationPaybackTurns is null)
        {
            ThrowPropertyNullException("stationPaybackTurns");
        }
        writer.WritePropertyName(PropName_stationPaybackTurns);
        IntRangeDefinitionSerializeHandler(writer, valueStationPaybackTurns);

        global::Game.Content.IntRangeDefinition? valueStationQuietTurns = value.StationQuietTurns;
        if (valueStationQuietTurns is null)
        {
            ThrowPropertyNullException("stationQuietTurns");
        }
        writer.WritePropertyName(PropName_stationQuietTurns);
        IntRangeDefinitionSerializeHandler(writer, valueStationQuietTurns);

        global::Game.Content.IntRangeDefinition? valueSupplyLossTolerancePercent = value.SupplyLossTolerancePercent;
        if (valueSupplyLossTolerancePercent is null)
        {
            ThrowPropertyNullException("supplyLossTolerancePercent");
        }
        writer.WritePropertyName(PropName_supplyLossTolerancePercent);
        IntRangeDefinitionSerializeHandler(writer, valueSupplyLossTolerancePercent);

        global::Game.Content.IntRangeDefinition? valueAssaultOddsPercent = value.AssaultOddsPercent;
        if (valueAssaultOddsPercent is null)
        {
            ThrowPropertyNullException("assaultOddsPercent");
        }
        writer.WritePropertyName(PropName_assaultOddsPercent);
        IntRangeDefinitionSerializeHandler(writer, valueAssaultOddsPercent);

        global::Game.Content.IntRangeDefinition? valueFallbackOddsPercent = value.FallbackOddsPercent;
        if (valueFallbackOddsPercent is null)
        {
            ThrowPropertyNullException("fallbackOddsPercent");
        }
        writer.WritePropertyName(PropName_fallbackOddsPercent);
        IntRangeDefinitionSerializeHandler(writer, valueFallbackOddsPercent);

        // This is the last guarded member. All 20 members before plan weight fail on null the same
        // way.
        global::Game.Content.IntRangeDefinition? valueRecoveryFullPercent = value.RecoveryFullPercent;
        if (valueRecoveryFullPercent is null)
        {
            ThrowPropertyNullException("recoveryFullPercent");
        }
        writer.WritePropertyName(PropName_recoveryFullPercent);
        IntRangeDefinitionSerializeHandler(writer, valueRecoveryFullPercent);

        // PlanWeightPercent has no null guard, so a null value goes straight to
        // IntRangeDefinitionSerializeHandler. This matches the IsNullable = true entry at position
        // 20 of the parameter table below.
        writer.WritePropertyName(PropName_planWeightPercent);
        IntRangeDefinitionSerializeHandler(writer, value.PlanWeightPercent);

        // The object is closed only when every member has been written without throwing.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the 21 values that a parameterized creator receives when reading a personality record.
    /// Position is the index into the argument array that the creator reads back, so position 0
    /// feeds Ambition and position 20 feeds PlanWeightPercent. Positions must stay contiguous and
    /// must match the creator's indices. A mismatch would store one member's range in another
    /// member.
    /// </summary>
    private static JsonParameterInfoValues[] FactionCreationPersonalityCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // IsMemberInitializer marks each entry as a property set in an object initializer, not
            // a real constructor parameter. The record is therefore built with its init-only
            // members assigned at creation.
            Name = "Ambition",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Commerce",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Boldness",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Pride",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Loyalty",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Independence",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Patience",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "BorderFrictionPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "FrontierExpansionWeight",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "WarStalemateTurns",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "WarLossTolerancePercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StrategicChangePercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StationUpkeepPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StationFleetPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StationPaybackTurns",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "StationQuietTurns",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "SupplyLossTolerancePercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "AssaultOddsPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "FallbackOddsPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 18,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "RecoveryFullPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 19,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "PlanWeightPercent",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 20,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };
    /// <summary>
    /// Returns the recruitment-weights metadata, resolving it once through Options.GetTypeInfo and
    /// caching it in _FactionCreationRecruitmentWeights. Later reads return the cached instance.
    /// The cast assumes the options resolve this type to the matching generic JsonTypeInfo.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.FactionCreationRecruitmentWeights> FactionCreationRecruitmentWeights => _FactionCreationRecruitmentWeights ??= (JsonTypeInfo<global::Game.Content.FactionCreationRecruitmentWeights>)Options.GetTypeInfo(typeof(global::Game.Content.FactionCreationRecruitmentWeights));

    /// <summary>
    /// Builds the recruitment-weights metadata for the given options. A runtime custom converter
    /// takes precedence when one is present; otherwise the object description below is used.
    /// </summary>
    private JsonTypeInfo<global::Game.Content.FactionCreationRecruitmentWeights> Create_FactionCreationRecruitmentWeights(JsonSerializerOptions options)
    {
        // When the options carry a converter for this type, that converter's type info is used as
        // is. None of the object metadata below is built, so the record's own property list and
        // handlers do not apply.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionCreationRecruitmentWeights>(options, out JsonTypeInfo<global::Game.Content.FactionCreationRecruitmentWeights> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless construction path. Reading
            // always goes through the parameterized creator, which takes args[0] through args[5]
            // in the order Strength, Durability, Range, Speed, Economy, Delivery. For example,
            // args[2] becomes Range, which matches position 2 in the parameter table. Property and
            // parameter metadata are supplied as delegates that are called only when needed. The
            // attribute lookup finds the parameterless instance constructor by reflection, and
            // SerializeHandler supplies a direct writer that bypasses per-property metadata when
            // writing.
            JsonObjectInfoValues<global::Game.Content.FactionCreationRecruitmentWeights> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionCreationRecruitmentWeights { Strength = ((global::Game.Content.IntRangeDefinition)args[0]), Durability = ((global::Game.Content.IntRangeDefinition)args[1]), Range = ((global::Game.Content.IntRangeDefinition)args[2]), Speed = ((global::Game.Content.IntRangeDefinition)args[3]), Economy = ((global::Game.Content.IntRangeDefinition)args[4]), Delivery = ((global::Game.Content.IntRangeDefinition)args[5]) },
                PropertyMetadataInitializer = _ => FactionCreationRecruitmentWeightsPropInit(options),
                ConstructorParameterMetadataInitializer = FactionCreationRecruitmentWeightsCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = FactionCreationRecruitmentWeightsSerializeHandler
            };
            // Combines the options and the object description into the final metadata.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionCreationRecruitmentWeights>(options, objectInfo);
            // Default number handling means numbers inside this record are not read from or
            // written as quoted strings unless the options or a member say otherwise.
            jsonTypeInfo.NumberHandling = default;
        }
        // Set in both branches, including the converter branch, so every result reports this
        // context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds metadata for the six recruitment-weight properties, used for reading and for any
    /// writing that does not take the direct handler. Every entry has a getter that reads the
    /// property from the record, and a setter that throws InvalidOperationException because the
    /// members are init-only. Values therefore reach the record only through the creator arguments,
    /// never by assignment after construction.
    /// </summary>
    private static JsonPropertyInfo[] FactionCreationRecruitmentWeightsPropInit(JsonSerializerOptions options)
    {
        // The array is sized for exactly six entries, indexed 0 to 5 in the same order as the
        // creator arguments and the parameter table. Adding a member means growing this array and
        // keeping all three orders aligned.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[6];
        
        // JsonPropertyName is null, so no explicit JSON name is fixed here. PropertyName holds the
        // CLR name "Strength", and the options decide the name that appears in the JSON. The
        // attribute provider looks the property up by reflection with its exact type, only when
        // attributes are asked for.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Strength,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Strength",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Strength", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // The library turns the description into a property info tied to these options. The flags
        // set on the next lines then adjust that info.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info0);
        // Marked required, so reading a recruitment object that lacks Strength fails instead of
        // leaving the member unset. The same applies to all six entries.
        properties[0].IsRequired = true;
        // Neither reading nor writing accepts null for this member, which matches the null guard
        // in the write handler and the non-nullable parameter entry.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        
        // Durability follows the same pattern: a read-only getter, a throwing setter, and the CLR
        // name with the JSON name left to the options.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Durability,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Durability",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Durability", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // This is entry 1, matching args[1] in the creator and Position 1 in the parameter table.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
        // Required and non-nullable, like the other five recruitment properties.
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        
        // Range, entry 2 in the array and args[2] in the creator.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Range,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Range",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Range", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // The index must stay 2 here. If two entries were swapped, Range metadata would be paired
        // with another member's name.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        
        // Speed, entry 3, with the same init-only handling as the others.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Speed,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Speed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Speed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // This is entry 3, tied to args[3].
        properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        
        // Economy, entry 4.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Economy,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Economy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Economy", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // This is entry 4, tied to args[4].
        properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        
        // Delivery is the last entry, number 5, and fills the array.
        JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionCreationRecruitmentWeights),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionCreationRecruitmentWeights)obj).Delivery,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Delivery",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationRecruitmentWeights).GetProperty("Delivery", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };
        // This is entry 5, tied to args[5]. No index is left unfilled, so the returned array has
        // no null slots.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info5);
        properties[5].IsRequired = true;
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;
        // The array is returned in declaration order, and that order is the order of the entries
        // in the metadata.
        return properties;
    }

    /// <summary>
    /// Writes a recruitment-weights record directly, in the order strength, durability, range,
    /// speed, economy, delivery. This order matches the property array. A null record becomes a
    /// JSON null, while a null member throws after the object has been opened.
    /// </summary>
    private void FactionCreationRecruitmentWeightsSerializeHandler(Utf8JsonWriter writer, global::Game.Content.FactionCreationRecruitmentWeights? value)
    {
        // The helper has the same shape as the personality one but names
        // FactionCreationRecruitmentWeights in the message. For example, a null Speed gives "The
        // property or field 'speed' on type 'FactionCreationRecruitmentWeights' ...".
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionCreationRecruitmentWeights"));
        }

        // A null record is written as a JSON null and the method returns before any object is
        // started.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Unlike the personality record, every member here is guarded, so no recruitment weight
        // can be written as null. This agrees with the required, non-nullable metadata above.
        global::Game.Content.IntRangeDefinition? valueStrength = value.Strength;
        if (valueStrength is null)
        {
            ThrowPropertyNullException("strength");
        }
        writer.WritePropertyName(PropName_strength);
        IntRangeDefinitionSerializeHandler(writer, valueStrength);

        global::Game.Content.IntRangeDefinition? valueDurability = value.Durability;
        if (valueDurability is null)
        {
            ThrowPropertyNullException("durability");
        }
        writer.WritePropertyName(PropName_durability);
        IntRangeDefinitionSerializeHandler(writer, valueDurability);

        global::Game.Content.IntRangeDefinition? valueRange = value.Range;
        if (valueRange is null)
        {
            ThrowPropertyNullException("range");
        }
        writer.WritePropertyName(PropName_range);
        IntRangeDefinitionSerializeHandler(writer, valueRange);

        global::Game.Content.IntRangeDefinition? valueSpeed = value.Speed;
        if (valueSpeed is null)
        {
            ThrowPropertyNullException("speed");
        }
        writer.WritePropertyName(PropName_speed);
        IntRangeDefinitionSerializeHandler(writer, valueSpeed);

        global::Game.Content.IntRangeDefinition? valueEconomy = value.Economy;
        if (valueEconomy is null)
        {
            ThrowPropertyNullException("economy");
        }
        writer.WritePropertyName(PropName_economy);
        IntRangeDefinitionSerializeHandler(writer, valueEconomy);

        global::Game.Content.IntRangeDefinition? valueDelivery = value.Delivery;
        if (valueDelivery is null)
        {
            ThrowPropertyNullException("delivery");
        }
        writer.WritePropertyName(PropName_delivery);
        IntRangeDefinitionSerializeHandler(writer, valueDelivery);

        // The object is closed only after all six members pass their guards. Any throw before this
        // point leaves the object open in the writer.
        writer.WriteEndObject();
    }

    /// <summary>
    /// The argument table for reading recruitment weights has six entries, positions 0 to 5, all
    /// non-nullable and all set as object-initializer members. Each Name must match a property
    /// name, and each Position must match the index the creator casts from args.
    /// </summary>
    private static JsonParameterInfoValues[] FactionCreationRecruitmentWeightsCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Position 0 corresponds to args[0], which the creator assigns to Strength.
            Name = "Strength",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Durability",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Range",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Speed",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Economy",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Delivery",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };
    /// <summary>
    /// Returns the faction-definition metadata with the same lazy caching as the
    /// recruitment-weights property: it is resolved through the options on first access and stored
    /// in _FactionDefinition for later reads.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.FactionDefinition> FactionDefinition => _FactionDefinition ??= (JsonTypeInfo<global::Game.Content.FactionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FactionDefinition));
}
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS0162 // Unreachable code in pattern matching switches
#pragma warning restore IL2026 // Suppress ILLink warnings for JSON metadata
#pragma warning restore IL3050 // Suppress AOT warnings for JSON metadata
#nullable restore
