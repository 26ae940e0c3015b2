/*
 * Builds the System.Text.Json metadata for BattleHelmDefinition inside ContentJsonContext. A
 * converter found in the options takes precedence. Otherwise object metadata is assembled from
 * property and constructor-parameter initializers plus a serialize handler. Either result is
 * stamped with this context as its resolver.
 */
namespace Game.Content
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        private JsonTypeInfo<global::Game.Content.BattleHelmDefinition> Create_BattleHelmDefinition(JsonSerializerOptions options)
        {
            // A converter supplied at runtime for this type wins; the metadata branch below runs
            // only when the options yield none.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleHelmDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleHelmDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.BattleHelmDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleHelmDefinition>
                {
                    // With no plain creator, deserialization goes through the argument-based
                    // creator. It reads values from args in the order set by
                    // BattleHelmDefinitionCtorParamInit, so index 11 (SwerveDamageShare) and 17
                    // (AdriftBrakeShare) must hold a boxed float and the other sixteen a
                    // FloatRangeDefinition, or the casts throw.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleHelmDefinition(){TurnRampShare = (global::Game.Content.FloatRangeDefinition)args[0],TurnShare = (global::Game.Content.FloatRangeDefinition)args[1],SpeedShare = (global::Game.Content.FloatRangeDefinition)args[2],ReactionSeconds = (global::Game.Content.FloatRangeDefinition)args[3],RippleSeconds = (global::Game.Content.FloatRangeDefinition)args[4],SettleSeconds = (global::Game.Content.FloatRangeDefinition)args[5],DriftShare = (global::Game.Content.FloatRangeDefinition)args[6],FightDrift = (global::Game.Content.FloatRangeDefinition)args[7],SwayRadiansPerSecond = (global::Game.Content.FloatRangeDefinition)args[8],WanderDegrees = (global::Game.Content.FloatRangeDefinition)args[9],AimDegrees = (global::Game.Content.FloatRangeDefinition)args[10],SwerveDamageShare = (float)args[11],SwerveChance = (global::Game.Content.FloatRangeDefinition)args[12],SwerveShare = (global::Game.Content.FloatRangeDefinition)args[13],SwerveSeconds = (global::Game.Content.FloatRangeDefinition)args[14],ListDegrees = (global::Game.Content.FloatRangeDefinition)args[15],AdriftTurnDegreesPerSecond = (global::Game.Content.FloatRangeDefinition)args[16],AdriftBrakeShare = (float)args[17]},
                    PropertyMetadataInitializer = _ => BattleHelmDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleHelmDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleHelmDefinitionSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleHelmDefinition>(options, objectInfo);
                // A null value leaves number parsing to the number-handling setting in options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so a converter-backed type info also records this context as
            // its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
