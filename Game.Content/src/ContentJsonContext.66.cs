/*
 * Maps two settings types, CampaignSpoilsDefinition and CampaignSupportDefinition, to and from
 * JSON through the System.Text.Json metadata model. The PropInit methods build one
 * JsonPropertyInfo per int property, reading and writing it through static lambdas. The serialize
 * handlers write each object directly, using the pre-encoded names declared first. The public
 * JsonTypeInfo properties resolve metadata through Options once and cache it.
 * CampaignSupportDefinition has init-only properties, so reading it goes through a creator
 * delegate whose argument order must match CampaignSupportDefinitionCtorParamInit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Names are encoded once here so that each WriteNumber call reuses the escaped bytes instead
    /// of encoding the string on every write. The handlers write exactly these strings:
    /// SalvagePercent always comes out as "salvagePercent". Reading matches names through
    /// PropertyName and the options' naming policy instead, so reads and writes agree only when
    /// that policy yields these same camelCase forms. Renaming a JSON key means changing the string
    /// here as well.
    /// </summary>
    private static readonly JsonEncodedText PropName_salvagePercent = JsonEncodedText.Encode("salvagePercent");
    private static readonly JsonEncodedText PropName_pressPercent = JsonEncodedText.Encode("pressPercent");
    private static readonly JsonEncodedText PropName_pressPriorityPercent = JsonEncodedText.Encode("pressPriorityPercent");
    private static readonly JsonEncodedText PropName_emergencyReserveTurns = JsonEncodedText.Encode("emergencyReserveTurns");
    private static readonly JsonEncodedText PropName_minimumMercyLossCredits = JsonEncodedText.Encode("minimumMercyLossCredits");
    private static readonly JsonEncodedText PropName_fullMercyLossCredits = JsonEncodedText.Encode("fullMercyLossCredits");
    private static readonly JsonEncodedText PropName_minimumMercyForcePercent = JsonEncodedText.Encode("minimumMercyForcePercent");
    private static readonly JsonEncodedText PropName_fullMercyForcePercent = JsonEncodedText.Encode("fullMercyForcePercent");
    private static readonly JsonEncodedText PropName_mercyWindowTurns = JsonEncodedText.Encode("mercyWindowTurns");
    private static readonly JsonEncodedText PropName_maximumTrustGain = JsonEncodedText.Encode("maximumTrustGain");
    private static readonly JsonEncodedText PropName_maximumGrievanceRelief = JsonEncodedText.Encode("maximumGrievanceRelief");
    private static readonly JsonEncodedText PropName_maximumAngerRelief = JsonEncodedText.Encode("maximumAngerRelief");
    /// <summary>
    /// These two names belong to CampaignSupportDefinitionSerializeHandler; the twelve above belong
    /// to CampaignSpoilsDefinitionSerializeHandler.
    /// </summary>
    private static readonly JsonEncodedText PropName_maximumOrdersPerTurn = JsonEncodedText.Encode("maximumOrdersPerTurn");
    private static readonly JsonEncodedText PropName_spendingPercent = JsonEncodedText.Encode("spendingPercent");

    /// <summary>
    /// Builds the property metadata for CampaignSpoilsDefinition, one entry for each of its twelve
    /// int properties, each with a public getter and a public setter. Converter is null, so the int
    /// converter from options applies. JsonPropertyName is null, so no per-property name override
    /// is set. IgnoreCondition is left unset, so every property takes part in both reading and
    /// writing.
    /// </summary>
    private static JsonPropertyInfo[] CampaignSpoilsDefinitionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below. A slot left null would break the
        // metadata built from this array, so adding or removing a property means resizing this
        // array too.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[12];

        // Getter and Setter cast the boxed object to CampaignSpoilsDefinition, so passing any
        // other type throws InvalidCastException. AttributeProviderFactory looks the property up
        // by its name string through reflection only when attributes are asked for. If the
        // property is renamed without updating that string, the lookup returns null.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).SalvagePercent,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).SalvagePercent = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "SalvagePercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "SalvagePercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // CreatePropertyInfo ties the values to these options, so metadata built for one options
        // instance is not shared with another. The array index also fixes the property order the
        // metadata path uses.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).PressPercent,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).PressPercent = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "PressPercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "PressPercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // PressPercent follows the same pattern as index 0, differing only in the accessor lambdas
        // and the name strings.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);


        var info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).PressPriorityPercent,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).PressPriorityPercent = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "PressPriorityPercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "PressPriorityPercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Each of the three name strings in this block (PropertyName, the GetProperty argument and
        // the lambdas' member) must refer to the same property. Otherwise the attribute lookup and
        // the accessors point at different members.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);


        // NumberHandling is left null, so the value follows the options' number handling. A quoted
        // value such as "3" is rejected unless those options allow reading numbers from strings.
        var info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).EmergencyReserveTurns,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).EmergencyReserveTurns = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "EmergencyReserveTurns",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "EmergencyReserveTurns",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Index 3 sits between the press entries and the mercy entries. That matches the order in
        // which the serialize handler writes them.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        // MinimumMercyLossCredits and FullMercyLossCredits, at indices 4 and 5, are independent
        // ints here. Nothing in this metadata checks one against the other, so any relation
        // between them must be enforced by the code that uses them.
        var info4 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MinimumMercyLossCredits,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MinimumMercyLossCredits = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MinimumMercyLossCredits",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MinimumMercyLossCredits",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // The index must stay unique; reusing an index would overwrite an earlier entry and leave
        // another slot null.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);



        var info5 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).FullMercyLossCredits,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).FullMercyLossCredits = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FullMercyLossCredits",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "FullMercyLossCredits",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Like every entry here, this one declares typeof(int) in GetProperty. Changing the
        // property's type requires changing both that argument and the generic argument of
        // JsonPropertyInfoValues.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<int>(options, info5);


        var info6 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MinimumMercyForcePercent,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MinimumMercyForcePercent = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MinimumMercyForcePercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MinimumMercyForcePercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // MinimumMercyForcePercent and FullMercyForcePercent mirror the loss-credit pair above and
        // are likewise not checked against each other.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<int>(options, info6);


        var info7 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).FullMercyForcePercent,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).FullMercyForcePercent = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FullMercyForcePercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "FullMercyForcePercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Index 7 of 12.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);


        var info8 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MercyWindowTurns,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MercyWindowTurns = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MercyWindowTurns",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MercyWindowTurns",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // MercyWindowTurns is a plain int with no range check here; negative or zero values read
        // from JSON pass through unchanged.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<int>(options, info8);


        var info9 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MaximumTrustGain,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MaximumTrustGain = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MaximumTrustGain",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MaximumTrustGain",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // MaximumTrustGain, at index 9, begins the three "maximum" entries that close the array.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<int>(options, info9);

        var info10 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MaximumGrievanceRelief,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MaximumGrievanceRelief = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MaximumGrievanceRelief",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MaximumGrievanceRelief",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Index 10 of 12. The entry that follows fills the last slot.
        properties[10] = JsonMetadataServices.CreatePropertyInfo<int>(options, info10);
        var info11 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSpoilsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSpoilsDefinition)obj).MaximumAngerRelief,
            Setter = static (obj, value) => ((CampaignSpoilsDefinition)obj).MaximumAngerRelief = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MaximumAngerRelief",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSpoilsDefinition)
                .GetProperty(
                    "MaximumAngerRelief",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // Index 11 is the final slot, so all twelve positions are filled before the array is
        // returned.
        properties[11] = JsonMetadataServices.CreatePropertyInfo<int>(options, info11);

        // The caller receives a fully populated array. No entry is marked required, so JSON that
        // omits a property leaves that property at the value the object was created with.
        return properties;
    }

    /// <summary>
    /// Writes a CampaignSpoilsDefinition without going through per-property metadata. A null
    /// instance becomes the JSON literal null. Otherwise the method writes one object holding all
    /// twelve numbers, zeros included, because no ignore condition is checked here.
    /// </summary>
    private void CampaignSpoilsDefinitionSerializeHandler(Utf8JsonWriter writer, CampaignSpoilsDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The order of the WriteNumber calls sets the key order in the output, for example
        // {"salvagePercent":10,"pressPercent":20,...}. Keep it in step with the property indices
        // when reordering.
        writer.WriteStartObject();
        writer.WriteNumber(PropName_salvagePercent, value.SalvagePercent);
        writer.WriteNumber(PropName_pressPercent, value.PressPercent);
        writer.WriteNumber(PropName_pressPriorityPercent, value.PressPriorityPercent);
        writer.WriteNumber(PropName_emergencyReserveTurns, value.EmergencyReserveTurns);
        writer.WriteNumber(PropName_minimumMercyLossCredits, value.MinimumMercyLossCredits);
        writer.WriteNumber(PropName_fullMercyLossCredits, value.FullMercyLossCredits);
        writer.WriteNumber(PropName_minimumMercyForcePercent, value.MinimumMercyForcePercent);
        writer.WriteNumber(PropName_fullMercyForcePercent, value.FullMercyForcePercent);
        writer.WriteNumber(PropName_mercyWindowTurns, value.MercyWindowTurns);
        writer.WriteNumber(PropName_maximumTrustGain, value.MaximumTrustGain);
        writer.WriteNumber(PropName_maximumGrievanceRelief, value.MaximumGrievanceRelief);
        // A property added to the type but not written here is missing from output on this path,
        // even though the PropInit metadata would still read it.
        writer.WriteNumber(PropName_maximumAngerRelief, value.MaximumAngerRelief);

        // Closes the object opened by WriteStartObject. Leaving a write unpaired would leave the
        // writer in an invalid state for whatever comes next.
        writer.WriteEndObject();
    }


    /// <summary>
    /// Resolves the type info through Options on first access and caches it in
    /// _CampaignSupportDefinition, so later calls skip the lookup. The cast requires GetTypeInfo to
    /// return metadata typed for CampaignSupportDefinition. There is no lock, so concurrent first
    /// calls may each resolve, and the last assignment is the one kept.
    /// </summary>
    public JsonTypeInfo<CampaignSupportDefinition?> CampaignSupportDefinition
    {
        get => _CampaignSupportDefinition ??= (JsonTypeInfo<CampaignSupportDefinition?>)Options.GetTypeInfo(typeof(CampaignSupportDefinition));
    }

    /// <summary>
    /// Chooses between a converter registered at runtime in the options and the object metadata
    /// built here. Either way, the result is stamped with this context as its originating resolver
    /// before it is returned.
    /// </summary>
    private JsonTypeInfo<CampaignSupportDefinition?> Create_CampaignSupportDefinition(JsonSerializerOptions options)
    {
        // If the options carry a custom converter for this type, that type info is used as-is and
        // none of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<CampaignSupportDefinition?>(options, out JsonTypeInfo<CampaignSupportDefinition?> jsonTypeInfo))
        {
            // ObjectCreator is null because the properties are init-only, so an instance cannot be
            // created first and filled in afterwards. Instead the creator receives the parsed
            // values in args and sets them in an object initializer. For
            // {"maximumOrdersPerTurn":3,"spendingPercent":40}, args is [3, 40], which yields
            // MaximumOrdersPerTurn = 3 and SpendingPercent = 40. Each args slot must hold a boxed
            // int, or the unboxing cast throws.
            var objectInfo = new JsonObjectInfoValues<CampaignSupportDefinition?>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new CampaignSupportDefinition { MaximumOrdersPerTurn = (int)args[0], SpendingPercent = (int)args[1] },
                PropertyMetadataInitializer = _ => CampaignSupportDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = CampaignSupportDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(CampaignSupportDefinition).GetConstructor(
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    [],
                    null),
                SerializeHandler = CampaignSupportDefinitionSerializeHandler
            };

            // CreateObjectInfo combines the creator, the lazily built property and parameter
            // metadata, and the fast serialize handler into one JsonTypeInfo bound to these
            // options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<CampaignSupportDefinition>(options, objectInfo);
            // Null means the type sets no number handling of its own and defers to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Records that this context produced the metadata, so the library can tell which resolver
        // the type info came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds metadata for the two properties of CampaignSupportDefinition. Their setters throw
    /// because the properties are init-only. Values reach the object only through the creator
    /// delegate in Create_CampaignSupportDefinition, never through these setters.
    /// </summary>
    private static JsonPropertyInfo[] CampaignSupportDefinitionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // The getter is used when writing through metadata. The setter must never be reached on
        // read, because the parameter metadata routes MaximumOrdersPerTurn through args[0]
        // instead.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSupportDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSupportDefinition)obj).MaximumOrdersPerTurn,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MaximumOrdersPerTurn",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSupportDefinition)
                .GetProperty(
                    "MaximumOrdersPerTurn",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        // Marked required, so deserializing JSON that omits maximumOrdersPerTurn throws
        // JsonException instead of leaving the value at 0.
        properties[0].IsRequired = true;

        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignSupportDefinition),
            Converter = null,
            Getter = static obj => ((CampaignSupportDefinition)obj).SpendingPercent,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "SpendingPercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignSupportDefinition)
                .GetProperty(
                    "SpendingPercent",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
        };

        // SpendingPercent is read through args[1], so position 1 in the parameter metadata must
        // stay paired with this property.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        // Required as well. {"maximumOrdersPerTurn":2} on its own fails to deserialize because
        // spendingPercent is absent.
        properties[1].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes a null instance as JSON null. Otherwise it writes both numbers in a fixed order, such
    /// as {"maximumOrdersPerTurn":2,"spendingPercent":40}.
    /// </summary>
    private void CampaignSupportDefinitionSerializeHandler(Utf8JsonWriter writer, CampaignSupportDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_maximumOrdersPerTurn, value.MaximumOrdersPerTurn);
        writer.WriteNumber(PropName_spendingPercent, value.SpendingPercent);

        // Closes the object opened above; each call writes exactly one complete JSON value.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the two values the creator delegate expects. IsMemberInitializer marks them as set
    /// through the object initializer rather than through constructor parameters. Names match the
    /// property names so that incoming JSON members bind to these entries.
    /// </summary>
    private static JsonParameterInfoValues[] CampaignSupportDefinitionCtorParamInit() => [
        new()
        {
            // Position must equal the args index the creator reads. Swapping the positions of the
            // two entries would silently swap the two values on read, since both are int.
            Name = "MaximumOrdersPerTurn",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SpendingPercent",
            ParameterType = typeof(int),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        }];

    /// <summary>
    /// Resolved and cached the same way as CampaignSupportDefinition: the first access calls
    /// Options.GetTypeInfo and later accesses reuse _CampaignSystemDefinition.
    /// </summary>
    public JsonTypeInfo<CampaignSystemDefinition?> CampaignSystemDefinition
    {
        get => _CampaignSystemDefinition ??= (JsonTypeInfo<CampaignSystemDefinition?>)Options.GetTypeInfo(typeof(CampaignSystemDefinition));
    }
}
