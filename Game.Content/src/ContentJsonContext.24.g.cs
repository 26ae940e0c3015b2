#pragma warning disable CS0162 // Unreachable code

using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CampaignIdentityDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[14];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).LiberationTrust,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).LiberationTrust = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LiberationTrust",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("LiberationTrust", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).LiberationPreference,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).LiberationPreference = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LiberationPreference",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("LiberationPreference", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).AgendaWeight,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).AgendaWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AgendaWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("AgendaWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).DoctrineDiplomacyDivisor,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).DoctrineDiplomacyDivisor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DoctrineDiplomacyDivisor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("DoctrineDiplomacyDivisor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalMemoryTurns,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalMemoryTurns = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RivalMemoryTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("RivalMemoryTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalMemoryWeight,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalMemoryWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RivalMemoryWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("RivalMemoryWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalContinuityWeight,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalContinuityWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RivalContinuityWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("RivalContinuityWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalGrievanceThreshold,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).RivalGrievanceThreshold = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RivalGrievanceThreshold",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("RivalGrievanceThreshold", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseTrust,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseTrust = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromiseTrust",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("PromiseTrust", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).BrokenPromiseTrust,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).BrokenPromiseTrust = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrokenPromiseTrust",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("BrokenPromiseTrust", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).BrokenPromiseGrievance,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).BrokenPromiseGrievance = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrokenPromiseGrievance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("BrokenPromiseGrievance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseCooldownTurns,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseCooldownTurns = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromiseCooldownTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("PromiseCooldownTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseMinimumServiceTurns,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseMinimumServiceTurns = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromiseMinimumServiceTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("PromiseMinimumServiceTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignIdentityDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseBattleImpactPercent,
                Setter = static (obj, value) => ((global::Game.Content.CampaignIdentityDefinition)obj).PromiseBattleImpactPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromiseBattleImpactPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIdentityDefinition).GetProperty("PromiseBattleImpactPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.CampaignIntelligenceDefinition> CampaignIntelligenceDefinition
        {
            get => _CampaignIntelligenceDefinition ??= (JsonTypeInfo<global::Game.Content.CampaignIntelligenceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignIntelligenceDefinition));
        }

        private JsonTypeInfo<global::Game.Content.CampaignIntelligenceDefinition> Create_CampaignIntelligenceDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignIntelligenceDefinition>(options, out JsonTypeInfo<global::Game.Content.CampaignIntelligenceDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignIntelligenceDefinition>
                {
                    ObjectCreator = static () => new global::Game.Content.CampaignIntelligenceDefinition(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CampaignIntelligenceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignIntelligenceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = CampaignIntelligenceDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.CampaignIntelligenceDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void CampaignIdentityDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.CampaignIdentityDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_liberationTrust, value.LiberationTrust);
            writer.WriteNumber(PropName_liberationPreference, value.LiberationPreference);
            writer.WriteNumber(PropName_agendaWeight, value.AgendaWeight);
            writer.WriteNumber(PropName_doctrineDiplomacyDivisor, value.DoctrineDiplomacyDivisor);
            writer.WriteNumber(PropName_rivalMemoryTurns, value.RivalMemoryTurns);
            writer.WriteNumber(PropName_rivalMemoryWeight, value.RivalMemoryWeight);
            writer.WriteNumber(PropName_rivalContinuityWeight, value.RivalContinuityWeight);
            writer.WriteNumber(PropName_rivalGrievanceThreshold, value.RivalGrievanceThreshold);
            writer.WriteNumber(PropName_promiseTrust, value.PromiseTrust);
            writer.WriteNumber(PropName_brokenPromiseTrust, value.BrokenPromiseTrust);
            writer.WriteNumber(PropName_brokenPromiseGrievance, value.BrokenPromiseGrievance);
            writer.WriteNumber(PropName_promiseCooldownTurns, value.PromiseCooldownTurns);
            writer.WriteNumber(PropName_promiseMinimumServiceTurns, value.PromiseMinimumServiceTurns);
            writer.WriteNumber(PropName_promiseBattleImpactPercent, value.PromiseBattleImpactPercent);
            writer.WriteEndObject();
        }
        private static readonly JsonEncodedText PropName_liberationTrust = JsonEncodedText.Encode("liberationTrust");
        private static readonly JsonEncodedText PropName_liberationPreference = JsonEncodedText.Encode("liberationPreference");
        private static readonly JsonEncodedText PropName_agendaWeight = JsonEncodedText.Encode("agendaWeight");
        private static readonly JsonEncodedText PropName_doctrineDiplomacyDivisor = JsonEncodedText.Encode("doctrineDiplomacyDivisor");
        private static readonly JsonEncodedText PropName_rivalMemoryTurns = JsonEncodedText.Encode("rivalMemoryTurns");
        private static readonly JsonEncodedText PropName_rivalMemoryWeight = JsonEncodedText.Encode("rivalMemoryWeight");
        private static readonly JsonEncodedText PropName_rivalContinuityWeight = JsonEncodedText.Encode("rivalContinuityWeight");
        private static readonly JsonEncodedText PropName_rivalGrievanceThreshold = JsonEncodedText.Encode("rivalGrievanceThreshold");
        private static readonly JsonEncodedText PropName_promiseTrust = JsonEncodedText.Encode("promiseTrust");
        private static readonly JsonEncodedText PropName_brokenPromiseTrust = JsonEncodedText.Encode("brokenPromiseTrust");
        private static readonly JsonEncodedText PropName_brokenPromiseGrievance = JsonEncodedText.Encode("brokenPromiseGrievance");
        private static readonly JsonEncodedText PropName_promiseCooldownTurns = JsonEncodedText.Encode("promiseCooldownTurns");
        private static readonly JsonEncodedText PropName_promiseMinimumServiceTurns = JsonEncodedText.Encode("promiseMinimumServiceTurns");
        private static readonly JsonEncodedText PropName_promiseBattleImpactPercent = JsonEncodedText.Encode("promiseBattleImpactPercent");
    }
}
#pragma warning restore CS0162
