namespace Game.Content
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Provides a <see cref="JsonSerializerContext"/> instance that includes source metadata
    /// for all types and their dependencies recursively rooted in the provided types.
    /// </summary>
    internal sealed partial class ContentJsonContext: JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_role = JsonEncodedText.Encode("role");
        private static readonly JsonEncodedText PropName_flankWeight = JsonEncodedText.Encode("flankWeight");
        private static readonly JsonEncodedText PropName_chargeSeconds = JsonEncodedText.Encode("chargeSeconds");
        private static readonly JsonEncodedText PropName_chargeSecondsPerKilometre = JsonEncodedText.Encode("chargeSecondsPerKilometre");
        private static readonly JsonEncodedText PropName_staggerSeconds = JsonEncodedText.Encode("staggerSeconds");
        private static readonly JsonEncodedText PropName_alignmentDegrees = JsonEncodedText.Encode("alignmentDegrees");
        private static readonly JsonEncodedText PropName_headingSpreadDegrees = JsonEncodedText.Encode("headingSpreadDegrees");
        private static readonly JsonEncodedText PropName_engagementRangeShare = JsonEncodedText.Encode("engagementRangeShare");
        private static readonly JsonEncodedText PropName_passWeight = JsonEncodedText.Encode("passWeight");
        private static readonly JsonEncodedText PropName_screenWeight = JsonEncodedText.Encode("screenWeight");
        private static readonly JsonEncodedText PropName_protectionWeight = JsonEncodedText.Encode("protectionWeight");
        private static readonly JsonEncodedText PropName_supportTargetWeight = JsonEncodedText.Encode("supportTargetWeight");
        private static readonly JsonEncodedText PropName_flankSpeedShare = JsonEncodedText.Encode("flankSpeedShare");

        private static JsonPropertyInfo[] BattleRetreatDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRetreatDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRetreatDefinition)obj).ChargeSeconds,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChargeSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRetreatDefinition).GetProperty("ChargeSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
            properties[0].IsRequired = true;

            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRetreatDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRetreatDefinition)obj).ChargeSecondsPerKilometre,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChargeSecondsPerKilometre",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRetreatDefinition).GetProperty("ChargeSecondsPerKilometre", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;

            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRetreatDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRetreatDefinition)obj).StaggerSeconds,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StaggerSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRetreatDefinition).GetProperty("StaggerSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            properties[2].IsRequired = true;

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRetreatDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRetreatDefinition)obj).AlignmentDegrees,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AlignmentDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRetreatDefinition).GetProperty("AlignmentDegrees", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRetreatDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRetreatDefinition)obj).HeadingSpreadDegrees,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HeadingSpreadDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRetreatDefinition).GetProperty("HeadingSpreadDegrees", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
            properties[4].IsRequired = true;

            return properties;
        }

        private void BattleRetreatDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleRetreatDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_chargeSeconds, value.ChargeSeconds);
            writer.WriteNumber(PropName_chargeSecondsPerKilometre, value.ChargeSecondsPerKilometre);
            writer.WriteNumber(PropName_staggerSeconds, value.StaggerSeconds);
            writer.WriteNumber(PropName_alignmentDegrees, value.AlignmentDegrees);
            writer.WriteNumber(PropName_headingSpreadDegrees, value.HeadingSpreadDegrees);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleRetreatDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ChargeSeconds",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ChargeSecondsPerKilometre",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StaggerSeconds",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AlignmentDegrees",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HeadingSpreadDegrees",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for type "<see cref="global::Game.Content.BattleRoleTacticDefinition"/>"
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleRoleTacticDefinition> BattleRoleTacticDefinition
        {
            get => _BattleRoleTacticDefinition ??= (JsonTypeInfo<global::Game.Content.BattleRoleTacticDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleRoleTacticDefinition));
        }

        private JsonTypeInfo<BattleRoleTacticDefinition> Create_BattleRoleTacticDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleRoleTacticDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleRoleTacticDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleRoleTacticDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleRoleTacticDefinition { Role = ((global::Game.Content.ShipRole)args[0]), FlankWeight = ((float)args[1]), EngagementRangeShare = ((global::Game.Content.FloatRangeDefinition)args[2]), PassWeight = ((float)args[3]), ScreenWeight = ((float)args[4]), ProtectionWeight = ((float)args[5]), SupportTargetWeight = ((float)args[6]), FlankSpeedShare = ((float)args[7]) },
                    PropertyMetadataInitializer = _ => BattleRoleTacticDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleRoleTacticDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BattleRoleTacticDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleRoleTacticDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] BattleRoleTacticDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<global::Game.Content.ShipRole>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).Role,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("Role", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipRole), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ShipRole>(options, info0);
            properties[0].IsRequired = true;

            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).FlankWeight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FlankWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("FlankWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;

            var info2 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).EngagementRangeShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EngagementRangeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("EngagementRangeShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).PassWeight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PassWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("PassWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).ScreenWeight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ScreenWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("ScreenWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
            properties[4].IsRequired = true;

            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).ProtectionWeight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProtectionWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("ProtectionWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<float>(options, info5);
            properties[5].IsRequired = true;

            var info6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).SupportTargetWeight,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SupportTargetWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("SupportTargetWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<float>(options, info6);
            properties[6].IsRequired = true;

            var info7 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleRoleTacticDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleRoleTacticDefinition)obj).FlankSpeedShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FlankSpeedShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleRoleTacticDefinition).GetProperty("FlankSpeedShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
            properties[7].IsRequired = true;

            return properties;
        }

        private void BattleRoleTacticDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleRoleTacticDefinition? value)
        {
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleRoleTacticDefinition"));

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_role);
            JsonSerializer.Serialize<ShipRole>(writer, value.Role, ShipRole);
            writer.WriteNumber(PropName_flankWeight, value.FlankWeight);
            global::Game.Content.FloatRangeDefinition? __value_EngagementRangeShare = value.EngagementRangeShare;
            if (__value_EngagementRangeShare is null)
            {
                ThrowPropertyNullException("engagementRangeShare");
            }
            writer.WritePropertyName(PropName_engagementRangeShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_EngagementRangeShare);
            writer.WriteNumber(PropName_passWeight, value.PassWeight);
            writer.WriteNumber(PropName_screenWeight, value.ScreenWeight);
            writer.WriteNumber(PropName_protectionWeight, value.ProtectionWeight);
            writer.WriteNumber(PropName_supportTargetWeight, value.SupportTargetWeight);
            writer.WriteNumber(PropName_flankSpeedShare, value.FlankSpeedShare);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleRoleTacticDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Role",
                ParameterType = typeof(global::Game.Content.ShipRole),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FlankWeight",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EngagementRangeShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PassWeight",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ScreenWeight",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ProtectionWeight",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SupportTargetWeight",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FlankSpeedShare",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }
}
