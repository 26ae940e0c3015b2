#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    [JsonSourceGenerationOptions(AllowDuplicateProperties = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, RespectNullableAnnotations = true, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow)]
    [JsonSerializable(typeof(ContentDocument))]
    [JsonSerializable(typeof(ModManifest))]
    [JsonSerializable(typeof(TextDocument))]
    [JsonSerializable(typeof(TextLanguageManifest))]
    [JsonSerializable(typeof(Game.Tactical.BattleControlKeysDefinition))]
    [JsonSerializable(typeof(ColorGradeFile))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] BattleSceneryWreckDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[18];
            var info0 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((Game.Tactical.BattleSceneryWreckDefinition)obj).ModelIds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ModelIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("ModelIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldCount,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).PiecesPerField,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PiecesPerField",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("PiecesPerField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            var info3 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).PieceLengthMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PieceLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("PieceLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).SizePower,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SizePower",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("SizePower", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
            properties[4].IsRequired = true;
            var info5 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldRadiusMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldRadiusMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldRadiusMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            var info6 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldThicknessMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldThicknessMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldThicknessMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            var info7 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldHeightMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldHeightMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldHeightMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info7);
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            var info8 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldLateralMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldLateralMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldLateralMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info8);
            properties[8].IsRequired = true;
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;
            var info9 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).FieldAlongRatio,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldAlongRatio",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("FieldAlongRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info9);
            properties[9].IsRequired = true;
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            var info10 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DriftRadiansPerSecond,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DriftRadiansPerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("DriftRadiansPerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info10);
            properties[10].IsRequired = true;
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;
            var info11 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).Brightness,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Brightness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("Brightness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info11);
            properties[11].IsRequired = true;
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;
            var info12 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).ClearanceMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ClearanceMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("ClearanceMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo<float>(options, info12);
            properties[12].IsRequired = true;
            var info13 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).PlacementAttempts,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PlacementAttempts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("PlacementAttempts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<Type>(), null),
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo<int>(options, info13);
            properties[13].IsRequired = true;
            var info14 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).MinimumPixels,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimumPixels",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("MinimumPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<Type>(), null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo<float>(options, info14);
            properties[14].IsRequired = true;
            var info15 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepFieldCount,
                Setter = static (obj, value) => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepFieldCount = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeepFieldCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("DeepFieldCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info15);
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;
            var info16 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepHeightMeters,
                Setter = static (obj, value) => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepHeightMeters = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeepHeightMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("DeepHeightMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;
            var info17 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Tactical.BattleSceneryWreckDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepPieceLengthMeters,
                Setter = static (obj, value) => ((global::Game.Tactical.BattleSceneryWreckDefinition)obj).DeepPieceLengthMeters = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeepPieceLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Tactical.BattleSceneryWreckDefinition).GetProperty("DeepPieceLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;
            return properties;
        }
    }
}
