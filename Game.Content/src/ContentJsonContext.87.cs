/*
 * Serializes FallenEmpireRulesDefinition values to JSON and supplies the constructor-parameter
 * list used to rebuild them. It also resolves and builds the contract for
 * FleetStationAppearanceDefinition. The serialize handler writes one JSON object member by member,
 * using the pre-encoded names declared at the top of the class. It hands each nested
 * IntRangeDefinition and FactionTraitLink to its own handler on the same writer, so the nested
 * objects land inline. The FleetStationAppearanceDefinition property asks Options for the type
 * info and keeps the first result. Building that info goes through
 * Create_FleetStationAppearanceDefinition, which either reuses a runtime converter's info or
 * assembles object metadata.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

/// <summary>Source-generated JSON contract metadata for content, mod, and text documents.</summary>
internal sealed partial class ContentJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Property names are encoded once, when the class is first initialized, and reused by every
    /// write. The order of these fields does not set the output order: the handler below writes
    /// spherePercent first and upkeepPercent last.
    /// </summary>
    private static readonly JsonEncodedText PropName_conquestLink = JsonEncodedText.Encode("conquestLink");
    private static readonly JsonEncodedText PropName_upkeepPercent = JsonEncodedText.Encode("upkeepPercent");
    private static readonly JsonEncodedText PropName_spherePercent = JsonEncodedText.Encode("spherePercent");
    private static readonly JsonEncodedText PropName_angerPerSystem = JsonEncodedText.Encode("angerPerSystem");
    private static readonly JsonEncodedText PropName_angerPerTakenSystem = JsonEncodedText.Encode("angerPerTakenSystem");
    private static readonly JsonEncodedText PropName_angerDecayPerTurn = JsonEncodedText.Encode("angerDecayPerTurn");
    private static readonly JsonEncodedText PropName_angerLink = JsonEncodedText.Encode("angerLink");
    private static readonly JsonEncodedText PropName_grievancePerTakenSystem = JsonEncodedText.Encode("grievancePerTakenSystem");
    private static readonly JsonEncodedText PropName_demandAnger = JsonEncodedText.Encode("demandAnger");
    private static readonly JsonEncodedText PropName_demandTurns = JsonEncodedText.Encode("demandTurns");
    private static readonly JsonEncodedText PropName_demandIncomePercent = JsonEncodedText.Encode("demandIncomePercent");
    private static readonly JsonEncodedText PropName_demandMinimumCredits = JsonEncodedText.Encode("demandMinimumCredits");
    private static readonly JsonEncodedText PropName_warTurns = JsonEncodedText.Encode("warTurns");
    private static readonly JsonEncodedText PropName_complianceChancePercent = JsonEncodedText.Encode("complianceChancePercent");
    private static readonly JsonEncodedText PropName_complianceLink = JsonEncodedText.Encode("complianceLink");
    private static readonly JsonEncodedText PropName_awakeningEarliestTurn = JsonEncodedText.Encode("awakeningEarliestTurn");
    private static readonly JsonEncodedText PropName_awakeningChancePerMille = JsonEncodedText.Encode("awakeningChancePerMille");
    private static readonly JsonEncodedText PropName_awakenWithCrisis = JsonEncodedText.Encode("awakenWithCrisis");
    private static readonly JsonEncodedText PropName_maximumAwakened = JsonEncodedText.Encode("maximumAwakened");
    private static readonly JsonEncodedText PropName_awakeningFleets = JsonEncodedText.Encode("awakeningFleets");
    private static readonly JsonEncodedText PropName_awakeningFleetFillPercent = JsonEncodedText.Encode("awakeningFleetFillPercent");
    private static readonly JsonEncodedText PropName_awakeningCredits = JsonEncodedText.Encode("awakeningCredits");
    private static readonly JsonEncodedText PropName_awakenedConquestWeight = JsonEncodedText.Encode("awakenedConquestWeight");
    /// <summary>
    /// Writes value as one JSON object, or as JSON null when value itself is null. Integer and
    /// boolean members are written directly because they are value types and cannot be null.
    /// Reference-typed members are checked first, and a null one aborts the whole write with a
    /// JsonException.
    /// </summary>
    private void FallenEmpireRulesDefinitionSerializeHandler(Utf8JsonWriter writer, FallenEmpireRulesDefinition value)
    {
        // DoesNotReturn tells the nullability analysis that code after a call to this helper only
        // runs when the checked value was non-null.
        [DoesNotReturn]
        static void ThrowPropertyNullException(string propertyName)
        {
            // The message carries the camelCase JSON name and the fixed type name, so a failure on
            // demandTurns reports 'demandTurns' on 'FallenEmpireRulesDefinition'.
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FallenEmpireRulesDefinition"));
        }
        // A null root is written as a JSON null literal rather than as an empty object, and no
        // member checks run.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // From here on, the writer holds an open object. Any throw below leaves the members
        // already written in the output. For example, a null DemandAnger throws after
        // spherePercent through grievancePerTakenSystem have been written.
        writer.WriteStartObject();
        writer.WriteNumber(PropName_spherePercent, value.SpherePercent);

        // The member is read into a local once, so the null check and the nested write both use
        // the same instance.
        var __valueAngerPerSystem = value.AngerPerSystem;
        if (__valueAngerPerSystem is null)
        {
            // The throw happens before WritePropertyName, so a null member never leaves a dangling
            // property name in the writer.
            ThrowPropertyNullException("angerPerSystem");
        }
        writer.WritePropertyName(PropName_angerPerSystem);
        // The nested range object is written by its own handler on the same writer, directly after
        // the name written above, and becomes this property's value.
        IntRangeDefinitionSerializeHandler(writer, __valueAngerPerSystem);
        writer.WriteNumber(PropName_angerPerTakenSystem, value.AngerPerTakenSystem);
        writer.WriteNumber(PropName_angerDecayPerTurn, value.AngerDecayPerTurn);

        var __valueAngerLink = value.AngerLink;
        if (__valueAngerLink is null)
        {
            ThrowPropertyNullException("angerLink");
        }
        writer.WritePropertyName(PropName_angerLink);
        // Link members follow the same pattern as the ranges: null check, then name, then a nested
        // object from FactionTraitLinkSerializeHandler.
        FactionTraitLinkSerializeHandler(writer, __valueAngerLink);
        writer.WriteNumber(PropName_grievancePerTakenSystem, value.GrievancePerTakenSystem);

        var __valueDemandAnger = value.DemandAnger;
        if (__valueDemandAnger is null)
        {
            ThrowPropertyNullException("demandAnger");
        }
        writer.WritePropertyName(PropName_demandAnger);
        IntRangeDefinitionSerializeHandler(writer, __valueDemandAnger);

        var __valueDemandTurns = value.DemandTurns;
        if (__valueDemandTurns is null)
        {
            ThrowPropertyNullException("demandTurns");
        }
        writer.WritePropertyName(PropName_demandTurns);
        IntRangeDefinitionSerializeHandler(writer, __valueDemandTurns);
        // Two plain integers sit between the demand ranges and the war range. Their position in
        // the output follows these calls, not the declaration order of the members.
        writer.WriteNumber(PropName_demandIncomePercent, value.DemandIncomePercent);
        writer.WriteNumber(PropName_demandMinimumCredits, value.DemandMinimumCredits);

        var __valueWarTurns = value.WarTurns;
        if (__valueWarTurns is null)
        {
            ThrowPropertyNullException("warTurns");
        }
        writer.WritePropertyName(PropName_warTurns);
        IntRangeDefinitionSerializeHandler(writer, __valueWarTurns);
        writer.WriteNumber(PropName_complianceChancePercent, value.ComplianceChancePercent);

        var __valueComplianceLink = value.ComplianceLink;
        if (__valueComplianceLink is null)
        {
            ThrowPropertyNullException("complianceLink");
        }
        writer.WritePropertyName(PropName_complianceLink);
        FactionTraitLinkSerializeHandler(writer, __valueComplianceLink);
        // Awakening settings come next as four scalars, and awakenWithCrisis among them is the
        // only boolean member this handler writes.
        writer.WriteNumber(PropName_awakeningEarliestTurn, value.AwakeningEarliestTurn);
        writer.WriteNumber(PropName_awakeningChancePerMille, value.AwakeningChancePerMille);
        writer.WriteBoolean(PropName_awakenWithCrisis, value.AwakenWithCrisis);
        writer.WriteNumber(PropName_maximumAwakened, value.MaximumAwakened);

        var __valueAwakeningFleets = value.AwakeningFleets;
        if (__valueAwakeningFleets is null)
        {
            ThrowPropertyNullException("awakeningFleets");
        }
        writer.WritePropertyName(PropName_awakeningFleets);
        IntRangeDefinitionSerializeHandler(writer, __valueAwakeningFleets);
        writer.WriteNumber(PropName_awakeningFleetFillPercent, value.AwakeningFleetFillPercent);
        writer.WriteNumber(PropName_awakeningCredits, value.AwakeningCredits);
        writer.WriteNumber(PropName_awakenedConquestWeight, value.AwakenedConquestWeight);

        // conquestLink is written second to last, after the awakening scalars, even though its
        // encoded name is declared first among the fields.
        var __valueConquestLink = value.ConquestLink;
        if (__valueConquestLink is null)
        {
            ThrowPropertyNullException("conquestLink");
        }
        writer.WritePropertyName(PropName_conquestLink);
        FactionTraitLinkSerializeHandler(writer, __valueConquestLink);
        writer.WriteNumber(PropName_upkeepPercent, value.UpkeepPercent);
        // The object is closed only when every null check has passed, so a successful call always
        // emits a balanced object.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds the deserializer's constructor-parameter table for FallenEmpireRulesDefinition: 19
    /// entries with positions 0 through 18, in the order they are listed. Every entry is an int or
    /// an IntRangeDefinition, marked non-nullable, and flagged as a member initializer, so it binds
    /// to a settable member rather than to a real constructor argument.
    /// </summary>
    private static JsonParameterInfoValues[] FallenEmpireRulesDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Names here are the PascalCase member names. The position of each entry is the index
            // its value takes in the argument array handed to the object creator.
            Name = "SpherePercent",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AngerPerSystem",
            ParameterType = typeof(IntRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AngerPerTakenSystem",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AngerDecayPerTurn",
            ParameterType = typeof(int),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "GrievancePerTakenSystem",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "DemandAnger",
            ParameterType = typeof(IntRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "DemandTurns",
            ParameterType = typeof(IntRangeDefinition),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "DemandIncomePercent",
            ParameterType = typeof(int),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "DemandMinimumCredits",
            ParameterType = typeof(int),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "WarTurns",
            ParameterType = typeof(IntRangeDefinition),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "ComplianceChancePercent",
            ParameterType = typeof(int),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakeningEarliestTurn",
            ParameterType = typeof(int),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakeningChancePerMille",
            ParameterType = typeof(int),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "MaximumAwakened",
            ParameterType = typeof(int),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakeningFleets",
            ParameterType = typeof(IntRangeDefinition),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakeningFleetFillPercent",
            ParameterType = typeof(int),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakeningCredits",
            ParameterType = typeof(int),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "AwakenedConquestWeight",
            ParameterType = typeof(int),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "UpkeepPercent",
            ParameterType = typeof(int),
            Position = 18,
            IsNullable = false,
            IsMemberInitializer = true,
        }
    };
    /// <summary>
    /// Typed accessor for the FleetStationAppearanceDefinition contract.
    /// </summary>
    public JsonTypeInfo<FleetStationAppearanceDefinition> FleetStationAppearanceDefinition
    {
        // The first read asks Options for the info and casts it to the generic form. The result is
        // then stored in the backing field, so later reads return that same instance without
        // consulting Options again.
        get => _FleetStationAppearanceDefinition ?? (_FleetStationAppearanceDefinition = (JsonTypeInfo<FleetStationAppearanceDefinition>)Options.GetTypeInfo(typeof(FleetStationAppearanceDefinition)));
    }

    /// <summary>
    /// Produces the contract for FleetStationAppearanceDefinition against the given options. Both
    /// branches end by stamping this context as the originating resolver.
    /// </summary>
    private JsonTypeInfo<FleetStationAppearanceDefinition> Create_FleetStationAppearanceDefinition(JsonSerializerOptions options)
    {
        // If the options hold a custom converter for this type, the info wrapping that converter
        // is used as is, and none of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<FleetStationAppearanceDefinition>(options, out JsonTypeInfo<FleetStationAppearanceDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so deserialization always goes through the parameterized
            // creator. That creator calls the parameterless constructor and then assigns 17
            // members from the argument array by index, 0 through 16. Each cast must match the
            // boxed value at that index: for example, args[2] has to hold a float for Diameter.
            // PropertyMetadataInitializer ignores its argument and builds property metadata from
            // the options captured from this method's parameter. The attribute provider looks up
            // the parameterless instance constructor, public or not, so that its attributes can be
            // read.
            var objectInfo = new JsonObjectInfoValues<FleetStationAppearanceDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new FleetStationAppearanceDefinition()
                {
                    Cores = (FleetStationFunctionShareDefinition[])args[0],
                    Functions = (FleetStationFunctionShareDefinition[])args[1],
                    Diameter = (float)args[2],
                    SizeByFleet = (FloatRangeDefinition)args[3],
                    SpinSeconds = (FloatRangeDefinition)args[4],
                    MapSymbol = (string)args[5],
                    Task = (FleetStationTask)args[6],
                    TaskHullMeters = (float)args[7],
                    TaskSquadronShare = (FloatRangeDefinition)args[8],
                    Formation = (FleetStationFormationDefinition)args[9],
                    TaskReach = (FloatRangeDefinition)args[10],
                    TaskSeconds = (FloatRangeDefinition)args[11],
                    DockShare = (FloatRangeDefinition)args[12],
                    SiteShare = (FloatRangeDefinition)args[13],
                    SiteRadius = (FloatRangeDefinition)args[14],
                    SiteFireScale = (float)args[15],
                    TaskHeight = (FloatRangeDefinition)args[16],
                },
                PropertyMetadataInitializer = _ => FleetStationAppearanceDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = FleetStationAppearanceDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(FleetStationAppearanceDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, types: global::System.Array.Empty<Type>(), modifiers: null),
                SerializeHandler = FleetStationAppearanceDefinitionSerializeHandler
            };

            // Combines the options and the assembled object values into the final type info.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Sets no type-level number-handling flags on the info built here.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set in both branches, so this context is recorded as the resolver behind the returned
        // info, whether it came from a runtime converter or from the metadata built above.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
