namespace Game.Content;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void BattleAiDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleAiDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleAiDefinition"));
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::Game.Content.BattleNavigationDefinition? __value_Navigation = value.Navigation;
            if (__value_Navigation == null) ThrowPropertyNullException("navigation");
            writer.WritePropertyName(PropName_navigation);
            this.BattleNavigationDefinitionSerializeHandler(writer, __value_Navigation);
            global::System.Collections.Generic.List<global::Game.Content.BattleRoleTacticDefinition>? __value_RoleTactics = value.RoleTactics;
            if (__value_RoleTactics == null) ThrowPropertyNullException("roleTactics");
            writer.WritePropertyName(PropName_roleTactics);
            this.ListBattleRoleTacticDefinitionSerializeHandler(writer, __value_RoleTactics);
            global::Game.Content.FloatRangeDefinition? __value_TorpedoReloadWithdrawStart = value.TorpedoReloadWithdrawStart;
            if (__value_TorpedoReloadWithdrawStart == null) ThrowPropertyNullException("torpedoReloadWithdrawStart");
            writer.WritePropertyName(PropName_torpedoReloadWithdrawStart);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_TorpedoReloadWithdrawStart);
            global::Game.Content.FloatRangeDefinition? __value_TorpedoReloadWithdrawEnd = value.TorpedoReloadWithdrawEnd;
            if (__value_TorpedoReloadWithdrawEnd == null) ThrowPropertyNullException("torpedoReloadWithdrawEnd");
            writer.WritePropertyName(PropName_torpedoReloadWithdrawEnd);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_TorpedoReloadWithdrawEnd);
            global::Game.Content.FloatRangeDefinition? __value_DecisionSeconds = value.DecisionSeconds;
            if (__value_DecisionSeconds == null) ThrowPropertyNullException("decisionSeconds");
            writer.WritePropertyName(PropName_decisionSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_DecisionSeconds);
            writer.WriteNumber(PropName_reserveHoldPercent, value.ReserveHoldPercent);
            writer.WriteNumber(PropName_openingPercent, value.OpeningPercent);
            writer.WriteNumber(PropName_waveOddsPercent, value.WaveOddsPercent);
            writer.WriteNumber(PropName_waveGatherPercent, value.WaveGatherPercent);
            writer.WriteNumber(PropName_waveHoldWeight, value.WaveHoldWeight);
            global::Game.Content.FloatRangeDefinition? __value_WaveHoldSeconds = value.WaveHoldSeconds;
            if (__value_WaveHoldSeconds == null) ThrowPropertyNullException("waveHoldSeconds");
            writer.WritePropertyName(PropName_waveHoldSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_WaveHoldSeconds);
            writer.WriteNumber(PropName_rallyWeight, value.RallyWeight);
            writer.WriteNumber(PropName_ownSpeedWeight, value.OwnSpeedWeight);
            writer.WriteNumber(PropName_breakAttackWeight, value.BreakAttackWeight);
            writer.WriteNumber(PropName_groupRangePercent, value.GroupRangePercent);
            writer.WriteNumber(PropName_focusWeight, value.FocusWeight);
            writer.WriteNumber(PropName_cohesionWeight, value.CohesionWeight);
            writer.WriteNumber(PropName_fallBackPercent, value.FallBackPercent);
            global::Game.Content.FloatRangeDefinition? __value_FallBackStayPercent = value.FallBackStayPercent;
            if (__value_FallBackStayPercent == null) ThrowPropertyNullException("fallBackStayPercent");
            writer.WritePropertyName(PropName_fallBackStayPercent);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FallBackStayPercent);
            writer.WriteNumber(PropName_moodPercent, value.MoodPercent);
            writer.WriteNumber(PropName_retreatStrengthPercent, value.RetreatStrengthPercent);
            writer.WriteNumber(PropName_retreatTimePercent, value.RetreatTimePercent);
            writer.WriteNumber(PropName_retreatLossPercent, value.RetreatLossPercent);
            writer.WriteNumber(PropName_sortieWeight, value.SortieWeight);
            writer.WriteNumber(PropName_noisePercent, value.NoisePercent);
            writer.WriteNumber(PropName_heldNoisePercent, value.HeldNoisePercent);
            writer.WriteNumber(PropName_switchMarginPercent, value.SwitchMarginPercent);
            writer.WriteNumber(PropName_replanPercent, value.ReplanPercent);
            global::Game.Content.FloatRangeDefinition? __value_SituationSeconds = value.SituationSeconds;
            if (__value_SituationSeconds == null) ThrowPropertyNullException("situationSeconds");
            writer.WritePropertyName(PropName_situationSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_SituationSeconds);
            global::Game.Content.FloatRangeDefinition? __value_ReviewSeconds = value.ReviewSeconds;
            if (__value_ReviewSeconds == null) ThrowPropertyNullException("reviewSeconds");
            writer.WritePropertyName(PropName_reviewSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_ReviewSeconds);
            writer.WriteNumber(PropName_moodRatePercent, value.MoodRatePercent);
            writer.WriteNumber(PropName_urgencyRatePercent, value.UrgencyRatePercent);
            writer.WriteNumber(PropName_waveJoinWeight, value.WaveJoinWeight);
            writer.WriteNumber(PropName_counterWeight, value.CounterWeight);
            writer.WriteNumber(PropName_flankWeight, value.FlankWeight);
            writer.WriteNumber(PropName_holdWeight, value.HoldWeight);
            writer.WriteNumber(PropName_advanceWeight, value.AdvanceWeight);
            writer.WriteNumber(PropName_formationWeight, value.FormationWeight);
            writer.WriteNumber(PropName_formationKeepWeight, value.FormationKeepWeight);
            writer.WriteNumber(PropName_formationBreakWeight, value.FormationBreakWeight);
            global::Game.Content.FloatRangeDefinition? __value_FormationRegroupPercent = value.FormationRegroupPercent;
            if (__value_FormationRegroupPercent == null) ThrowPropertyNullException("formationRegroupPercent");
            writer.WritePropertyName(PropName_formationRegroupPercent);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FormationRegroupPercent);
            writer.WriteNumber(PropName_shipFormationWeight, value.ShipFormationWeight);
            global::Game.Content.FloatRangeDefinition? __value_FormationSquadrons = value.FormationSquadrons;
            if (__value_FormationSquadrons == null) ThrowPropertyNullException("formationSquadrons");
            writer.WritePropertyName(PropName_formationSquadrons);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FormationSquadrons);
            global::Game.Content.FloatRangeDefinition? __value_FormationReachWidth = value.FormationReachWidth;
            if (__value_FormationReachWidth == null) ThrowPropertyNullException("formationReachWidth");
            writer.WritePropertyName(PropName_formationReachWidth);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FormationReachWidth);
            writer.WriteNumber(PropName_formationReachWeight, value.FormationReachWeight);
            global::Game.Content.FloatRangeDefinition? __value_FormationWidthPercent = value.FormationWidthPercent;
            if (__value_FormationWidthPercent == null) ThrowPropertyNullException("formationWidthPercent");
            writer.WritePropertyName(PropName_formationWidthPercent);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FormationWidthPercent);
            writer.WriteNumber(PropName_formationWidthHoldPercent, value.FormationWidthHoldPercent);
            writer.WriteNumber(PropName_formationGatherPercent, value.FormationGatherPercent);
            writer.WriteNumber(PropName_shapeEffectWeight, value.ShapeEffectWeight);
            writer.WriteNumber(PropName_formUpWeight, value.FormUpWeight);
            global::Game.Content.FloatRangeDefinition? __value_FormUpSeconds = value.FormUpSeconds;
            if (__value_FormUpSeconds == null) ThrowPropertyNullException("formUpSeconds");
            writer.WritePropertyName(PropName_formUpSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FormUpSeconds);
            global::Game.Content.FloatRangeDefinition? __value_ShelterSeconds = value.ShelterSeconds;
            if (__value_ShelterSeconds == null) ThrowPropertyNullException("shelterSeconds");
            writer.WritePropertyName(PropName_shelterSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_ShelterSeconds);
            writer.WriteNumber(PropName_strikeFormingWeight, value.StrikeFormingWeight);
            writer.WriteNumber(PropName_allySharePercent, value.AllySharePercent);
            writer.WriteNumber(PropName_allyHelpWeight, value.AllyHelpWeight);
            writer.WriteNumber(PropName_objectiveWeight, value.ObjectiveWeight);
            writer.WriteNumber(PropName_screenPercent, value.ScreenPercent);
            global::Game.Content.FloatRangeDefinition? __value_ScreenSpacing = value.ScreenSpacing;
            if (__value_ScreenSpacing == null) ThrowPropertyNullException("screenSpacing");
            writer.WritePropertyName(PropName_screenSpacing);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_ScreenSpacing);
            writer.WriteNumber(PropName_screenFireWeight, value.ScreenFireWeight);
            writer.WriteNumber(PropName_flankJobWeight, value.FlankJobWeight);
            writer.WriteNumber(PropName_flankSternWeight, value.FlankSternWeight);
            writer.WriteNumber(PropName_exposedTargetWeight, value.ExposedTargetWeight);
            writer.WriteNumber(PropName_flankedTurnWeight, value.FlankedTurnWeight);
            writer.WriteNumber(PropName_breakingTargetWeight, value.BreakingTargetWeight);
            writer.WriteNumber(PropName_routingTargetWeight, value.RoutingTargetWeight);
            writer.WriteNumber(PropName_waveringFallBackWeight, value.WaveringFallBackWeight);
            global::Game.Content.FloatRangeDefinition? __value_FlankSpeedWeight = value.FlankSpeedWeight;
            if (__value_FlankSpeedWeight == null) ThrowPropertyNullException("flankSpeedWeight");
            writer.WritePropertyName(PropName_flankSpeedWeight);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_FlankSpeedWeight);
            writer.WriteNumber(PropName_taskBrokenPercent, value.TaskBrokenPercent);
            writer.WriteNumber(PropName_reliefHullPercent, value.ReliefHullPercent);
            writer.WriteNumber(PropName_reserveCommitPercent, value.ReserveCommitPercent);
            writer.WriteNumber(PropName_standOffRangePercent, value.StandOffRangePercent);
            writer.WriteNumber(PropName_defenceWeight, value.DefenceWeight);
            writer.WriteNumber(PropName_unseenReservePercent, value.UnseenReservePercent);
            writer.WriteNumber(PropName_reserveUncertaintyPercent, value.ReserveUncertaintyPercent);
            writer.WriteNumber(PropName_intelligenceDecaySeconds, value.IntelligenceDecaySeconds);
            writer.WriteNumber(PropName_taskCommitSeconds, value.TaskCommitSeconds);
            writer.WriteNumber(PropName_fieldReservePercent, value.FieldReservePercent);
            writer.WriteNumber(PropName_jumpContactSeconds, value.JumpContactSeconds);
            writer.WriteNumber(PropName_jumpContactWeight, value.JumpContactWeight);
            writer.WriteNumber(PropName_screenArrivalLeadSeconds, value.ScreenArrivalLeadSeconds);
            writer.WriteNumber(PropName_craftEscortWaitSeconds, value.CraftEscortWaitSeconds);
            writer.WriteNumber(PropName_craftCoordinationWeight, value.CraftCoordinationWeight);
            writer.WriteNumber(PropName_craftHomeWeight, value.CraftHomeWeight);
            writer.WriteNumber(PropName_exchangeWeight, value.ExchangeWeight);
            writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleAiDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "RoleTactics",
            ParameterType = typeof(global::System.Collections.Generic.List<global::Game.Content.BattleRoleTacticDefinition>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "TorpedoReloadWithdrawStart",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "TorpedoReloadWithdrawEnd",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "DecisionSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ReserveHoldPercent",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RetreatStrengthPercent",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RetreatTimePercent",
            ParameterType = typeof(float),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RetreatLossPercent",
            ParameterType = typeof(float),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SortieWeight",
            ParameterType = typeof(float),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "NoisePercent",
            ParameterType = typeof(float),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CounterWeight",
            ParameterType = typeof(float),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FlankWeight",
            ParameterType = typeof(float),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "HoldWeight",
            ParameterType = typeof(float),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "AdvanceWeight",
            ParameterType = typeof(float),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FormationWeight",
            ParameterType = typeof(float),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FormationKeepWeight",
            ParameterType = typeof(float),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ScreenSpacing",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ScreenFireWeight",
            ParameterType = typeof(float),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FlankJobWeight",
            ParameterType = typeof(float),
            Position = 18,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FlankSpeedWeight",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 19,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "StandOffRangePercent",
            ParameterType = typeof(float),
            Position = 20,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition> BattleCaptureBuildingDefinition
    {
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleCaptureBuildingDefinition));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition> Create_BattleCaptureBuildingDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleCaptureBuildingDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleCaptureBuildingDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleCaptureBuildingDefinition() { BuildingId = (string)args[0], SquadronId = (string)args[1], Launches = (bool)args[2] },
                PropertyMetadataInitializer = _ => BattleCaptureBuildingDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleCaptureBuildingDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleCaptureBuildingDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = BattleCaptureBuildingDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleCaptureBuildingDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleCaptureBuildingDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleCaptureBuildingDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleCaptureBuildingDefinition)obj).BuildingId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BuildingId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCaptureBuildingDefinition).GetProperty("BuildingId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleCaptureBuildingDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleCaptureBuildingDefinition)obj).SquadronId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SquadronId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCaptureBuildingDefinition).GetProperty("SquadronId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleCaptureBuildingDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleCaptureBuildingDefinition)obj).Launches,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Launches",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCaptureBuildingDefinition).GetProperty("Launches", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

        return properties;
    }

    private void BattleCaptureBuildingDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleCaptureBuildingDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleCaptureBuildingDefinition"));
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            string? __value_BuildingId = value.BuildingId;
            if (__value_BuildingId == null) ThrowPropertyNullException("buildingId");
            writer.WriteString(PropName_buildingId, __value_BuildingId);
            string? __value_SquadronId = value.SquadronId;
            if (__value_SquadronId == null) ThrowPropertyNullException("squadronId");
            writer.WriteString(PropName_squadronId, __value_SquadronId);
            writer.WriteBoolean(PropName_launches, value.Launches);
            writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleCaptureBuildingDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "BuildingId",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SquadronId",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Launches",
            ParameterType = typeof(bool),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition[]> BattleCaptureBuildingDefinitionArray
    {
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleCaptureBuildingDefinition[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition[]> Create_BattleCaptureBuildingDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleCaptureBuildingDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCaptureBuildingDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.BattleCaptureBuildingDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = BattleCaptureBuildingDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.BattleCaptureBuildingDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void BattleCaptureBuildingDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleCaptureBuildingDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            BattleCaptureBuildingDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCapturesAiDefinition> BattleCapturesAiDefinition
    {
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleCapturesAiDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleCapturesAiDefinition));
    }
}
