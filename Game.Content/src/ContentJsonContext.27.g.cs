#pragma warning disable CS1591, CS0618

namespace Game.Content
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Serialize handler for EmpireChoiceDefinition.
        /// </summary>
        private void EmpireChoiceDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EmpireChoiceDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "EmpireChoiceDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                string propVal_Id = value.Id;
                if (propVal_Id == null)
                {
                    ThrowPropertyNullException("id");
                }

                writer.WriteString(PropName_id, propVal_Id);
            }
            {
                string propVal_NameKey = value.NameKey;
                if (propVal_NameKey == null)
                {
                    ThrowPropertyNullException("nameKey");
                }

                writer.WriteString(PropName_nameKey, propVal_NameKey);
            }
            {
                string propVal_DescriptionKey = value.DescriptionKey;
                if (propVal_DescriptionKey == null)
                {
                    ThrowPropertyNullException("descriptionKey");
                }

                writer.WriteString(PropName_descriptionKey, propVal_DescriptionKey);
            }
            writer.WritePropertyName(PropName_kind);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Kind, this.EmpireChoiceKind);
            {
                global::Game.Content.GovernmentLeaningDefinition[] propVal_Leanings = value.Leanings;
                if (propVal_Leanings == null)
                {
                    ThrowPropertyNullException("leanings");
                }

                writer.WritePropertyName(PropName_leanings);
                this.GovernmentLeaningDefinitionArraySerializeHandler(writer, propVal_Leanings);
            }
            {
                global::Game.Content.FactionDoctrinePreferences propVal_Preferences = value.Preferences;
                if (propVal_Preferences == null)
                {
                    ThrowPropertyNullException("preferences");
                }

                writer.WritePropertyName(PropName_preferences);
                this.FactionDoctrinePreferencesSerializeHandler(writer, propVal_Preferences);
            }
            {
                string[] propVal_Excludes = value.Excludes;
                if (propVal_Excludes == null)
                {
                    ThrowPropertyNullException("excludes");
                }

                writer.WritePropertyName(PropName_excludes);
                this.StringArraySerializeHandler(writer, propVal_Excludes);
            }
            {
                string[] propVal_BlockedPolicyIds = value.BlockedPolicyIds;
                if (propVal_BlockedPolicyIds == null)
                {
                    ThrowPropertyNullException("blockedPolicyIds");
                }

                writer.WritePropertyName(PropName_blockedPolicyIds);
                this.StringArraySerializeHandler(writer, propVal_BlockedPolicyIds);
            }
            writer.WriteNumber(PropName_incomePercent, value.IncomePercent);
            writer.WriteNumber(PropName_researchPercent, value.ResearchPercent);
            writer.WriteNumber(PropName_fleetUpkeepPercent, value.FleetUpkeepPercent);
            writer.WriteNumber(PropName_buildingCostPercent, value.BuildingCostPercent);
            writer.WriteNumber(PropName_contactProgressPercent, value.ContactProgressPercent);
            writer.WriteNumber(PropName_startingCreditsChange, value.StartingCreditsChange);
            writer.WriteString(PropName_startingRecruitmentId, value.StartingRecruitmentId);
            writer.WriteBoolean(PropName_extraSettlement, value.ExtraSettlement);
            writer.WriteNumber(PropName_debtCredits, value.DebtCredits);
            writer.WriteNumber(PropName_debtTurns, value.DebtTurns);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmpireChoiceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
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
                Name = "Kind",
                ParameterType = typeof(global::Game.Content.EmpireChoiceKind),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IncomePercent",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ResearchPercent",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StartingCreditsChange",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StartingRecruitmentId",
                ParameterType = typeof(string),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ExtraSettlement",
                ParameterType = typeof(bool),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DebtCredits",
                ParameterType = typeof(int),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DebtTurns",
                ParameterType = typeof(int),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// The JsonTypeInfo for EmpireChoiceDefinition[].
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceDefinition[]> EmpireChoiceDefinitionArray
        {
            get => _EmpireChoiceDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.EmpireChoiceDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceDefinition[]> Create_EmpireChoiceDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EmpireChoiceDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.EmpireChoiceDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = this.EmpireChoiceDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.EmpireChoiceDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void EmpireChoiceDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EmpireChoiceDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                EmpireChoiceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// The JsonTypeInfo for EmpireChoiceKind.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceKind> EmpireChoiceKind
        {
            get => _EmpireChoiceKind ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceKind>)Options.GetTypeInfo(typeof(global::Game.Content.EmpireChoiceKind));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceKind> Create_EmpireChoiceKind(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EmpireChoiceKind>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EmpireChoiceKind> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Game.Content.EmpireChoiceKind), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.EmpireChoiceKind>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.EmpireChoiceKind>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The JsonTypeInfo for EngineVfxVariationDefinition.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EngineVfxVariationDefinition> EngineVfxVariationDefinition
        {
            get => _EngineVfxVariationDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EngineVfxVariationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.EngineVfxVariationDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EngineVfxVariationDefinition> Create_EngineVfxVariationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EngineVfxVariationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EngineVfxVariationDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.EngineVfxVariationDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.EngineVfxVariationDefinition { Palette = ((global::Game.Content.ColorDefinition[])args[0]), Length = ((global::Game.Content.FloatRangeDefinition)args[1]), Width = ((global::Game.Content.FloatRangeDefinition)args[2]), Core = ((global::Game.Content.FloatRangeDefinition)args[3]), PulseHertz = ((global::Game.Content.FloatRangeDefinition)args[4]), PulseDepth = ((global::Game.Content.FloatRangeDefinition)args[5]) },
                    PropertyMetadataInitializer = _ => EngineVfxVariationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = EngineVfxVariationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = EngineVfxVariationDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.EngineVfxVariationDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EngineVfxVariationDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).Palette,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Palette",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("Palette", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.ColorDefinition[]), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ColorDefinition[]>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).Length,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Length",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("Length", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).Width,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("Width", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).Core,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Core",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("Core", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).PulseHertz,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PulseHertz",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("PulseHertz", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.EngineVfxVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.EngineVfxVariationDefinition)obj).PulseDepth,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PulseDepth",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.EngineVfxVariationDefinition).GetProperty("PulseDepth", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Serialize handler for EngineVfxVariationDefinition.
        /// </summary>
        private void EngineVfxVariationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.EngineVfxVariationDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "EngineVfxVariationDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                global::Game.Content.ColorDefinition[] propVal_Palette = value.Palette;
                if (propVal_Palette == null)
                {
                    ThrowPropertyNullException("palette");
                }

                writer.WritePropertyName(PropName_palette);
                this.ColorDefinitionArraySerializeHandler(writer, propVal_Palette);
            }
            {
                global::Game.Content.FloatRangeDefinition propVal_Length = value.Length;
                if (propVal_Length == null)
                {
                    ThrowPropertyNullException("length");
                }

                writer.WritePropertyName(PropName_length);
                this.FloatRangeDefinitionSerializeHandler(writer, propVal_Length);
            }
            {
                global::Game.Content.FloatRangeDefinition propVal_Width = value.Width;
                if (propVal_Width == null)
                {
                    ThrowPropertyNullException("width");
                }

                writer.WritePropertyName(PropName_width);
                this.FloatRangeDefinitionSerializeHandler(writer, propVal_Width);
            }
            {
                global::Game.Content.FloatRangeDefinition propVal_Core = value.Core;
                if (propVal_Core == null)
                {
                    ThrowPropertyNullException("core");
                }

                writer.WritePropertyName(PropName_core);
                this.FloatRangeDefinitionSerializeHandler(writer, propVal_Core);
            }
            {
                global::Game.Content.FloatRangeDefinition propVal_PulseHertz = value.PulseHertz;
                if (propVal_PulseHertz == null)
                {
                    ThrowPropertyNullException("pulseHertz");
                }

                writer.WritePropertyName(PropName_pulseHertz);
                this.FloatRangeDefinitionSerializeHandler(writer, propVal_PulseHertz);
            }
            {
                global::Game.Content.FloatRangeDefinition propVal_PulseDepth = value.PulseDepth;
                if (propVal_PulseDepth == null)
                {
                    ThrowPropertyNullException("pulseDepth");
                }

                writer.WritePropertyName(PropName_pulseDepth);
                this.FloatRangeDefinitionSerializeHandler(writer, propVal_PulseDepth);
            }
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EngineVfxVariationDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Palette",
                ParameterType = typeof(global::Game.Content.ColorDefinition[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Length",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Width",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Core",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseHertz",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PulseDepth",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// The JsonTypeInfo for EnvironmentSourceDefinition.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EnvironmentSourceDefinition> EnvironmentSourceDefinition
        {
            get => _EnvironmentSourceDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EnvironmentSourceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.EnvironmentSourceDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EnvironmentSourceDefinition> Create_EnvironmentSourceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.EnvironmentSourceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.EnvironmentSourceDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.EnvironmentSourceDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.EnvironmentSourceDefinition { ModelId = ((string)args[0]), Weight = ((float)args[1]), NameKey = ((string)args[2]), DescriptionKey = ((string)args[3]) },
                    PropertyMetadataInitializer = _ => EnvironmentSourceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = EnvironmentSourceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.EnvironmentSourceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = EnvironmentSourceDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.EnvironmentSourceDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
