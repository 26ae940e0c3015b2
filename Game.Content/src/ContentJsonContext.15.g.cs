#nullable enable

#pragma warning disable CS0618 // Suppress warnings about obsolete members. This is a workaround for private, unused properties that were added in .NET 8.0 RC1.

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleRoutesDefinition> BattleRoutesDefinition
        {
            get => _BattleRoutesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleRoutesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleRoutesDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleRoutesDefinition> Create_BattleRoutesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleRoutesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleRoutesDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleRoutesDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleRoutesDefinition() { SquadronClearanceShare = (float)args[0], FormationClearanceShare = (float)args[1], PlansPerStep = (int)args[2], ReviewSeconds = (float)args[3], StuckSeconds = (float)args[4], LookAheadSeconds = (float)args[5], PassShare = (float)args[6], ShipLookAheadSeconds = (float)args[7] },
                    PropertyMetadataInitializer = _ => BattleRoutesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleRoutesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], modifiers: null),
                    SerializeHandler = BattleRoutesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleRoutesDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleRoutesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).SquadronClearanceShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "SquadronClearanceShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("SquadronClearanceShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).FormationClearanceShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "FormationClearanceShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("FormationClearanceShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).PlansPerStep,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PlansPerStep",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("PlansPerStep", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: [], modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).ReviewSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ReviewSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("ReviewSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).StuckSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "StuckSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("StuckSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).LookAheadSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LookAheadSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("LookAheadSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).PassShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PassShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("PassShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoutesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoutesDefinition)obj).ShipLookAheadSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ShipLookAheadSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoutesDefinition).GetProperty("ShipLookAheadSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsRequired = true;

            return properties;
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_reviewSeconds = global::System.Text.Json.JsonEncodedText.Encode("reviewSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_plansPerStep = global::System.Text.Json.JsonEncodedText.Encode("plansPerStep");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_squadronClearanceShare = global::System.Text.Json.JsonEncodedText.Encode("squadronClearanceShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_formationClearanceShare = global::System.Text.Json.JsonEncodedText.Encode("formationClearanceShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_stuckSeconds = global::System.Text.Json.JsonEncodedText.Encode("stuckSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lookAheadSeconds = global::System.Text.Json.JsonEncodedText.Encode("lookAheadSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_passShare = global::System.Text.Json.JsonEncodedText.Encode("passShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shipLookAheadSeconds = global::System.Text.Json.JsonEncodedText.Encode("shipLookAheadSeconds");

        private void BattleRoutesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleRoutesDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_squadronClearanceShare, value.SquadronClearanceShare);
            writer.WriteNumber(PropName_formationClearanceShare, value.FormationClearanceShare);
            writer.WriteNumber(PropName_plansPerStep, value.PlansPerStep);
            writer.WriteNumber(PropName_reviewSeconds, value.ReviewSeconds);
            writer.WriteNumber(PropName_stuckSeconds, value.StuckSeconds);
            writer.WriteNumber(PropName_lookAheadSeconds, value.LookAheadSeconds);
            writer.WriteNumber(PropName_passShare, value.PassShare);
            writer.WriteNumber(PropName_shipLookAheadSeconds, value.ShipLookAheadSeconds);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleRoutesDefinitionCtorParamInit() => [
            new()
            {
                Name = "SquadronClearanceShare",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FormationClearanceShare",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlansPerStep",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ReviewSeconds",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StuckSeconds",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LookAheadSeconds",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PassShare",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ShipLookAheadSeconds",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        ];

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryAsteroidDefinition> BattleSceneryAsteroidDefinition
        {
            get => _BattleSceneryAsteroidDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryAsteroidDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSceneryAsteroidDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryAsteroidDefinition> Create_BattleSceneryAsteroidDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSceneryAsteroidDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryAsteroidDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSceneryAsteroidDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleSceneryAsteroidDefinition() { FieldCount = (global::Game.Content.IntRangeDefinition)args[0], FieldRadiusMeters = (global::Game.Content.FloatRangeDefinition)args[1], FieldThicknessMeters = (global::Game.Content.FloatRangeDefinition)args[2], FieldHeightMeters = (global::Game.Content.FloatRangeDefinition)args[3], FieldLateralMeters = (global::Game.Content.FloatRangeDefinition)args[4], FieldAlongRatio = (global::Game.Content.FloatRangeDefinition)args[5], ClustersPerField = (global::Game.Content.IntRangeDefinition)args[6], ClusterRadiusRatio = (global::Game.Content.FloatRangeDefinition)args[7], RocksPerField = (global::Game.Content.IntRangeDefinition)args[8], RockDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[9], SizePower = (float)args[10], AxisRatio = (global::Game.Content.FloatRangeDefinition)args[11], TumbleRadiansPerSecond = (global::Game.Content.FloatRangeDefinition)args[12], Motion = (global::Game.Content.BattleSceneryRockMotionDefinition)args[13], MinimumColor = (global::Game.Content.PositionDefinition)args[14], MaximumColor = (global::Game.Content.PositionDefinition)args[15], RubblePerField = (global::Game.Content.IntRangeDefinition)args[16], RubbleDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[17], ClearanceMeters = (float)args[18], PlacementAttempts = (int)args[19], MinimumPixels = (float)args[20], DetailPixels = (float)args[21], Belt = (global::Game.Content.BattleSceneryBeltDefinition)args[22], ModelShare = (float)args[23], ModelMinimumDiameterMeters = (float)args[24] },
                    PropertyMetadataInitializer = _ => BattleSceneryAsteroidDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleSceneryAsteroidDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryAsteroidDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], modifiers: null),
                    SerializeHandler = BattleSceneryAsteroidDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleSceneryAsteroidDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0618
