using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
    {
        /// <summary>
        /// Provides a strongly-typed property and serialization metadata for the type <see cref="global::Game.Content.BattleDefinition" />.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleDefinition> BattleDefinition
        {
            get => _BattleDefinition ?? (_BattleDefinition = (JsonTypeInfo<global::Game.Content.BattleDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleDefinition)));
        }

        private JsonTypeInfo<global::Game.Content.BattleDefinition> Create_BattleDefinition(JsonSerializerOptions options)
        {

            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleDefinition() { Id = (string)args[0], NameKey = (string)args[1], BackgroundModelId = (string)args[2], Scenery = (global::Game.Content.BattleSceneryDefinition)args[3], Captures = (global::Game.Content.BattleCapturesDefinition)args[4], StationJumps = (global::Game.Content.BattleStationJumpsDefinition)args[5], Effects = (global::Game.Content.BattleEffectsDefinition)args[6], Controls = (global::Game.Content.BattleControlsDefinition)args[7], Deployments = (global::Game.Content.DeploymentDefinition[])args[8], TimeLimitSeconds = (float)args[9], RetreatSeconds = (float)args[10], Retreat = (global::Game.Content.BattleRetreatDefinition)args[11], FocusEffectPercent = (float)args[12], JumpIn = (global::Game.Content.BattleJumpInDefinition)args[13], Ai = (global::Game.Content.BattleAiDefinition)args[14], Movement = (global::Game.Content.BattleMovementDefinition)args[15], DeathBlast = (global::Game.Content.BattleDeathBlastDefinition)args[16], Turrets = (global::Game.Content.BattleTurretsDefinition)args[17] },
                    PropertyMetadataInitializer = _ => BattleDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleDefinition).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = BattleDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
