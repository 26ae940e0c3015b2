/*
 * Tells System.Text.Json how to read and write two content types, GovernorRulesDefinition and
 * HardpointDefinition, within the partial ContentJsonContext. For GovernorRulesDefinition it
 * builds thirteen property descriptors with typed getter and setter delegates. It also builds a
 * parameter descriptor for the init-only TransportRecruitmentId, and a direct writer that emits
 * the object field by field using cached, pre-encoded camelCase names. For HardpointDefinition it
 * exposes a lazily cached JsonTypeInfo fetched through Options, and Create_HardpointDefinition,
 * which joins a parameterized creator, property and parameter initializers and a serialize handler
 * into one metadata object. Parameter positions and the argument indices that the creators read
 * must stay aligned.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the per-property metadata for GovernorRulesDefinition, one JsonPropertyInfo per
        /// public property, each created against the supplied options. The order of the returned
        /// array is the order in which the descriptors are registered.
        /// </summary>
        private static JsonPropertyInfo[] GovernorRulesDefinitionPropInit(JsonSerializerOptions options)
        {
            // The length 13 must equal the number of descriptors filled in below, indices 0 to 12.
            // Adding a property means growing this number and appending a slot; otherwise the
            // extra assignment throws IndexOutOfRangeException, or a slot is left null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[13];
            // Each descriptor pairs a getter and a setter that cast obj to
            // GovernorRulesDefinition, so they only work on that type. A null Converter leaves the
            // converter to be resolved from the options for the value type. A null
            // JsonPropertyName means no explicit JSON name is given, and default IgnoreCondition
            // and NumberHandling set no per-property override. AttributeProviderFactory finds the
            // property by name through reflection only when it is invoked, matching on type float
            // and an empty index-parameter list.
            JsonPropertyInfoValues<float> info = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).TransportHeight,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).TransportHeight = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TransportHeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("TransportHeight", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), [], null),
            };
            // The type argument of CreatePropertyInfo must match the one of the
            // JsonPropertyInfoValues it receives. TransportHeight and TravelPerTurn are the two
            // float entries, indices 2 to 11 are int, and index 12 is string.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<float>(options, info);
            JsonPropertyInfoValues<float> info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).TravelPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).TravelPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TravelPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("TravelPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            // The ten int descriptors from here through index 11 have the same shape and differ
            // only in the property they access and its name. Their reflection lookups match on
            // typeof(int) rather than float.
            JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).MinimumAppointmentLoyalty,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).MinimumAppointmentLoyalty = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimumAppointmentLoyalty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("MinimumAppointmentLoyalty", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            JsonPropertyInfoValues<int> info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).LowLoyaltyThreshold,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).LowLoyaltyThreshold = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LowLoyaltyThreshold",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("LowLoyaltyThreshold", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
            JsonPropertyInfoValues<int> info4 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).LowLoyaltyEffectPercent,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).LowLoyaltyEffectPercent = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LowLoyaltyEffectPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("LowLoyaltyEffectPercent", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            JsonPropertyInfoValues<int> info5 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).ServiceLoyaltyPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).ServiceLoyaltyPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ServiceLoyaltyPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("ServiceLoyaltyPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<int>(options, info5);
            JsonPropertyInfoValues<int> info6 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).UnassignedLoyaltyPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).UnassignedLoyaltyPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UnassignedLoyaltyPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("UnassignedLoyaltyPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<int>(options, info6);
            JsonPropertyInfoValues<int> info7 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).PreferredTaxLoyaltyPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).PreferredTaxLoyaltyPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PreferredTaxLoyaltyPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("PreferredTaxLoyaltyPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
            JsonPropertyInfoValues<int> info8 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).DislikedTaxLoyaltyPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).DislikedTaxLoyaltyPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DislikedTaxLoyaltyPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("DislikedTaxLoyaltyPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
            JsonPropertyInfoValues<int> info9 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).DeficitLoyaltyPerTurn,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).DeficitLoyaltyPerTurn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeficitLoyaltyPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("DeficitLoyaltyPerTurn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<int>(options, info9);
            JsonPropertyInfoValues<int> info10 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).ReassignmentLoyaltyCost,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).ReassignmentLoyaltyCost = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReassignmentLoyaltyCost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("ReassignmentLoyaltyCost", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<int>(options, info10);
            JsonPropertyInfoValues<int> info11 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).EvacuationLoyaltyCost,
                Setter = static (obj, value) => ((GovernorRulesDefinition)obj).EvacuationLoyaltyCost = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EvacuationLoyaltyCost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("EvacuationLoyaltyCost", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), [], null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo<int>(options, info11);
            // TransportRecruitmentId is init-only, so this setter throws if it is ever invoked.
            // The value is instead supplied at construction time through the parameter metadata
            // from GovernorRulesDefinitionCtorParamInit, which marks it as a member initializer.
            JsonPropertyInfoValues<string> info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GovernorRulesDefinition),
                Converter = null,
                Getter = static (obj) => ((GovernorRulesDefinition)obj).TransportRecruitmentId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TransportRecruitmentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(GovernorRulesDefinition).GetProperty("TransportRecruitmentId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), [], null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            // The returned array has all thirteen slots filled, from TransportHeight at index 0 to
            // TransportRecruitmentId at index 12.
            return properties;
        }
        /// <summary>
        /// Writes a GovernorRulesDefinition straight to the writer, without going through the
        /// property descriptors above. It uses the fixed encoded names in the PropName_ fields.
        /// Renaming a property or adding one therefore needs a change here as well as in the
        /// descriptors.
        /// </summary>
        private void GovernorRulesDefinitionSerializeHandler(Utf8JsonWriter writer, GovernorRulesDefinition value)
        {
            // A null instance becomes the JSON literal null rather than an empty object. The early
            // return keeps the start and end object calls below from running.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Each WriteNumber emits one name and value pair; for example, TransportHeight 2.5
            // gives "transportHeight":2.5. The two floats come first, then the ten int properties
            // in the same order as the descriptor array.
            writer.WriteNumber(PropName_transportHeight, value.TransportHeight);
            writer.WriteNumber(PropName_travelPerTurn, value.TravelPerTurn);
            writer.WriteNumber(PropName_minimumAppointmentLoyalty, value.MinimumAppointmentLoyalty);
            writer.WriteNumber(PropName_lowLoyaltyThreshold, value.LowLoyaltyThreshold);
            writer.WriteNumber(PropName_lowLoyaltyEffectPercent, value.LowLoyaltyEffectPercent);
            writer.WriteNumber(PropName_serviceLoyaltyPerTurn, value.ServiceLoyaltyPerTurn);
            writer.WriteNumber(PropName_unassignedLoyaltyPerTurn, value.UnassignedLoyaltyPerTurn);
            writer.WriteNumber(PropName_preferredTaxLoyaltyPerTurn, value.PreferredTaxLoyaltyPerTurn);
            writer.WriteNumber(PropName_dislikedTaxLoyaltyPerTurn, value.DislikedTaxLoyaltyPerTurn);
            writer.WriteNumber(PropName_deficitLoyaltyPerTurn, value.DeficitLoyaltyPerTurn);
            writer.WriteNumber(PropName_reassignmentLoyaltyCost, value.ReassignmentLoyaltyCost);
            writer.WriteNumber(PropName_evacuationLoyaltyCost, value.EvacuationLoyaltyCost);
            // The string property is written last. If TransportRecruitmentId is null the writer
            // emits "transportRecruitmentId":null, so the key is present either way.
            writer.WriteString(PropName_transportRecruitmentId, value.TransportRecruitmentId);
            // Closes the object opened above. Every non-null path writes exactly thirteen pairs
            // between the two calls.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the single construction-time parameter of GovernorRulesDefinition. Position 0
        /// is its slot in the argument array that the deserializer fills. IsNullable true allows a
        /// null value, and IsMemberInitializer marks it as an init-only property set in an object
        /// initializer rather than a true constructor argument.
        /// </summary>
        private static JsonParameterInfoValues[] GovernorRulesDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Uses the CLR property name, not the camelCase JSON name, so that it lines up
                // with the property descriptor of the same name.
                Name = "TransportRecruitmentId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// On first access, fetches the HardpointDefinition metadata through Options.GetTypeInfo
        /// and stores it in _HardpointDefinition; later reads return the stored instance. The cast
        /// relies on the options resolving HardpointDefinition to a
        /// JsonTypeInfo&lt;HardpointDefinition&gt;.
        /// </summary>
        public JsonTypeInfo<HardpointDefinition> HardpointDefinition => _HardpointDefinition ?? (_HardpointDefinition = (JsonTypeInfo<HardpointDefinition>)Options.GetTypeInfo(typeof(HardpointDefinition)));
        /// <summary>
        /// Builds the HardpointDefinition metadata for the given options, unless a runtime
        /// converter takes over. In either case, the result is marked with this context as its
        /// resolver.
        /// </summary>
        private JsonTypeInfo<HardpointDefinition> Create_HardpointDefinition(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for HardpointDefinition, this call returns
            // metadata built around that converter and the object description below is skipped. In
            // that case the creator, the property initializer and the serialize handler are not
            // used for that options instance.
            if (!TryGetTypeInfoForRuntimeCustomConverter<HardpointDefinition>(options, out JsonTypeInfo<HardpointDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless creation path;
                // deserialization goes through the parameterized creator, which receives the
                // collected values in an object array and builds the instance with an object
                // initializer. Each args index must equal the Position of the matching entry from
                // HardpointDefinitionCtorParamInit. The casts unbox the HardpointKind, float and
                // int slots, so a slot holding another type throws InvalidCastException.
                // PropertyMetadataInitializer captures options, so the descriptors are built
                // against the same options as the type.
                JsonObjectInfoValues<HardpointDefinition> objectInfo = new JsonObjectInfoValues<HardpointDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new HardpointDefinition
                    {
                        Kind = (HardpointKind)args[0],
                        Count = (IntRangeDefinition)args[1],
                        HullShare = (float)args[2],
                        WeaponId = (string)args[3],
                        CraftSquadronId = (string)args[4],
                        CraftPerLaunch = (int)args[5],
                        CraftPerHangar = (int)args[6],
                        LaunchSeconds = (float)args[7],
                        CraftPerBattle = (IntRangeDefinition)args[8],
                    },
                    PropertyMetadataInitializer = (_) => HardpointDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = HardpointDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(HardpointDefinition).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = HardpointDefinitionSerializeHandler,
                };
                // Combines the object description with the options into the final JsonTypeInfo for
                // HardpointDefinition.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<HardpointDefinition>(options, objectInfo);
                // A null NumberHandling sets no type-level override, which leaves number handling
                // to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Runs on both paths, so the metadata reports this context as the resolver that
            // produced it whether or not a runtime converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Each name is encoded once, when the static fields are initialized, so the serialize
        /// handler writes pre-escaped UTF-8 names instead of encoding a string on every call. The
        /// camelCase spelling here is exactly what the handler puts in its output, whatever the
        /// PropertyName values in the descriptors say.
        /// </summary>
        static readonly JsonEncodedText PropName_transportHeight = JsonEncodedText.Encode("transportHeight"u8);
        static readonly JsonEncodedText PropName_travelPerTurn = JsonEncodedText.Encode("travelPerTurn"u8);
        static readonly JsonEncodedText PropName_minimumAppointmentLoyalty = JsonEncodedText.Encode("minimumAppointmentLoyalty"u8);
        static readonly JsonEncodedText PropName_lowLoyaltyThreshold = JsonEncodedText.Encode("lowLoyaltyThreshold"u8);
        static readonly JsonEncodedText PropName_lowLoyaltyEffectPercent = JsonEncodedText.Encode("lowLoyaltyEffectPercent"u8);
        static readonly JsonEncodedText PropName_serviceLoyaltyPerTurn = JsonEncodedText.Encode("serviceLoyaltyPerTurn"u8);
        static readonly JsonEncodedText PropName_unassignedLoyaltyPerTurn = JsonEncodedText.Encode("unassignedLoyaltyPerTurn"u8);
        static readonly JsonEncodedText PropName_preferredTaxLoyaltyPerTurn = JsonEncodedText.Encode("preferredTaxLoyaltyPerTurn"u8);
        static readonly JsonEncodedText PropName_dislikedTaxLoyaltyPerTurn = JsonEncodedText.Encode("dislikedTaxLoyaltyPerTurn"u8);
        static readonly JsonEncodedText PropName_deficitLoyaltyPerTurn = JsonEncodedText.Encode("deficitLoyaltyPerTurn"u8);
        static readonly JsonEncodedText PropName_reassignmentLoyaltyCost = JsonEncodedText.Encode("reassignmentLoyaltyCost"u8);
        static readonly JsonEncodedText PropName_evacuationLoyaltyCost = JsonEncodedText.Encode("evacuationLoyaltyCost"u8);
        static readonly JsonEncodedText PropName_transportRecruitmentId = JsonEncodedText.Encode("transportRecruitmentId"u8);
    }
}
