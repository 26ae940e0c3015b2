#nullable disable
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void BattleControlCameraDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleControlCameraDefinition value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_closestMeters, value.ClosestMeters);
            writer.WriteNumber(PropName_farthestMeters, value.FarthestMeters);
            writer.WriteNumber(PropName_startMeters, value.StartMeters);
            writer.WriteNumber(PropName_focusMeters, value.FocusMeters);
            writer.WriteNumber(PropName_zoomStepPercent, value.ZoomStepPercent);
            writer.WriteNumber(PropName_keyZoomStepsPerSecond, value.KeyZoomStepsPerSecond);
            writer.WriteNumber(PropName_smoothingSeconds, value.SmoothingSeconds);
            writer.WriteNumber(PropName_panDistancesPerSecond, value.PanDistancesPerSecond);
            writer.WriteNumber(PropName_fastPanMultiplier, value.FastPanMultiplier);
            writer.WriteNumber(PropName_edgePanDp, value.EdgePanDp);
            writer.WriteNumber(PropName_rotateDegreesPerSecond, value.RotateDegreesPerSecond);
            writer.WriteNumber(PropName_dragRotateDegreesPerDp, value.DragRotateDegreesPerDp);
            writer.WriteNumber(PropName_dragTiltDegreesPerDp, value.DragTiltDegreesPerDp);
            writer.WriteNumber(PropName_closestPitchDegrees, value.ClosestPitchDegrees);
            writer.WriteNumber(PropName_farthestPitchDegrees, value.FarthestPitchDegrees);
            writer.WriteNumber(PropName_pitchCurve, value.PitchCurve);
            writer.WriteNumber(PropName_clearanceMeters, value.ClearanceMeters);
            writer.WriteNumber(PropName_lowestPitchDegrees, value.LowestPitchDegrees);
            writer.WriteNumber(PropName_zoomPitchShare, value.ZoomPitchShare);
            writer.WriteNumber(PropName_squadViewMeters, value.SquadViewMeters);
            writer.WriteNumber(PropName_squadViewTargetShare, value.SquadViewTargetShare);
            writer.WriteNumber(PropName_squadViewSeconds, value.SquadViewSeconds);
            writer.WriteNumber(PropName_shoulderPitchDegrees, value.ShoulderPitchDegrees);
            writer.WriteNumber(PropName_nearPanShare, value.NearPanShare);
            writer.WriteNumber(PropName_lookHeightMeters, value.LookHeightMeters);
            writer.WriteNumber(PropName_highestPitchDegrees, value.HighestPitchDegrees);
            writer.WriteNumber(PropName_fieldOfViewDegrees, value.FieldOfViewDegrees);
            writer.WriteNumber(PropName_nearPlanePercent, value.NearPlanePercent);
            writer.WriteNumber(PropName_farPlaneMeters, value.FarPlaneMeters);
            writer.WriteNumber(PropName_tacticalIconMeters, value.TacticalIconMeters);
            writer.WriteNumber(PropName_boundsMarginMeters, value.BoundsMarginMeters);
            writer.WriteNumber(PropName_introSeconds, value.IntroSeconds);
            writer.WriteNumber(PropName_introDistanceRatio, value.IntroDistanceRatio);
            writer.WriteNumber(PropName_introYawDegrees, value.IntroYawDegrees);
            writer.WriteNumber(PropName_shakeSeconds, value.ShakeSeconds);
            writer.WriteNumber(PropName_shakeRatio, value.ShakeRatio);
            writer.WriteNumber(PropName_shakeRadiusMeters, value.ShakeRadiusMeters);
            writer.WriteNumber(PropName_shakeReachMeters, value.ShakeReachMeters);
            writer.WriteEndObject();
        }

        #nullable disable annotations // Marshaller bodies are using nullable annotation suppressions

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleControlCameraDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ClosestMeters",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FarthestMeters",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "StartMeters",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FocusMeters",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ZoomStepPercent",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "KeyZoomStepsPerSecond",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "SmoothingSeconds",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "PanDistancesPerSecond",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FastPanMultiplier",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "EdgePanDp",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "RotateDegreesPerSecond",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "DragRotateDegreesPerDp",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "DragTiltDegreesPerDp",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ClosestPitchDegrees",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FarthestPitchDegrees",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "PitchCurve",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ClearanceMeters",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "LowestPitchDegrees",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ZoomPitchShare",
                ParameterType = typeof(float),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "SquadViewMeters",
                ParameterType = typeof(float),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "SquadViewTargetShare",
                ParameterType = typeof(float),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "SquadViewSeconds",
                ParameterType = typeof(float),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ShoulderPitchDegrees",
                ParameterType = typeof(float),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "NearPanShare",
                ParameterType = typeof(float),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "LookHeightMeters",
                ParameterType = typeof(float),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "HighestPitchDegrees",
                ParameterType = typeof(float),
                Position = 25,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FieldOfViewDegrees",
                ParameterType = typeof(float),
                Position = 26,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "NearPlanePercent",
                ParameterType = typeof(float),
                Position = 27,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "FarPlaneMeters",
                ParameterType = typeof(float),
                Position = 28,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "TacticalIconMeters",
                ParameterType = typeof(float),
                Position = 29,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "BoundsMarginMeters",
                ParameterType = typeof(float),
                Position = 30,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "IntroSeconds",
                ParameterType = typeof(float),
                Position = 31,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "IntroDistanceRatio",
                ParameterType = typeof(float),
                Position = 32,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "IntroYawDegrees",
                ParameterType = typeof(float),
                Position = 33,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ShakeSeconds",
                ParameterType = typeof(float),
                Position = 34,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ShakeRatio",
                ParameterType = typeof(float),
                Position = 35,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ShakeRadiusMeters",
                ParameterType = typeof(float),
                Position = 36,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ShakeReachMeters",
                ParameterType = typeof(float),
                Position = 37,
                IsNullable = false,
                IsMemberInitializer = true,

            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlCuesDefinition> BattleControlCuesDefinition
        {
            get => _BattleControlCuesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlCuesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleControlCuesDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlCuesDefinition> Create_BattleControlCuesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleControlCuesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlCuesDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleControlCuesDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleControlCuesDefinition() { SelectCueId = (string)args[0], ActivateCueId = (string)args[1], OrderCueId = (string)args[2], RejectedCueId = (string)args[3], AlertCueId = (string)args[4], NewsCueId = (string)args[5] },
                    PropertyMetadataInitializer = _ => BattleControlCuesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlCuesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.BattleControlCuesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleControlCuesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleControlCuesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).SelectCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SelectCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("SelectCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).ActivateCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ActivateCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("ActivateCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).OrderCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrderCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("OrderCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).RejectedCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RejectedCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("RejectedCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).AlertCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AlertCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("AlertCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).NewsCueId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NewsCueId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("NewsCueId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.SoundCueVariantsDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlCuesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlCuesDefinition)obj).Variants,
                Setter = static (obj, value) => ((global::Game.Content.BattleControlCuesDefinition)obj).Variants = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variants",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCuesDefinition).GetProperty("Variants", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.SoundCueVariantsDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.SoundCueVariantsDefinition[]>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            return properties;
        }

        private void BattleControlCuesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleControlCuesDefinition value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleControlCuesDefinition"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.String __value_SelectCueId = value.SelectCueId;
            if (__value_SelectCueId is null)
            {
                ThrowPropertyNullException("selectCueId");
            }

            writer.WriteString(PropName_selectCueId, __value_SelectCueId);

            global::System.String __value_ActivateCueId = value.ActivateCueId;
            if (__value_ActivateCueId is null)
            {
                ThrowPropertyNullException("activateCueId");
            }

            writer.WriteString(PropName_activateCueId, __value_ActivateCueId);

            global::System.String __value_OrderCueId = value.OrderCueId;
            if (__value_OrderCueId is null)
            {
                ThrowPropertyNullException("orderCueId");
            }

            writer.WriteString(PropName_orderCueId, __value_OrderCueId);

            global::System.String __value_RejectedCueId = value.RejectedCueId;
            if (__value_RejectedCueId is null)
            {
                ThrowPropertyNullException("rejectedCueId");
            }

            writer.WriteString(PropName_rejectedCueId, __value_RejectedCueId);

            global::System.String __value_AlertCueId = value.AlertCueId;
            if (__value_AlertCueId is null)
            {
                ThrowPropertyNullException("alertCueId");
            }

            writer.WriteString(PropName_alertCueId, __value_AlertCueId);

            global::System.String __value_NewsCueId = value.NewsCueId;
            if (__value_NewsCueId is null)
            {
                ThrowPropertyNullException("newsCueId");
            }

            writer.WriteString(PropName_newsCueId, __value_NewsCueId);
            global::Game.Content.SoundCueVariantsDefinition[] __value_Variants = value.Variants;
            if (__value_Variants is null)
            {
                ThrowPropertyNullException("variants");
            }

            writer.WritePropertyName(PropName_variants);
            SoundCueVariantsDefinitionArraySerializeHandler(writer, __value_Variants);

            writer.WriteEndObject();
        }

        #nullable disable annotations // Marshaller bodies are using nullable annotation suppressions

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleControlCuesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "SelectCueId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "ActivateCueId",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "OrderCueId",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "RejectedCueId",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "AlertCueId",
                ParameterType = typeof(string),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,

            },
            new()
            {
                Name = "NewsCueId",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,

            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlIconArcDefinition> BattleControlIconArcDefinition
        {
            get => _BattleControlIconArcDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlIconArcDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleControlIconArcDefinition));
        }
    }
}
