#pragma warning disable CS0161
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void FleetStationRoleDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationRoleDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FleetStationRoleDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                string __value_Id = value.Id;
                if (__value_Id == null)
                {
                    ThrowPropertyNullException("id");
                }
                writer.WriteString(PropName_id, __value_Id);
                string __value_NameKey = value.NameKey;
                if (__value_NameKey == null)
                {
                    ThrowPropertyNullException("nameKey");
                }
                writer.WriteString(PropName_nameKey, __value_NameKey);
                string __value_LabelKey = value.LabelKey;
                if (__value_LabelKey == null)
                {
                    ThrowPropertyNullException("labelKey");
                }
                writer.WriteString(PropName_labelKey, __value_LabelKey);
                string __value_DescriptionKey = value.DescriptionKey;
                if (__value_DescriptionKey == null)
                {
                    ThrowPropertyNullException("descriptionKey");
                }
                writer.WriteString(PropName_descriptionKey, __value_DescriptionKey);
                writer.WriteNumber(PropName_deployTurns, value.DeployTurns);
                writer.WriteNumber(PropName_dismantleTurns, value.DismantleTurns);
                writer.WriteNumber(PropName_costPercent, value.CostPercent);
                writer.WriteNumber(PropName_upkeepPercent, value.UpkeepPercent);
                writer.WriteNumber(PropName_squadronUpkeepCutPercent, value.SquadronUpkeepCutPercent);
                writer.WriteNumber(PropName_minimumSquadrons, value.MinimumSquadrons);
                writer.WriteNumber(PropName_controlRadius, value.ControlRadius);
                writer.WriteNumber(PropName_supplyRadius, value.SupplyRadius);
                writer.WriteNumber(PropName_raidRadius, value.RaidRadius);
                writer.WriteNumber(PropName_raidPercent, value.RaidPercent);
                writer.WriteNumber(PropName_replaceShipsPerTurn, value.ReplaceShipsPerTurn);
                writer.WriteNumber(PropName_replaceSquadronPercent, value.ReplaceSquadronPercent);
                writer.WriteNumber(PropName_siegeDamagePercent, value.SiegeDamagePercent);
                writer.WriteNumber(PropName_assaultStrengthPercent, value.AssaultStrengthPercent);
                writer.WriteBoolean(PropName_opensDefenceZones, value.OpensDefenceZones);
                writer.WriteBoolean(PropName_stopsDefenceRecovery, value.StopsDefenceRecovery);
                writer.WriteBoolean(PropName_forwardDelivery, value.ForwardDelivery);
                writer.WriteNumber(PropName_deliverySpeedPercent, value.DeliverySpeedPercent);
                writer.WriteBoolean(PropName_stopsRaids, value.StopsRaids);
                writer.WriteNumber(PropName_fleetRangeTurns, value.FleetRangeTurns);
                writer.WriteString(PropName_battleSquadronId, value.BattleSquadronId);
                writer.WriteBoolean(PropName_stationJumps, value.StationJumps);
                writer.WritePropertyName(PropName_appearance);
                this.FleetStationAppearanceDefinitionSerializeHandler(writer, value.Appearance);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetStationRoleDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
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
                Name = "LabelKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DeployTurns",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DismantleTurns",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CostPercent",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UpkeepPercent",
                ParameterType = typeof(int),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SquadronUpkeepCutPercent",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ControlRadius",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SupplyRadius",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RaidRadius",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RaidPercent",
                ParameterType = typeof(int),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ReplaceShipsPerTurn",
                ParameterType = typeof(int),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ReplaceSquadronPercent",
                ParameterType = typeof(int),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SiegeDamagePercent",
                ParameterType = typeof(int),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AssaultStrengthPercent",
                ParameterType = typeof(int),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OpensDefenceZones",
                ParameterType = typeof(bool),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StopsDefenceRecovery",
                ParameterType = typeof(bool),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ForwardDelivery",
                ParameterType = typeof(bool),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DeliverySpeedPercent",
                ParameterType = typeof(int),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StopsRaids",
                ParameterType = typeof(bool),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FleetRangeTurns",
                ParameterType = typeof(int),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BattleSquadronId",
                ParameterType = typeof(string),
                Position = 23,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StationJumps",
                ParameterType = typeof(bool),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Appearance",
                ParameterType = typeof(global::Game.Content.FleetStationAppearanceDefinition),
                Position = 25,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition[]> FleetStationRoleDefinitionArray
        {
            get => _FleetStationRoleDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationRoleDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition[]> Create_FleetStationRoleDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationRoleDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.FleetStationRoleDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = FleetStationRoleDefinitionArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.FleetStationRoleDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void FleetStationRoleDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationRoleDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                FleetStationRoleDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRulesDefinition> FleetStationRulesDefinition
        {
            get => _FleetStationRulesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationRulesDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRulesDefinition> Create_FleetStationRulesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationRulesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRulesDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FleetStationRulesDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FleetStationRulesDefinition { Supply = ((global::Game.Content.FleetSupplyDefinition)args[0]) },
                    PropertyMetadataInitializer = _ => FleetStationRulesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FleetStationRulesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationRulesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FleetStationRulesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FleetStationRulesDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FleetStationRulesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var __info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FleetStationRoleDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationRulesDefinition)obj).Roles,
                Setter = static (obj, value) => ((global::Game.Content.FleetStationRulesDefinition)obj).Roles = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationRulesDefinition).GetProperty("Roles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FleetStationRoleDefinition[]), global::System.Array.Empty<global::System.Type>(), null)
            };
            var __info0_PropInitValue = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FleetStationRoleDefinition[]>(options, __info0);
            properties[0] = __info0_PropInitValue;
            __info0_PropInitValue.IsGetNullable = false;
            __info0_PropInitValue.IsSetNullable = false;

            var __info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FleetSupplyDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetStationRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetStationRulesDefinition)obj).Supply,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Supply",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationRulesDefinition).GetProperty("Supply", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FleetSupplyDefinition), global::System.Array.Empty<global::System.Type>(), null)
            };
            var __info1_PropInitValue = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FleetSupplyDefinition>(options, __info1);
            properties[1] = __info1_PropInitValue;

            return properties;
        }
        private void FleetStationRulesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationRulesDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FleetStationRulesDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                global::Game.Content.FleetStationRoleDefinition[] __value_Roles = value.Roles;
                if (__value_Roles == null)
                {
                    ThrowPropertyNullException("roles");
                }
                writer.WritePropertyName(PropName_roles);
                this.FleetStationRoleDefinitionArraySerializeHandler(writer, __value_Roles);
                writer.WritePropertyName(PropName_supply);
                this.FleetSupplyDefinitionSerializeHandler(writer, value.Supply);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetStationRulesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Supply",
                ParameterType = typeof(global::Game.Content.FleetSupplyDefinition),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationTask> FleetStationTask
        {
            get => _FleetStationTask ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationTask>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationTask));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationTask> Create_FleetStationTask(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationTask>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationTask> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.FleetStationTask), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.FleetStationTask>(), options, isElementOrPropertyConverter: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.FleetStationTask>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetSupplyDefinition> FleetSupplyDefinition
        {
            get => _FleetSupplyDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetSupplyDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FleetSupplyDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetSupplyDefinition> Create_FleetSupplyDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetSupplyDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetSupplyDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FleetSupplyDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FleetSupplyDefinition { StarbaseRadius = ((float)args[0]), ReserveTurns = ((int)args[1]), AttritionPercent = ((int)args[2]) },
                    PropertyMetadataInitializer = _ => FleetSupplyDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FleetSupplyDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FleetSupplyDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FleetSupplyDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FleetSupplyDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FleetSupplyDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var __info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetSupplyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetSupplyDefinition)obj).StarbaseRadius,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StarbaseRadius",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetSupplyDefinition).GetProperty("StarbaseRadius", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
            };
            var __info0_PropInitValue = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, __info0);
            properties[0] = __info0_PropInitValue;

            var __info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetSupplyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetSupplyDefinition)obj).ReserveTurns,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReserveTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetSupplyDefinition).GetProperty("ReserveTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            var __info1_PropInitValue = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, __info1);
            properties[1] = __info1_PropInitValue;

            var __info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FleetSupplyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FleetSupplyDefinition)obj).AttritionPercent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AttritionPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FleetSupplyDefinition).GetProperty("AttritionPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            var __info2_PropInitValue = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, __info2);
            properties[2] = __info2_PropInitValue;

            return properties;
        }
        private void FleetSupplyDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetSupplyDefinition value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                writer.WriteNumber(PropName_starbaseRadius, value.StarbaseRadius);
                writer.WriteNumber(PropName_reserveTurns, value.ReserveTurns);
                writer.WriteNumber(PropName_attritionPercent, value.AttritionPercent);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetSupplyDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "StarbaseRadius",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ReserveTurns",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AttritionPercent",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FloatRangeDefinition> FloatRangeDefinition
        {
            get => _FloatRangeDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FloatRangeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FloatRangeDefinition));
        }
    }
}
#pragma warning restore CS0161
