namespace Game.Content
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
        UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow,
        AllowDuplicateProperties = false,
        RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleResultRulesDefinition> BattleResultRulesDefinition
        {
            get => _BattleResultRulesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleResultRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleResultRulesDefinition));
        }


        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleResultRulesDefinition> Create_BattleResultRulesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleResultRulesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleResultRulesDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleResultRulesDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleResultRulesDefinition() { Id = (string)args[0], PyrrhicOwnLosses = (int)args[1], HeroicOwnShare = (int)args[2], HeroicOwnLosses = (int)args[3], DecisiveVictoryMargin = (int)args[4], ValiantOwnShare = (int)args[5], ValiantEnemyLosses = (int)args[6], CrushingOwnLosses = (int)args[7], CrushingEnemyLosses = (int)args[8], DecisiveDefeatMargin = (int)args[9] },
                    PropertyMetadataInitializer = _ => BattleResultRulesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleResultRulesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleResultRulesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = BattleResultRulesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleResultRulesDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleNavigationDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).ReviewSeconds,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).ReviewSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReviewSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("ReviewSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).ReviewSpreadPercent,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).ReviewSpreadPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReviewSpreadPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("ReviewSpreadPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).PlansPerStep,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).PlansPerStep = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PlansPerStep",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("PlansPerStep", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).CommitmentSeconds,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).CommitmentSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommitmentSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("CommitmentSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).ClearanceShare,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).ClearanceShare = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ClearanceShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("ClearanceShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).ExposureWeight,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).ExposureWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExposureWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("ExposureWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).CongestionWeight,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).CongestionWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CongestionWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("CongestionWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).RouteChangeWeight,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).RouteChangeWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RouteChangeWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("RouteChangeWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).AttackCoverageWeight,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).AttackCoverageWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AttackCoverageWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("AttackCoverageWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).AttackGapWeight,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).AttackGapWeight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AttackGapWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("AttackGapWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleNavigationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleNavigationDefinition)obj).AttackHeightShare,
                Setter = static (obj, value) => ((global::Game.Content.BattleNavigationDefinition)obj).AttackHeightShare = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AttackHeightShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleNavigationDefinition).GetProperty("AttackHeightShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info10);

            return properties;
        }
        private void BattleNavigationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleNavigationDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_reviewSeconds, value.ReviewSeconds);
            writer.WriteNumber(PropName_reviewSpreadPercent, value.ReviewSpreadPercent);
            writer.WriteNumber(PropName_plansPerStep, value.PlansPerStep);
            writer.WriteNumber(PropName_commitmentSeconds, value.CommitmentSeconds);
            writer.WriteNumber(PropName_clearanceShare, value.ClearanceShare);
            writer.WriteNumber(PropName_exposureWeight, value.ExposureWeight);
            writer.WriteNumber(PropName_congestionWeight, value.CongestionWeight);
            writer.WriteNumber(PropName_routeChangeWeight, value.RouteChangeWeight);
            writer.WriteNumber(PropName_attackCoverageWeight, value.AttackCoverageWeight);
            writer.WriteNumber(PropName_attackGapWeight, value.AttackGapWeight);
            writer.WriteNumber(PropName_attackHeightShare, value.AttackHeightShare);
            writer.WriteEndObject();
        }
        private static readonly global::System.Text.Json.JsonEncodedText PropName_reviewSeconds = global::System.Text.Json.JsonEncodedText.Encode("reviewSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_reviewSpreadPercent = global::System.Text.Json.JsonEncodedText.Encode("reviewSpreadPercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_plansPerStep = global::System.Text.Json.JsonEncodedText.Encode("plansPerStep");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_commitmentSeconds = global::System.Text.Json.JsonEncodedText.Encode("commitmentSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_clearanceShare = global::System.Text.Json.JsonEncodedText.Encode("clearanceShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_exposureWeight = global::System.Text.Json.JsonEncodedText.Encode("exposureWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_congestionWeight = global::System.Text.Json.JsonEncodedText.Encode("congestionWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_routeChangeWeight = global::System.Text.Json.JsonEncodedText.Encode("routeChangeWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_attackCoverageWeight = global::System.Text.Json.JsonEncodedText.Encode("attackCoverageWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_attackGapWeight = global::System.Text.Json.JsonEncodedText.Encode("attackGapWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_attackHeightShare = global::System.Text.Json.JsonEncodedText.Encode("attackHeightShare");
    }
}
