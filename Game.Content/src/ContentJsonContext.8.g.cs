using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_kind = JsonEncodedText.Encode("kind");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_minimumPixels = JsonEncodedText.Encode("minimumPixels");
        private static readonly JsonEncodedText PropName_width = JsonEncodedText.Encode("width");
        private static readonly JsonEncodedText PropName_brightness = JsonEncodedText.Encode("brightness");
        private static readonly JsonEncodedText PropName_sparkTextureId = JsonEncodedText.Encode("sparkTextureId");
        private static readonly JsonEncodedText PropName_sparks = JsonEncodedText.Encode("sparks");
        private static readonly JsonEncodedText PropName_sparkSeconds = JsonEncodedText.Encode("sparkSeconds");
        private static readonly JsonEncodedText PropName_smokeSize = JsonEncodedText.Encode("smokeSize");
        private static readonly JsonEncodedText PropName_smokeSeconds = JsonEncodedText.Encode("smokeSeconds");
        private static readonly JsonEncodedText PropName_flameLength = JsonEncodedText.Encode("flameLength");
        private static readonly JsonEncodedText PropName_flameWidth = JsonEncodedText.Encode("flameWidth");
        private static readonly JsonEncodedText PropName_flicker = JsonEncodedText.Encode("flicker");
        private static readonly JsonEncodedText PropName_glowTextureId = JsonEncodedText.Encode("glowTextureId");
        private static readonly JsonEncodedText PropName_framesPerSecond = JsonEncodedText.Encode("framesPerSecond");
        private static readonly JsonEncodedText PropName_shotTextureId = JsonEncodedText.Encode("shotTextureId");
        private static readonly JsonEncodedText PropName_shotTextureIds = JsonEncodedText.Encode("shotTextureIds");
        private static readonly JsonEncodedText PropName_tint = JsonEncodedText.Encode("tint");
        private static readonly JsonEncodedText PropName_muzzleTextureId = JsonEncodedText.Encode("muzzleTextureId");
        private static readonly JsonEncodedText PropName_muzzleJetTextureId = JsonEncodedText.Encode("muzzleJetTextureId");
        private static readonly JsonEncodedText PropName_muzzleJetLength = JsonEncodedText.Encode("muzzleJetLength");
        private static readonly JsonEncodedText PropName_trailTextureId = JsonEncodedText.Encode("trailTextureId");
        private static readonly JsonEncodedText PropName_trailTextureIds = JsonEncodedText.Encode("trailTextureIds");
        private static readonly JsonEncodedText PropName_impactSheetId = JsonEncodedText.Encode("impactSheetId");
        private static readonly JsonEncodedText PropName_impactSheetIds = JsonEncodedText.Encode("impactSheetIds");
        private static readonly JsonEncodedText PropName_impactTextureIds = JsonEncodedText.Encode("impactTextureIds");
        private static readonly JsonEncodedText PropName_impactSeconds = JsonEncodedText.Encode("impactSeconds");
        private static readonly JsonEncodedText PropName_sparkLength = JsonEncodedText.Encode("sparkLength");
        private static readonly JsonEncodedText PropName_sparkSpeed = JsonEncodedText.Encode("sparkSpeed");
        private static readonly JsonEncodedText PropName_smokeTextureId = JsonEncodedText.Encode("smokeTextureId");
        private static readonly JsonEncodedText PropName_modelIds = JsonEncodedText.Encode("modelIds");
        private static readonly JsonEncodedText PropName_modelSize = JsonEncodedText.Encode("modelSize");
        private static readonly JsonEncodedText PropName_flameTextureId = JsonEncodedText.Encode("flameTextureId");
        private static readonly JsonEncodedText PropName_flamePuffs = JsonEncodedText.Encode("flamePuffs");
        private static readonly JsonEncodedText PropName_flameFlow = JsonEncodedText.Encode("flameFlow");
        private static readonly JsonEncodedText PropName_flameColor = JsonEncodedText.Encode("flameColor");
        private static readonly JsonEncodedText PropName_glowWidth = JsonEncodedText.Encode("glowWidth");
        private static readonly JsonEncodedText PropName_lengthSeconds = JsonEncodedText.Encode("lengthSeconds");
        private static readonly JsonEncodedText PropName_farBrightness = JsonEncodedText.Encode("farBrightness");
        private static readonly JsonEncodedText PropName_muzzleSize = JsonEncodedText.Encode("muzzleSize");
        private static readonly JsonEncodedText PropName_muzzleSeconds = JsonEncodedText.Encode("muzzleSeconds");
        private static readonly JsonEncodedText PropName_impactSize = JsonEncodedText.Encode("impactSize");
        private static readonly JsonEncodedText PropName_trailSeconds = JsonEncodedText.Encode("trailSeconds");
        private static readonly JsonEncodedText PropName_trailWidth = JsonEncodedText.Encode("trailWidth");
        private static readonly JsonEncodedText PropName_curve = JsonEncodedText.Encode("curve");
        private static readonly JsonEncodedText PropName_impactBurst = JsonEncodedText.Encode("impactBurst");
        private static readonly JsonEncodedText PropName_impactBurstScale = JsonEncodedText.Encode("impactBurstScale");
        private static readonly JsonEncodedText PropName_nearMissShare = JsonEncodedText.Encode("nearMissShare");
        private static readonly JsonEncodedText PropName_flak = JsonEncodedText.Encode("flak");
        private static readonly JsonEncodedText PropName_missile = JsonEncodedText.Encode("missile");
        private static readonly JsonEncodedText PropName_fireCueIds = JsonEncodedText.Encode("fireCueIds");
        private static readonly JsonEncodedText PropName_impactCueIds = JsonEncodedText.Encode("impactCueIds");
        private static readonly JsonEncodedText PropName_hitSeconds = JsonEncodedText.Encode("hitSeconds");

        private static JsonParameterInfoValues[] BattleEffectProjectileDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Kind",
                ParameterType = typeof(global::Game.Content.ProjectileKind),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ShotTextureId",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FramesPerSecond",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "GlowTextureId",
                ParameterType = typeof(string),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MuzzleTextureId",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MuzzleJetTextureId",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TrailTextureId",
                ParameterType = typeof(string),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ImpactSheetId",
                ParameterType = typeof(string),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SparkTextureId",
                ParameterType = typeof(string),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Sparks",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SmokeTextureId",
                ParameterType = typeof(string),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FlameTextureId",
                ParameterType = typeof(string),
                Position = 12,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Width",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "GlowWidth",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LengthSeconds",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MinimumPixels",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Brightness",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MuzzleSize",
                ParameterType = typeof(float),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MuzzleSeconds",
                ParameterType = typeof(float),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ImpactSize",
                ParameterType = typeof(float),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TrailSeconds",
                ParameterType = typeof(float),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TrailWidth",
                ParameterType = typeof(float),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Flicker",
                ParameterType = typeof(float),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Curve",
                ParameterType = typeof(float),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ImpactBurst",
                ParameterType = typeof(global::Game.Content.BattleEffectBurstDefinition),
                Position = 25,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ImpactBurstScale",
                ParameterType = typeof(float),
                Position = 26,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Flak",
                ParameterType = typeof(global::Game.Content.BattleEffectFlakDefinition),
                Position = 27,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Missile",
                ParameterType = typeof(global::Game.Content.BattleEffectMissileDefinition),
                Position = 28,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FireCueIds",
                ParameterType = typeof(string[]),
                Position = 29,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ImpactCueIds",
                ParameterType = typeof(string[]),
                Position = 30,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        private void BattleEffectProjectileDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleEffectProjectileDefinition value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_id, value.Id);
            writer.WritePropertyName(PropName_kind);
            JsonSerializer.Serialize(writer, value.Kind, this.ProjectileKind);
            string __name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdValue = value.ShotTextureId;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdValue is null)
            {
                ThrowPropertyNullException("shotTextureId");
            }

            writer.WriteString(PropName_shotTextureId, __name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdValue);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdsValue = value.ShotTextureIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdsValue is null)
            {
                ThrowPropertyNullException("shotTextureIds");
            }

            writer.WritePropertyName(PropName_shotTextureIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__shotTextureIdsValue);

            writer.WriteNumber(PropName_framesPerSecond, value.FramesPerSecond);
            writer.WriteNumber(PropName_tint, value.Tint);
            writer.WriteString(PropName_glowTextureId, value.GlowTextureId);
            writer.WriteString(PropName_muzzleTextureId, value.MuzzleTextureId);
            writer.WriteString(PropName_muzzleJetTextureId, value.MuzzleJetTextureId);
            writer.WriteNumber(PropName_muzzleJetLength, value.MuzzleJetLength);
            writer.WriteString(PropName_trailTextureId, value.TrailTextureId);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__trailTextureIdsValue = value.TrailTextureIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__trailTextureIdsValue is null)
            {
                ThrowPropertyNullException("trailTextureIds");
            }

            writer.WritePropertyName(PropName_trailTextureIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__trailTextureIdsValue);

            writer.WriteString(PropName_impactSheetId, value.ImpactSheetId);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__impactSheetIdsValue = value.ImpactSheetIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__impactSheetIdsValue is null)
            {
                ThrowPropertyNullException("impactSheetIds");
            }

            writer.WritePropertyName(PropName_impactSheetIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__impactSheetIdsValue);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__impactTextureIdsValue = value.ImpactTextureIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__impactTextureIdsValue is null)
            {
                ThrowPropertyNullException("impactTextureIds");
            }

            writer.WritePropertyName(PropName_impactTextureIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__impactTextureIdsValue);

            writer.WriteNumber(PropName_impactSeconds, value.ImpactSeconds);
            writer.WriteString(PropName_sparkTextureId, value.SparkTextureId);
            writer.WritePropertyName(PropName_sparks);
            this.IntRangeDefinitionSerializeHandler(writer, value.Sparks);
            writer.WriteNumber(PropName_sparkSeconds, value.SparkSeconds);
            writer.WriteNumber(PropName_sparkLength, value.SparkLength);
            writer.WriteNumber(PropName_sparkSpeed, value.SparkSpeed);
            writer.WriteString(PropName_smokeTextureId, value.SmokeTextureId);
            writer.WriteNumber(PropName_smokeSeconds, value.SmokeSeconds);
            writer.WriteNumber(PropName_smokeSize, value.SmokeSize);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__modelIdsValue = value.ModelIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__modelIdsValue is null)
            {
                ThrowPropertyNullException("modelIds");
            }

            writer.WritePropertyName(PropName_modelIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__modelIdsValue);

            writer.WriteNumber(PropName_modelSize, value.ModelSize);
            writer.WriteString(PropName_flameTextureId, value.FlameTextureId);
            writer.WriteNumber(PropName_flameLength, value.FlameLength);
            writer.WriteNumber(PropName_flameWidth, value.FlameWidth);
            writer.WriteNumber(PropName_flamePuffs, value.FlamePuffs);
            writer.WriteNumber(PropName_flameFlow, value.FlameFlow);
            writer.WritePropertyName(PropName_flameColor);
            this.ColorDefinitionSerializeHandler(writer, value.FlameColor);
            writer.WriteNumber(PropName_width, value.Width);
            writer.WriteNumber(PropName_glowWidth, value.GlowWidth);
            writer.WriteNumber(PropName_lengthSeconds, value.LengthSeconds);
            writer.WriteNumber(PropName_minimumPixels, value.MinimumPixels);
            writer.WriteNumber(PropName_farBrightness, value.FarBrightness);
            writer.WriteNumber(PropName_brightness, value.Brightness);
            writer.WriteNumber(PropName_muzzleSize, value.MuzzleSize);
            writer.WriteNumber(PropName_muzzleSeconds, value.MuzzleSeconds);
            writer.WriteNumber(PropName_impactSize, value.ImpactSize);
            writer.WriteNumber(PropName_trailSeconds, value.TrailSeconds);
            writer.WriteNumber(PropName_trailWidth, value.TrailWidth);
            writer.WriteNumber(PropName_flicker, value.Flicker);
            writer.WriteNumber(PropName_curve, value.Curve);
            writer.WritePropertyName(PropName_impactBurst);
            this.BattleEffectBurstDefinitionSerializeHandler(writer, value.ImpactBurst);
            writer.WriteNumber(PropName_impactBurstScale, value.ImpactBurstScale);
            writer.WriteNumber(PropName_nearMissShare, value.NearMissShare);
            writer.WritePropertyName(PropName_flak);
            this.BattleEffectFlakDefinitionSerializeHandler(writer, value.Flak);
            writer.WritePropertyName(PropName_missile);
            this.BattleEffectMissileDefinitionSerializeHandler(writer, value.Missile);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__fireCueIdsValue = value.FireCueIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__fireCueIdsValue is null)
            {
                ThrowPropertyNullException("fireCueIds");
            }

            writer.WritePropertyName(PropName_fireCueIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__fireCueIdsValue);

            string[] __name_global__Game_Content_BattleEffectProjectileDefinition__impactCueIdsValue = value.ImpactCueIds;
            if (__name_global__Game_Content_BattleEffectProjectileDefinition__impactCueIdsValue is null)
            {
                ThrowPropertyNullException("impactCueIds");
            }

            writer.WritePropertyName(PropName_impactCueIds);
            StringArraySerializeHandler(writer, __name_global__Game_Content_BattleEffectProjectileDefinition__impactCueIdsValue);

            writer.WriteNumber(PropName_hitSeconds, value.HitSeconds);
            writer.WriteEndObject();

            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectProjectileDefinition"));
            }
        }

        public JsonTypeInfo<global::Game.Content.BattleEffectProjectileDefinition[]> BattleEffectProjectileDefinitionArray
        {
            get => _BattleEffectProjectileDefinitionArray ??= (JsonTypeInfo<global::Game.Content.BattleEffectProjectileDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectProjectileDefinition[]));
        }

        private JsonTypeInfo<global::Game.Content.BattleEffectProjectileDefinition[]> Create_BattleEffectProjectileDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectProjectileDefinition[]>(options, out JsonTypeInfo<global::Game.Content.BattleEffectProjectileDefinition[]> info))
            {
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.BattleEffectProjectileDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = BattleEffectProjectileDefinitionArraySerializeHandler,
                };

                info = JsonMetadataServices.CreateArrayInfo<global::Game.Content.BattleEffectProjectileDefinition>(options, objectInfo);
                info.NumberHandling = null;
            }

            info.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return info;
        }

        private void BattleEffectProjectileDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleEffectProjectileDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                this.BattleEffectProjectileDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<global::Game.Content.BattleEffectReactorBlastDefinition> BattleEffectReactorBlastDefinition
        {
            get => _BattleEffectReactorBlastDefinition ??= (JsonTypeInfo<global::Game.Content.BattleEffectReactorBlastDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectReactorBlastDefinition));
        }

        private JsonTypeInfo<global::Game.Content.BattleEffectReactorBlastDefinition> Create_BattleEffectReactorBlastDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectReactorBlastDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleEffectReactorBlastDefinition> info))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleEffectReactorBlastDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectReactorBlastDefinition(){ RingModelId = (string)args[0], RingTextureIds = (string[])args[1], Rings = (global::Game.Content.IntRangeDefinition)args[2], RingSeconds = (global::Game.Content.FloatRangeDefinition)args[3], RingHeight = (float)args[4], RingTiltDegrees = (float)args[5], RingTurnsPerSecond = (float)args[6], RingColor = (global::Game.Content.ColorDefinition)args[7], FlashTextureId = (string)args[8], FlashSize = (float)args[9], FlashSeconds = (float)args[10], ShellTextureId = (string)args[11], ShellSeconds = (float)args[12], ShellOpacity = (float)args[13], ShellColor = (global::Game.Content.ColorDefinition)args[14], LightGain = (float)args[15], LightSeconds = (float)args[16], LightReach = (float)args[17], LightColor = (global::Game.Content.ColorDefinition)args[18], MinimumRadiusMeters = (float)args[19], CueIds = (string[])args[20] },
                    PropertyMetadataInitializer = _ => BattleEffectReactorBlastDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectReactorBlastDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectReactorBlastDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new Type[]{}, modifiers: null),
                    SerializeHandler = BattleEffectReactorBlastDefinitionSerializeHandler,
                };

                info = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectReactorBlastDefinition>(options, objectInfo);
                info.NumberHandling = null;
            }

            info.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return info;
        }
    }
}
