#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0060, IDE0300, SYSLIB1101, SYSLIB1102

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Cached UtfJson property names to avoid UTF8 transcoding during serialization.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pitchVariation = global::System.Text.Json.JsonEncodedText.Encode("pitchVariation");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_burst = global::System.Text.Json.JsonEncodedText.Encode("burst");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deaths = global::System.Text.Json.JsonEncodedText.Encode("deaths");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_sheets = global::System.Text.Json.JsonEncodedText.Encode("sheets");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bedCueId = global::System.Text.Json.JsonEncodedText.Encode("bedCueId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_volleys = global::System.Text.Json.JsonEncodedText.Encode("volleys");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_weapons = global::System.Text.Json.JsonEncodedText.Encode("weapons");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deathSheetIds = global::System.Text.Json.JsonEncodedText.Encode("deathSheetIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deathFlashTextureId = global::System.Text.Json.JsonEncodedText.Encode("deathFlashTextureId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumDeathCycleSeconds = global::System.Text.Json.JsonEncodedText.Encode("minimumDeathCycleSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumDeathCycleSeconds = global::System.Text.Json.JsonEncodedText.Encode("maximumDeathCycleSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deathSize = global::System.Text.Json.JsonEncodedText.Encode("deathSize");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deathCueIds = global::System.Text.Json.JsonEncodedText.Encode("deathCueIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_greatDeathHullMeters = global::System.Text.Json.JsonEncodedText.Encode("greatDeathHullMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_greatDeathCueIds = global::System.Text.Json.JsonEncodedText.Encode("greatDeathCueIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_strikeHullMeters = global::System.Text.Json.JsonEncodedText.Encode("strikeHullMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumStrikeRunSeconds = global::System.Text.Json.JsonEncodedText.Encode("minimumStrikeRunSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumStrikeRunSeconds = global::System.Text.Json.JsonEncodedText.Encode("maximumStrikeRunSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_strikeRunWidth = global::System.Text.Json.JsonEncodedText.Encode("strikeRunWidth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lineAdvance = global::System.Text.Json.JsonEncodedText.Encode("lineAdvance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_broadsideDegrees = global::System.Text.Json.JsonEncodedText.Encode("broadsideDegrees");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lineEnginePower = global::System.Text.Json.JsonEncodedText.Encode("lineEnginePower");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_manoeuvreBlendSeconds = global::System.Text.Json.JsonEncodedText.Encode("manoeuvreBlendSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumSoundPixels = global::System.Text.Json.JsonEncodedText.Encode("minimumSoundPixels");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fullSoundPixels = global::System.Text.Json.JsonEncodedText.Encode("fullSoundPixels");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumSoundsPerSecond = global::System.Text.Json.JsonEncodedText.Encode("maximumSoundsPerSecond");

        private void CampaignClashDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignClashDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_volleys, value.Volleys);

            global::Game.Content.CampaignClashWeaponDefinition[]? __value_Weapons = value.Weapons;
            if ((object)__value_Weapons == null)
            {
                ThrowPropertyNullException("weapons");
            }

            writer.WritePropertyName(PropName_weapons);
            CampaignClashWeaponDefinitionArraySerializeHandler(writer, __value_Weapons);

            global::Game.Content.CampaignEffectSheetDefinition[]? __value_Sheets = value.Sheets;
            if ((object)__value_Sheets == null)
            {
                ThrowPropertyNullException("sheets");
            }

            writer.WritePropertyName(PropName_sheets);
            CampaignEffectSheetDefinitionArraySerializeHandler(writer, __value_Sheets);

            string[]? __value_DeathSheetIds = value.DeathSheetIds;
            if ((object)__value_DeathSheetIds == null)
            {
                ThrowPropertyNullException("deathSheetIds");
            }

            writer.WritePropertyName(PropName_deathSheetIds);
            StringArraySerializeHandler(writer, __value_DeathSheetIds);

            writer.WriteString(PropName_deathFlashTextureId, value.DeathFlashTextureId);
            writer.WriteNumber(PropName_deaths, value.Deaths);
            writer.WriteNumber(PropName_minimumDeathCycleSeconds, value.MinimumDeathCycleSeconds);
            writer.WriteNumber(PropName_maximumDeathCycleSeconds, value.MaximumDeathCycleSeconds);
            writer.WriteNumber(PropName_deathSize, value.DeathSize);

            string[]? __value_DeathCueIds = value.DeathCueIds;
            if ((object)__value_DeathCueIds == null)
            {
                ThrowPropertyNullException("deathCueIds");
            }

            writer.WritePropertyName(PropName_deathCueIds);
            StringArraySerializeHandler(writer, __value_DeathCueIds);

            writer.WriteNumber(PropName_greatDeathHullMeters, value.GreatDeathHullMeters);

            string[]? __value_GreatDeathCueIds = value.GreatDeathCueIds;
            if ((object)__value_GreatDeathCueIds == null)
            {
                ThrowPropertyNullException("greatDeathCueIds");
            }

            writer.WritePropertyName(PropName_greatDeathCueIds);
            StringArraySerializeHandler(writer, __value_GreatDeathCueIds);

            writer.WritePropertyName(PropName_burst);
            CampaignClashBurstDefinitionSerializeHandler(writer, value.Burst);

            writer.WriteString(PropName_bedCueId, value.BedCueId);
            writer.WriteNumber(PropName_strikeHullMeters, value.StrikeHullMeters);
            writer.WriteNumber(PropName_minimumStrikeRunSeconds, value.MinimumStrikeRunSeconds);
            writer.WriteNumber(PropName_maximumStrikeRunSeconds, value.MaximumStrikeRunSeconds);
            writer.WriteNumber(PropName_strikeRunWidth, value.StrikeRunWidth);
            writer.WriteNumber(PropName_lineAdvance, value.LineAdvance);
            writer.WriteNumber(PropName_broadsideDegrees, value.BroadsideDegrees);
            writer.WriteNumber(PropName_lineEnginePower, value.LineEnginePower);
            writer.WriteNumber(PropName_manoeuvreBlendSeconds, value.ManoeuvreBlendSeconds);
            writer.WriteNumber(PropName_minimumSoundPixels, value.MinimumSoundPixels);
            writer.WriteNumber(PropName_fullSoundPixels, value.FullSoundPixels);
            writer.WriteNumber(PropName_maximumSoundsPerSecond, value.MaximumSoundsPerSecond);
            writer.WriteNumber(PropName_pitchVariation, value.PitchVariation);

            writer.WriteEndObject();

            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CampaignClashDefinition"));
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignClashDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "DeathFlashTextureId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "Burst",
                ParameterType = typeof(global::Game.Content.CampaignClashBurstDefinition),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "BedCueId",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignClashWeaponDefinition> CampaignClashWeaponDefinition
        {
            get => _CampaignClashWeaponDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignClashWeaponDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignClashWeaponDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignClashWeaponDefinition> Create_CampaignClashWeaponDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignClashWeaponDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignClashWeaponDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignClashWeaponDefinition> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignClashWeaponDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.CampaignClashWeaponDefinition
                    {
                        WeaponId = (string)args[0],
                        Kind = (global::Game.Content.CampaignClashWeaponKind)args[1],
                        MinimumHullMeters = (float)args[2],
                        ShotTextureId = (string)args[3],
                        MuzzleTextureId = (string)args[4],
                        TrailTextureId = (string)args[5],
                        ImpactSheetId = (string)args[6],
                        MissChance = (float)args[7]
                    },
                    PropertyMetadataInitializer = _ => CampaignClashWeaponDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = CampaignClashWeaponDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignClashWeaponDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CampaignClashWeaponDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.CampaignClashWeaponDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0060, IDE0300, SYSLIB1101, SYSLIB1102
