using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS8518 // Remove redundant assignment
#pragma warning disable CA1062 // Validate arguments of public methods
#pragma warning disable SA1121 // Use built-in type alias
#pragma warning disable SA1114 // Parameter should be located immediately after previous item in method declaration

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_roles = global::System.Text.Json.JsonEncodedText.Encode("roles");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_portraitSprites = global::System.Text.Json.JsonEncodedText.Encode("portraitSprites");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_femininePortraitSprites = global::System.Text.Json.JsonEncodedText.Encode("femininePortraitSprites");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_count = global::System.Text.Json.JsonEncodedText.Encode("count");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_givenNames = global::System.Text.Json.JsonEncodedText.Encode("givenNames");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_familyNames = global::System.Text.Json.JsonEncodedText.Encode("familyNames");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_feminineGivenNames = global::System.Text.Json.JsonEncodedText.Encode("feminineGivenNames");

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionCreationOfficersPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).Count,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Count",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("Count", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).GivenNames,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GivenNames",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("GivenNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;


            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).FamilyNames,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FamilyNames",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("FamilyNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;


            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).PortraitSprites,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortraitSprites",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("PortraitSprites", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;


            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).FeminineGivenNames,
                Setter = static (obj, value) => ((global::Game.Content.FactionCreationOfficers)obj).FeminineGivenNames = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeminineGivenNames",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("FeminineGivenNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;


            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).FemininePortraitSprites,
                Setter = static (obj, value) => ((global::Game.Content.FactionCreationOfficers)obj).FemininePortraitSprites = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FemininePortraitSprites",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("FemininePortraitSprites", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;


            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionCreationOfficerRole[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationOfficers),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationOfficers)obj).Roles,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficers).GetProperty("Roles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FactionCreationOfficerRole[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;


            return properties;
        }

        private void FactionCreationOfficersSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionCreationOfficers? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'FactionCreationOfficers' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_count, value.Count);

            var __value_givenNames = value.GivenNames;
            if (__value_givenNames is null)
            {
                ThrowPropertyNullException("givenNames");
            }

            writer.WritePropertyName(PropName_givenNames);
            StringArraySerializeHandler(writer, __value_givenNames);

            var __value_familyNames = value.FamilyNames;
            if (__value_familyNames is null)
            {
                ThrowPropertyNullException("familyNames");
            }

            writer.WritePropertyName(PropName_familyNames);
            StringArraySerializeHandler(writer, __value_familyNames);

            var __value_portraitSprites = value.PortraitSprites;
            if (__value_portraitSprites is null)
            {
                ThrowPropertyNullException("portraitSprites");
            }

            writer.WritePropertyName(PropName_portraitSprites);
            StringArraySerializeHandler(writer, __value_portraitSprites);

            var __value_feminineGivenNames = value.FeminineGivenNames;
            if (__value_feminineGivenNames is null)
            {
                ThrowPropertyNullException("feminineGivenNames");
            }

            writer.WritePropertyName(PropName_feminineGivenNames);
            StringArraySerializeHandler(writer, __value_feminineGivenNames);

            var __value_femininePortraitSprites = value.FemininePortraitSprites;
            if (__value_femininePortraitSprites is null)
            {
                ThrowPropertyNullException("femininePortraitSprites");
            }

            writer.WritePropertyName(PropName_femininePortraitSprites);
            StringArraySerializeHandler(writer, __value_femininePortraitSprites);

            var __value_roles = value.Roles;
            if (__value_roles is null)
            {
                ThrowPropertyNullException("roles");
            }

            writer.WritePropertyName(PropName_roles);
            FactionCreationOfficerRoleArraySerializeHandler(writer, __value_roles);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionCreationOfficersCtorParamInit() => [
            new()
            {
                Name = "Count",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GivenNames",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FamilyNames",
                ParameterType = typeof(string[]),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PortraitSprites",
                ParameterType = typeof(string[]),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Roles",
                ParameterType = typeof(global::Game.Content.FactionCreationOfficerRole[]),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];
        /// <inheritdoc/>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionCreationPersonality> FactionCreationPersonality
        {
            get => _FactionCreationPersonality ?? (_FactionCreationPersonality = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionCreationPersonality>)Options.GetTypeInfo(typeof(global::Game.Content.FactionCreationPersonality)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionCreationPersonality> Create_FactionCreationPersonality(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionCreationPersonality>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionCreationPersonality> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionCreationPersonality>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionCreationPersonality()
                    {
                        Ambition = (global::Game.Content.IntRangeDefinition)args[0],
                        Commerce = (global::Game.Content.IntRangeDefinition)args[1],
                        Boldness = (global::Game.Content.IntRangeDefinition)args[2],
                        Pride = (global::Game.Content.IntRangeDefinition)args[3],
                        Loyalty = (global::Game.Content.IntRangeDefinition)args[4],
                        Independence = (global::Game.Content.IntRangeDefinition)args[5],
                        Patience = (global::Game.Content.IntRangeDefinition)args[6],
                        BorderFrictionPercent = (global::Game.Content.IntRangeDefinition)args[7],
                        FrontierExpansionWeight = (global::Game.Content.IntRangeDefinition)args[8],
                        WarStalemateTurns = (global::Game.Content.IntRangeDefinition)args[9],
                        WarLossTolerancePercent = (global::Game.Content.IntRangeDefinition)args[10],
                        StrategicChangePercent = (global::Game.Content.IntRangeDefinition)args[11],
                        StationUpkeepPercent = (global::Game.Content.IntRangeDefinition)args[12],
                        StationFleetPercent = (global::Game.Content.IntRangeDefinition)args[13],
                        StationPaybackTurns = (global::Game.Content.IntRangeDefinition)args[14],
                        StationQuietTurns = (global::Game.Content.IntRangeDefinition)args[15],
                        SupplyLossTolerancePercent = (global::Game.Content.IntRangeDefinition)args[16],
                        AssaultOddsPercent = (global::Game.Content.IntRangeDefinition)args[17],
                        FallbackOddsPercent = (global::Game.Content.IntRangeDefinition)args[18],
                        RecoveryFullPercent = (global::Game.Content.IntRangeDefinition)args[19],
                        PlanWeightPercent = (global::Game.Content.IntRangeDefinition)args[20],
                    },
                    PropertyMetadataInitializer = _ => FactionCreationPersonalityPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionCreationPersonalityCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationPersonality).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FactionCreationPersonalitySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
