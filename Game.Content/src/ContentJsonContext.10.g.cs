using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Game.Content;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private void BattleEffectShieldEmitterDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectShieldEmitterDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectShieldEmitterDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                string propVal = value.CoilModelId;
                if (propVal == null)
                {
                    ThrowPropertyNullException("coilModelId");
                    return;
                }
                writer.WriteString(PropName_coilModelId, propVal);
            }

            {
                string[] propVal = value.CoilTextureIds;
                if (propVal == null)
                {
                    ThrowPropertyNullException("coilTextureIds");
                    return;
                }
                writer.WritePropertyName(PropName_coilTextureIds);
                StringArraySerializeHandler(writer, propVal);
            }

            {
                var propVal = value.Coils;
                if (propVal == null)
                {
                    ThrowPropertyNullException("coils");
                    return;
                }
                writer.WritePropertyName(PropName_coils);
                IntRangeDefinitionSerializeHandler(writer, propVal);
            }

            writer.WriteNumber(PropName_coilRadiusShare, value.CoilRadiusShare);
            writer.WriteNumber(PropName_coilTaper, value.CoilTaper);
            writer.WriteNumber(PropName_coilHeightShare, value.CoilHeightShare);
            writer.WriteNumber(PropName_coilStepShare, value.CoilStepShare);
            writer.WriteNumber(PropName_liftShare, value.LiftShare);
            writer.WriteNumber(PropName_opacity, value.Opacity);
            writer.WriteNumber(PropName_throb, value.Throb);
            writer.WriteNumber(PropName_throbHertz, value.ThrobHertz);
            writer.WriteNumber(PropName_pulseGain, value.PulseGain);
            writer.WriteNumber(PropName_pulseSeconds, value.PulseSeconds);
            writer.WriteNumber(PropName_pulseStepSeconds, value.PulseStepSeconds);
            writer.WriteNumber(PropName_spinHertz, value.SpinHertz);
            writer.WriteNumber(PropName_pulseSpin, value.PulseSpin);
            writer.WriteNumber(PropName_downShare, value.DownShare);
            writer.WriteNumber(PropName_lightGain, value.LightGain);
            writer.WriteNumber(PropName_lightReach, value.LightReach);
            writer.WriteNumber(PropName_flickerHertz, value.FlickerHertz);
            writer.WriteNumber(PropName_ventPulse, value.VentPulse);
            writer.WriteNumber(PropName_ventSizeShare, value.VentSizeShare);
            writer.WriteNumber(PropName_ventStrength, value.VentStrength);
            writer.WriteNumber(PropName_ventRiseShare, value.VentRiseShare);

            {
                string[] propVal = value.ArcTextureIds;
                if (propVal == null)
                {
                    ThrowPropertyNullException("arcTextureIds");
                    return;
                }
                writer.WritePropertyName(PropName_arcTextureIds);
                StringArraySerializeHandler(writer, propVal);
            }

            writer.WriteNumber(PropName_arcHertz, value.ArcHertz);
            writer.WriteNumber(PropName_arcChance, value.ArcChance);

            {
                var propVal = value.Arcs;
                if (propVal == null)
                {
                    ThrowPropertyNullException("arcs");
                    return;
                }
                writer.WritePropertyName(PropName_arcs);
                IntRangeDefinitionSerializeHandler(writer, propVal);
            }

            writer.WriteNumber(PropName_arcLengthShare, value.ArcLengthShare);
            writer.WriteNumber(PropName_arcWidthShare, value.ArcWidthShare);
            writer.WritePropertyName(PropName_arcColor);
            ColorDefinitionSerializeHandler(writer, value.ArcColor);
            writer.WriteNumber(PropName_arcOpacity, value.ArcOpacity);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleEffectShieldEmitterDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "CoilModelId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoilTextureIds",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Coils",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoilRadiusShare",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoilTaper",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoilHeightShare",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoilStepShare",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LiftShare",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Opacity",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Throb",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ThrobHertz",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseGain",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseSeconds",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseStepSeconds",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SpinHertz",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseSpin",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DownShare",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LightGain",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LightReach",
                ParameterType = typeof(float),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FlickerHertz",
                ParameterType = typeof(float),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VentPulse",
                ParameterType = typeof(float),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VentSizeShare",
                ParameterType = typeof(float),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VentStrength",
                ParameterType = typeof(float),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VentRiseShare",
                ParameterType = typeof(float),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcTextureIds",
                ParameterType = typeof(string[]),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcHertz",
                ParameterType = typeof(float),
                Position = 25,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcChance",
                ParameterType = typeof(float),
                Position = 26,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Arcs",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 27,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcLengthShare",
                ParameterType = typeof(float),
                Position = 28,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcWidthShare",
                ParameterType = typeof(float),
                Position = 29,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcColor",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 30,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcOpacity",
                ParameterType = typeof(float),
                Position = 31,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Game.Content.BattleEffectShieldFatigueDefinition"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleEffectShieldFatigueDefinition> BattleEffectShieldFatigueDefinition
        {
            get => field ?? (field = (JsonTypeInfo<global::Game.Content.BattleEffectShieldFatigueDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectShieldFatigueDefinition)));
        }

        private JsonTypeInfo<global::Game.Content.BattleEffectShieldFatigueDefinition> Create_BattleEffectShieldFatigueDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectShieldFatigueDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleEffectShieldFatigueDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleEffectShieldFatigueDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.BattleEffectShieldFatigueDefinition() { Patches = (int)args[0], MergeDegrees = (float)args[1], Gain = (float)args[2], CoolSeconds = (float)args[3], ShowHeat = (float)args[4], ReachShare = (global::Game.Content.FloatRangeDefinition)args[5], Color = (global::Game.Content.ColorDefinition)args[6], Opacity = (float)args[7] },
                    PropertyMetadataInitializer = _ => BattleEffectShieldFatigueDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectShieldFatigueDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleEffectShieldFatigueDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectShieldFatigueDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] BattleEffectShieldFatigueDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).Patches,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Patches",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("Patches", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            properties[0].IsRequired = true;

            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).MergeDegrees,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MergeDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("MergeDegrees", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;

            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).Gain,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Gain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("Gain", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            properties[2].IsRequired = true;

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).CoolSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CoolSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("CoolSeconds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).ShowHeat,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowHeat",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("ShowHeat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
            properties[4].IsRequired = true;

            var info5 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).ReachShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReachShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("ReachShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).Color,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("Color", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ColorDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ColorDefinition>(options, info6);
            properties[6].IsRequired = true;

            var info7 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectShieldFatigueDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectShieldFatigueDefinition)obj).Opacity,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Opacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectShieldFatigueDefinition).GetProperty("Opacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
            properties[7].IsRequired = true;

            return properties;
        }

        private void BattleEffectShieldFatigueDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectShieldFatigueDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectShieldFatigueDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_patches, value.Patches);
            writer.WriteNumber(PropName_mergeDegrees, value.MergeDegrees);
            writer.WriteNumber(PropName_gain, value.Gain);
            writer.WriteNumber(PropName_coolSeconds, value.CoolSeconds);
            writer.WriteNumber(PropName_showHeat, value.ShowHeat);

            {
                var propVal = value.ReachShare;
                if (propVal == null)
                {
                    ThrowPropertyNullException("reachShare");
                    return;
                }
                writer.WritePropertyName(PropName_reachShare);
                FloatRangeDefinitionSerializeHandler(writer, propVal);
            }

            writer.WritePropertyName(PropName_color);
            ColorDefinitionSerializeHandler(writer, value.Color);
            writer.WriteNumber(PropName_opacity, value.Opacity);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleEffectShieldFatigueDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Patches",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MergeDegrees",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Gain",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoolSeconds",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ShowHeat",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ReachShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Color",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Opacity",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
};
    }
}
