namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_functions = global::System.Text.Json.JsonEncodedText.Encode("functions");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_joins = global::System.Text.Json.JsonEncodedText.Encode("joins");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_architectureWeight = global::System.Text.Json.JsonEncodedText.Encode("architectureWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moduleWeight = global::System.Text.Json.JsonEncodedText.Encode("moduleWeight");
        private void FleetStationGenerationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FleetStationGenerationDefinition? value)
        {
            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
                => throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FleetStationGenerationDefinition"));
            if (value is null) { writer.WriteNullValue(); return; }
            writer.WriteStartObject();
            global::Game.Content.StationFunctionDefinition[] propValueFunctions = value.Functions; if (propValueFunctions is null) ThrowPropertyNullException("functions"); writer.WritePropertyName(PropName_functions);
            StationFunctionDefinitionArraySerializeHandler(writer, propValueFunctions);
            global::Game.Content.StationSocketJoinDefinition[] propValueJoins = value.Joins; if (propValueJoins is null) ThrowPropertyNullException("joins"); writer.WritePropertyName(PropName_joins);
            StationSocketJoinDefinitionArraySerializeHandler(writer, propValueJoins);
            global::Game.Content.FloatRangeDefinition propValueArchitectureWeight = value.ArchitectureWeight; if (propValueArchitectureWeight is null) ThrowPropertyNullException("architectureWeight"); writer.WritePropertyName(PropName_architectureWeight);
            FloatRangeDefinitionSerializeHandler(writer, propValueArchitectureWeight);
            global::Game.Content.FloatRangeDefinition propValueModuleWeight = value.ModuleWeight; if (propValueModuleWeight is null) ThrowPropertyNullException("moduleWeight"); writer.WritePropertyName(PropName_moduleWeight);
            FloatRangeDefinitionSerializeHandler(writer, propValueModuleWeight);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FleetStationGenerationDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Functions",
                ParameterType = typeof(global::Game.Content.StationFunctionDefinition[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ArchitectureWeight",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ModuleWeight",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition> FleetStationRoleDefinition
        {
            get => _FleetStationRoleDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FleetStationRoleDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition> Create_FleetStationRoleDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FleetStationRoleDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FleetStationRoleDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FleetStationRoleDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FleetStationRoleDefinition() { Id = ((global::System.String)args[0])!, NameKey = ((global::System.String)args[1])!, LabelKey = ((global::System.String)args[2])!, DescriptionKey = ((global::System.String)args[3])!, DeployTurns = ((global::System.Int32)args[4]), DismantleTurns = ((global::System.Int32)args[5]), CostPercent = ((global::System.Int32)args[6]), UpkeepPercent = ((global::System.Int32)args[7]), SquadronUpkeepCutPercent = ((global::System.Int32)args[8]), ControlRadius = ((global::System.Single)args[9]), SupplyRadius = ((global::System.Single)args[10]), RaidRadius = ((global::System.Single)args[11]), RaidPercent = ((global::System.Int32)args[12]), ReplaceShipsPerTurn = ((global::System.Int32)args[13]), ReplaceSquadronPercent = ((global::System.Int32)args[14]), SiegeDamagePercent = ((global::System.Int32)args[15]), AssaultStrengthPercent = ((global::System.Int32)args[16]), OpensDefenceZones = ((global::System.Boolean)args[17]), StopsDefenceRecovery = ((global::System.Boolean)args[18]), ForwardDelivery = ((global::System.Boolean)args[19]), DeliverySpeedPercent = ((global::System.Int32)args[20]), StopsRaids = ((global::System.Boolean)args[21]), FleetRangeTurns = ((global::System.Int32)args[22]), BattleSquadronId = ((global::System.String)args[23])!, StationJumps = ((global::System.Boolean)args[24]), Appearance = ((global::Game.Content.FleetStationAppearanceDefinition)args[25])! },
                    PropertyMetadataInitializer = _ => FleetStationRoleDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FleetStationRoleDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FleetStationRoleDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = FleetStationRoleDefinitionSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
