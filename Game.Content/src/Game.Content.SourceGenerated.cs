/*
 * Supplies System.Text.Json metadata for content definition types, letting the serializer read and
 * write them from prebuilt descriptions. The BattleEffectFireDefinition property caches the type
 * info it gets from Options. Create_BattleEffectFireDefinition builds that kind of type info. It
 * either keeps a runtime custom converter's type info or assembles object metadata: a creator that
 * takes an argument array, property and constructor-parameter initializers, and a serialize
 * handler. Parameter arrays such as the engine sound one map each member to its slot in that
 * argument array.
 */
#nullable disable warnings
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CA1861

namespace Game.Content
{
    /// <summary>
    /// Context class responsible for augmenting <see cref="global::System.Text.Json.JsonSerializer" />'s
    /// source generator with additional configuration data about the types it processes.
    /// </summary>
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The JSON type info for <c><![CDATA[global::Game.Content.BattleEffectFireDefinition]]></c>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectFireDefinition> BattleEffectFireDefinition
        {
            // The ??= stores the first lookup in the backing field, so later reads skip
            // Options.GetTypeInfo. The cast is needed because GetTypeInfo returns the non-generic
            // JsonTypeInfo.
            get => _BattleEffectFireDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectFireDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectFireDefinition));
        }

        /// <summary>
        /// Takes the options it is building for rather than using the context's own Options, and
        /// passes them on to the property initializer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectFireDefinition> Create_BattleEffectFireDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When a custom converter is registered on the options for this type, its type info is
            // returned as is, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectFireDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectFireDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances are made only through
                // ObjectWithParameterizedConstructorCreator. It calls the parameterless
                // constructor and then sets all 29 members from args. PropertyMetadataInitializer
                // ignores its argument and uses the options given to this method. The attribute
                // provider is the parameterless instance constructor, public or not, found by the
                // empty type array.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectFireDefinition> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectFireDefinition>
                {
                    // Each args index must match the Position of the same member in
                    // BattleEffectFireDefinitionCtorParamInit. For example, args[2] is cast to
                    // float for FlameSize, so that entry must sit at Position 2 with ParameterType
                    // float. A mismatch would fail the cast at runtime.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.BattleEffectFireDefinition() { FlameTextureIds = (string[])args[0], Flames = (global::Game.Content.IntRangeDefinition)args[1], FlameSize = (float)args[2], FlameSeconds = (global::Game.Content.FloatRangeDefinition)args[3], Rise = (float)args[4], EmberTextureId = (string)args[5], Embers = (global::Game.Content.IntRangeDefinition)args[6], EmberSeconds = (float)args[7], EmberReach = (float)args[8], SparkIntervalSeconds = (global::Game.Content.FloatRangeDefinition)args[9], SparkBurst = (global::Game.Content.IntRangeDefinition)args[10], SmokeSize = (float)args[11], SmokeOpacity = (float)args[12], Opacity = (float)args[13], LightGain = (float)args[14], LightReach = (float)args[15], LightColor = (global::Game.Content.ColorDefinition)args[16], MinimumSizeMeters = (float)args[17], Secondary = (global::Game.Content.BattleEffectBurstDefinition)args[18], SecondaryScale = (float)args[19], SecondaryCueIds = (string[])args[20], BreachHullShares = (float[])args[21], BreachSizeRatio = (float)args[22], Vents = (global::Game.Content.BattleEffectVentDefinition)args[23], SheetFlames = (global::Game.Content.IntRangeDefinition)args[24], JetSheetId = (string)args[25], JetShare = (float)args[26], JetSeconds = (global::Game.Content.FloatRangeDefinition)args[27], JetIntervalSeconds = (global::Game.Content.FloatRangeDefinition)args[28] },
                    PropertyMetadataInitializer = _ => BattleEffectFireDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectFireDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectFireDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleEffectFireDefinitionSerializeHandler
                };

                // CreateObjectInfo combines the creator, the member metadata and the serialize
                // handler into the final JsonTypeInfo for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling makes this type follow whatever number handling the
                // options set.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so even converter-backed type info records this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gives parameter metadata for the eight members that a parameterized creator for the
        /// engine sound definition fills from its args array, at positions 0 through 7. Every entry
        /// has IsMemberInitializer set, so values are assigned as members after construction, not
        /// passed to constructor parameters. Every entry has IsNullable false.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleEffectEngineSoundDefinitionCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Position 0 means the value read for Voices arrives in args[0]. ParameterType
                    // int sets the type it is read as.
                    Name = "Voices",
                    ParameterType = typeof(int),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // The three cue id arrays take consecutive positions 1 to 3. They are typed
                    // string[], so a creator reading these slots must cast them to string[].
                    Name = "CraftCueIds",
                    ParameterType = typeof(string[]),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ShipCueIds",
                    ParameterType = typeof(string[]),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "CapitalCueIds",
                    ParameterType = typeof(string[]),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // CapitalLengthMeters begins the run of float members, positions 4 to 7, that
                    // ends with DipoleWeight.
                    Name = "CapitalLengthMeters",
                    ParameterType = typeof(float),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "MinimumPixels",
                    ParameterType = typeof(float),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "FadeSeconds",
                    ParameterType = typeof(float),
                    Position = 6,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // DipoleWeight at Position 7 is the last slot, so the args array for this type
                    // has eight elements.
                    Name = "DipoleWeight",
                    ParameterType = typeof(float),
                    Position = 7,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
            };

        }
    }
}
