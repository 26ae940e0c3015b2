/*
 * Supplies System.Text.Json contract metadata for two content definition types. For the prize
 * score definition, it lists six constructor-style parameters that deserialization fills by
 * position. For the scenery mix definition, a cached property fetches its type info from the
 * options. A create method builds that type's object contract unless a converter found at runtime
 * takes over. Each member is set through an object initializer fed from a positional argument
 * array, so parameter positions and creator indices must stay aligned.
 */
namespace Game.Content;
using System;
using System.Text.Json.Serialization;

internal sealed partial class ContentJsonContext:JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver{

    /// <summary>
    /// Each entry marks an init-only member as a member initializer, so its deserialized value is
    /// collected into slot Position and assigned after construction. IsNullable is false for all
    /// six entries.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SkirmishPrizeScoreDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // Positions run from 0 to 5 with no gaps, so inserting a member means renumbering
            // every later entry and any code that reads those slots.
            Name = "StartScore",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "DrainPerSecond",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "HomeWeight",
            ParameterType = typeof(float),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ContestedWeight",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "PrizeWeight",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "BehindPull",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishSceneryMixDefinition> SkirmishSceneryMixDefinition{
        // The ??= stores the first lookup in the backing field, so later reads skip the options
        // lookup. The cast holds because the lookup is keyed by the same type.
        get => _SkirmishSceneryMixDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishSceneryMixDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishSceneryMixDefinition));
    }

    /// <summary>
    /// Builds the contract for the scenery mix type against the given options. In both the
    /// converter and object paths, the result is stamped with this context before it is returned.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishSceneryMixDefinition> Create_SkirmishSceneryMixDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this returns true, jsonTypeInfo already comes from a runtime custom converter, and
        // the object metadata below is skipped entirely.
        if(!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishSceneryMixDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishSceneryMixDefinition> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SkirmishSceneryMixDefinition>
            {
                // No parameterless creator is set, so deserialization builds instances only
                // through the parameterized creator below.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishSceneryMixDefinition{
                    // The args array has twenty slots, ordered by the constructor parameter
                    // metadata, from OrbitWorldChance at 0 to Hazes at 19. Each slot is cast to
                    // its member's type, so a value collected at args[4] lands in RingChance and
                    // must be a boxed float.
                    OrbitWorldChance = (float)args[0],
                    SkyWorldChance = (float)args[1],
                    Moons = (global::Game.Content.IntRangeDefinition)args[2],
                    MoonSizeRatio = (global::Game.Content.FloatRangeDefinition)args[3],
                    RingChance = (float)args[4],
                    RingRadiusRatio = (global::Game.Content.FloatRangeDefinition)args[5],
                    RingWidthRatio = (global::Game.Content.FloatRangeDefinition)args[6],
                    RingRocks = (global::Game.Content.IntRangeDefinition)args[7],
                    RingRockDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[8],
                    Asteroids = (global::Game.Content.BattleSceneryFeatureDefinition)args[9],
                    IceChance = (float)args[10],
                    IceMinimumColor = (global::Game.Content.PositionDefinition)args[11],
                    IceMaximumColor = (global::Game.Content.PositionDefinition)args[12],
                    Wrecks = (global::Game.Content.BattleSceneryFeatureDefinition)args[13],
                    DeepFields = (global::Game.Content.BattleSceneryFeatureDefinition)args[14],
                    BeltChance = (float)args[15],
                    Hulks = (global::Game.Content.BattleSceneryFeatureDefinition)args[16],
                    Derelicts = (global::Game.Content.BattleSceneryFeatureDefinition)args[17],
                    GasClouds = (global::Game.Content.BattleSceneryFeatureDefinition)args[18],
                    Hazes = (global::Game.Content.BattleSceneryFeatureDefinition)args[19]
                },
                PropertyMetadataInitializer = _ => SkirmishSceneryMixDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = SkirmishSceneryMixDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSceneryMixDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SkirmishSceneryMixDefinitionSerializeHandler,
            };
            // Combines the options with the creators, the metadata initializers and the serialize
            // handler into the final typed contract.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SkirmishSceneryMixDefinition>(options, objectInfo);
            // Null sets no type-specific override, so number handling falls back to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set after both branches, so converter-backed contracts also report this context
        // as their originating resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
