#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8601 // Possible null reference assignment.
#pragma warning disable CS8618 // Non-nullable property must contain a non-null value when exiting constructor. Consider adding the 'required' modifier or declaring it as nullable.

namespace Game.Content
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        private void AdmiralRulesDefinitionSerializeHandler(Utf8JsonWriter writer, AdmiralRulesDefinition? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralRulesDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __propValue_Id = value.Id;
            if (__propValue_Id == null) ThrowPropertyNullException("id");
            writer.WriteString(PropName_id, __propValue_Id);
            var __propValue_Ranks = value.Ranks;
            if (__propValue_Ranks == null) ThrowPropertyNullException("ranks");
            writer.WritePropertyName(PropName_ranks);
            AdmiralRankDefinitionArraySerializeHandler(writer, __propValue_Ranks);
            writer.WriteNumber(PropName_skillPointsPerRank, value.SkillPointsPerRank);
            var __propValue_Experience = value.Experience;
            if (__propValue_Experience == null) ThrowPropertyNullException("experience");
            writer.WritePropertyName(PropName_experience);
            AdmiralExperienceDefinitionSerializeHandler(writer, __propValue_Experience);
            var __propValue_Loyalty = value.Loyalty;
            if (__propValue_Loyalty == null) ThrowPropertyNullException("loyalty");
            writer.WritePropertyName(PropName_loyalty);
            AdmiralLoyaltyDefinitionSerializeHandler(writer, __propValue_Loyalty);
            var __propValue_Stakes = value.Stakes;
            if (__propValue_Stakes == null) ThrowPropertyNullException("stakes");
            writer.WritePropertyName(PropName_stakes);
            AdmiralStakesDefinitionSerializeHandler(writer, __propValue_Stakes);
            var __propValue_Recruitment = value.Recruitment;
            if (__propValue_Recruitment == null) ThrowPropertyNullException("recruitment");
            writer.WritePropertyName(PropName_recruitment);
            AdmiralRecruitmentDefinitionSerializeHandler(writer, __propValue_Recruitment);
            var __propValue_EventPacing = value.EventPacing;
            if (__propValue_EventPacing == null) ThrowPropertyNullException("eventPacing");
            writer.WritePropertyName(PropName_eventPacing);
            AdmiralEventPacingDefinitionSerializeHandler(writer, __propValue_EventPacing);
            var __propValue_Lines = value.Lines;
            if (__propValue_Lines == null) ThrowPropertyNullException("lines");
            writer.WritePropertyName(PropName_lines);
            AdmiralSkillLineDefinitionArraySerializeHandler(writer, __propValue_Lines);
            var __propValue_Skills = value.Skills;
            if (__propValue_Skills == null) ThrowPropertyNullException("skills");
            writer.WritePropertyName(PropName_skills);
            AdmiralSkillDefinitionArraySerializeHandler(writer, __propValue_Skills);
            var __propValue_Traits = value.Traits;
            if (__propValue_Traits == null) ThrowPropertyNullException("traits");
            writer.WritePropertyName(PropName_traits);
            AdmiralTraitDefinitionArraySerializeHandler(writer, __propValue_Traits);
            var __propValue_BackgroundTraits = value.BackgroundTraits;
            if (__propValue_BackgroundTraits == null) ThrowPropertyNullException("backgroundTraits");
            writer.WritePropertyName(PropName_backgroundTraits);
            IntRangeDefinitionSerializeHandler(writer, __propValue_BackgroundTraits);
            var __propValue_Events = value.Events;
            if (__propValue_Events == null) ThrowPropertyNullException("events");
            writer.WritePropertyName(PropName_events);
            AdmiralEventDefinitionArraySerializeHandler(writer, __propValue_Events);
            var __propValue_Starts = value.Starts;
            if (__propValue_Starts == null) ThrowPropertyNullException("starts");
            writer.WritePropertyName(PropName_starts);
            AdmiralStartDefinitionArraySerializeHandler(writer, __propValue_Starts);
            var __propValue_Backstory = value.Backstory;
            if (__propValue_Backstory == null) ThrowPropertyNullException("backstory");
            writer.WritePropertyName(PropName_backstory);
            AdmiralBackstoryFragmentDefinitionArraySerializeHandler(writer, __propValue_Backstory);
            var __propValue_AuthoredBackstories = value.AuthoredBackstories;
            if (__propValue_AuthoredBackstories == null) ThrowPropertyNullException("authoredBackstories");
            writer.WritePropertyName(PropName_authoredBackstories);
            AdmiralAuthoredBackstoryDefinitionArraySerializeHandler(writer, __propValue_AuthoredBackstories);
            var __propValue_FactionCultures = value.FactionCultures;
            if (__propValue_FactionCultures == null) ThrowPropertyNullException("factionCultures");
            writer.WritePropertyName(PropName_factionCultures);
            AdmiralFactionCultureDefinitionArraySerializeHandler(writer, __propValue_FactionCultures);
            var __propValue_NameSetId = value.NameSetId;
            if (__propValue_NameSetId == null) ThrowPropertyNullException("nameSetId");
            writer.WriteString(PropName_nameSetId, __propValue_NameSetId);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] AdmiralRulesDefinitionCtorParamInit() =>
        [
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Ranks",
                ParameterType = typeof(AdmiralRankDefinition[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SkillPointsPerRank",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Experience",
                ParameterType = typeof(AdmiralExperienceDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Loyalty",
                ParameterType = typeof(AdmiralLoyaltyDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Stakes",
                ParameterType = typeof(AdmiralStakesDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Recruitment",
                ParameterType = typeof(AdmiralRecruitmentDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EventPacing",
                ParameterType = typeof(AdmiralEventPacingDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Lines",
                ParameterType = typeof(AdmiralSkillLineDefinition[]),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Skills",
                ParameterType = typeof(AdmiralSkillDefinition[]),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Traits",
                ParameterType = typeof(AdmiralTraitDefinition[]),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BackgroundTraits",
                ParameterType = typeof(IntRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Events",
                ParameterType = typeof(AdmiralEventDefinition[]),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Backstory",
                ParameterType = typeof(AdmiralBackstoryFragmentDefinition[]),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameSetId",
                ParameterType = typeof(string),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// Gets the JsonTypeInfo for the AdmiralRulesDefinition[] array type.
        /// </summary>
        public JsonTypeInfo<AdmiralRulesDefinition[]> AdmiralRulesDefinitionArray
        {
            get => _AdmiralRulesDefinitionArray ?? (_AdmiralRulesDefinitionArray = (JsonTypeInfo<AdmiralRulesDefinition[]>)Options.GetTypeInfo(typeof(AdmiralRulesDefinition[])));
        }
        private JsonTypeInfo<AdmiralRulesDefinition[]> Create_AdmiralRulesDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<AdmiralRulesDefinition[]>(options, out JsonTypeInfo<AdmiralRulesDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<AdmiralRulesDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = AdmiralRulesDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<AdmiralRulesDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void AdmiralRulesDefinitionArraySerializeHandler(Utf8JsonWriter writer, AdmiralRulesDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                AdmiralRulesDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Gets the JsonTypeInfo for the AdmiralSkillDefinition type.
        /// </summary>
        public JsonTypeInfo<AdmiralSkillDefinition> AdmiralSkillDefinition
        {
            get => _AdmiralSkillDefinition ?? (_AdmiralSkillDefinition = (JsonTypeInfo<AdmiralSkillDefinition>)Options.GetTypeInfo(typeof(AdmiralSkillDefinition)));
        }
        private JsonTypeInfo<AdmiralSkillDefinition> Create_AdmiralSkillDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<AdmiralSkillDefinition>(options, out JsonTypeInfo<AdmiralSkillDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<AdmiralSkillDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new AdmiralSkillDefinition() { Id = (string)args[0], NameKey = (string)args[1], DescriptionKey = (string)args[2], LineId = (string)args[3], IconSprite = (string)args[4], RequiredSkillId = (string)args[5], Effect = (AdmiralEffectDefinition)args[6] },
                    PropertyMetadataInitializer = _ => AdmiralSkillDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralSkillDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = AdmiralSkillDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<AdmiralSkillDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] AdmiralSkillDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[7];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("NameKey", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("DescriptionKey", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).LineId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LineId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("LineId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).IconSprite,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IconSprite",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("IconSprite", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).RequiredSkillId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiredSkillId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("RequiredSkillId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<AdmiralEffectDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AdmiralSkillDefinition),
                Converter = null,
                Getter = static obj => ((AdmiralSkillDefinition)obj).Effect,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Effect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AdmiralSkillDefinition).GetProperty("Effect", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(AdmiralEffectDefinition), Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            return properties;
        }
        private void AdmiralSkillDefinitionSerializeHandler(Utf8JsonWriter writer, AdmiralSkillDefinition? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralSkillDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __propValue_Id = value.Id;
            if (__propValue_Id == null) ThrowPropertyNullException("id");
            writer.WriteString(PropName_id, __propValue_Id);
            var __propValue_NameKey = value.NameKey;
            if (__propValue_NameKey == null) ThrowPropertyNullException("nameKey");
            writer.WriteString(PropName_nameKey, __propValue_NameKey);
            var __propValue_DescriptionKey = value.DescriptionKey;
            if (__propValue_DescriptionKey == null) ThrowPropertyNullException("descriptionKey");
            writer.WriteString(PropName_descriptionKey, __propValue_DescriptionKey);
            var __propValue_LineId = value.LineId;
            if (__propValue_LineId == null) ThrowPropertyNullException("lineId");
            writer.WriteString(PropName_lineId, __propValue_LineId);
            var __propValue_IconSprite = value.IconSprite;
            if (__propValue_IconSprite == null) ThrowPropertyNullException("iconSprite");
            writer.WriteString(PropName_iconSprite, __propValue_IconSprite);
            writer.WriteString(PropName_requiredSkillId, value.RequiredSkillId);
            var __propValue_Effect = value.Effect;
            if (__propValue_Effect == null) ThrowPropertyNullException("effect");
            writer.WritePropertyName(PropName_effect);
            AdmiralEffectDefinitionSerializeHandler(writer, __propValue_Effect);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] AdmiralSkillDefinitionCtorParamInit() =>
        [
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LineId",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IconSprite",
                ParameterType = typeof(string),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiredSkillId",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Effect",
                ParameterType = typeof(AdmiralEffectDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// Gets the JsonTypeInfo for the AdmiralSkillDefinition[] array type.
        /// </summary>
        public JsonTypeInfo<AdmiralSkillDefinition[]> AdmiralSkillDefinitionArray
        {
            get => _AdmiralSkillDefinitionArray ?? (_AdmiralSkillDefinitionArray = (JsonTypeInfo<AdmiralSkillDefinition[]>)Options.GetTypeInfo(typeof(AdmiralSkillDefinition[])));
        }
    }
}
