using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
    {
        private static readonly JsonEncodedText PropName_coverageRangeShare = JsonEncodedText.Encode(@"coverageRangeShare");
        private static readonly JsonEncodedText PropName_crossfireWidthRangeShare = JsonEncodedText.Encode(@"crossfireWidthRangeShare");
        private static readonly JsonEncodedText PropName_forwardDepthRangeShare = JsonEncodedText.Encode(@"forwardDepthRangeShare");
        private static readonly JsonEncodedText PropName_reserveDepthRangeShare = JsonEncodedText.Encode(@"reserveDepthRangeShare");
        private static readonly JsonEncodedText PropName_candidateSpreadRangeShare = JsonEncodedText.Encode(@"candidateSpreadRangeShare");
        private static readonly JsonEncodedText PropName_minimumSpacingRangeShare = JsonEncodedText.Encode(@"minimumSpacingRangeShare");
        private static readonly JsonEncodedText PropName_chokeReachRangeShare = JsonEncodedText.Encode(@"chokeReachRangeShare");

        private static JsonPropertyInfo[] BattleDefenceLayoutDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[7];

            var info0 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).CoverageRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"CoverageRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("CoverageRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).CrossfireWidthRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"CrossfireWidthRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("CrossfireWidthRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).ForwardDepthRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"ForwardDepthRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("ForwardDepthRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).ReserveDepthRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"ReserveDepthRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("ReserveDepthRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).CandidateSpreadRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"CandidateSpreadRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("CandidateSpreadRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).MinimumSpacingRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"MinimumSpacingRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("MinimumSpacingRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;
            var info6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleDefenceLayoutDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleDefenceLayoutDefinition)obj).ChokeReachRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = @"ChokeReachRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefenceLayoutDefinition).GetProperty("ChokeReachRangeShare", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            return properties;
        }

        private void BattleDefenceLayoutDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleDefenceLayoutDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_coverageRangeShare, value.CoverageRangeShare);
            writer.WriteNumber(PropName_crossfireWidthRangeShare, value.CrossfireWidthRangeShare);
            writer.WriteNumber(PropName_forwardDepthRangeShare, value.ForwardDepthRangeShare);
            writer.WriteNumber(PropName_reserveDepthRangeShare, value.ReserveDepthRangeShare);
            writer.WriteNumber(PropName_candidateSpreadRangeShare, value.CandidateSpreadRangeShare);
            writer.WriteNumber(PropName_minimumSpacingRangeShare, value.MinimumSpacingRangeShare);
            writer.WriteNumber(PropName_chokeReachRangeShare, value.ChokeReachRangeShare);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleDefenceLayoutDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "CoverageRangeShare",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CrossfireWidthRangeShare",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ForwardDepthRangeShare",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ReserveDepthRangeShare",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CandidateSpreadRangeShare",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MinimumSpacingRangeShare",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ChokeReachRangeShare",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }
}
