/*
 * Supplies System.Text.Json metadata for two content types: a table of constructor-argument slots
 * for missile effect definitions, and lazily built type info for mount definitions. Reading the
 * BattleEffectMountsDefinition property asks the options for the type's info and caches the
 * result. That request reaches Create_BattleEffectMountsDefinition. It either returns a
 * converter-backed info or builds object info. The object info's creator fills each property from
 * a positional argument array, and property and parameter metadata come from
 * BattleEffectMountsDefinitionPropInit and BattleEffectMountsDefinitionCtorParamInit.
 */
#pragma warning disable CS0618 // Suppress CS0618: Type or member is obsolete
using System;
using Game.Content;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each entry describes one argument slot, and its Position is the slot's index in the
        /// argument array used to construct a missile definition. Positions run from 0 to 15
        /// without gaps, so inserting or reordering an entry means renumbering every later one.
        /// IsMemberInitializer true marks each slot as a value assigned to a property of that name
        /// rather than to a real constructor parameter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleEffectMissileDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // JSON property names are matched to slots through these Name values, so
                // "TrailSamples" binds to slot 0 and is read as an int.
                Name = "TrailSamples",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailOpacity",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailExpansion",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailDrift",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailRepeats",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailPuffTextureIds",
                ParameterType = typeof(string[]),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailPuffStep",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailPuffSize",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailPuffSpread",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TrailPuffOpacity",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "HotSeconds",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CoreWidth",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ExhaustDiamonds",
                ParameterType = typeof(int),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ExhaustColor",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ImpactJetLength",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ImpactJetSeconds",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
        /// <summary>
        /// The typed info is resolved once per context instance and then kept in the backing field,
        /// so later reads skip the options lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectMountsDefinition> BattleEffectMountsDefinition
        {
            // The cast assumes the options return a typed JsonTypeInfo for this exact type; any
            // other info object makes the cast throw.
            get => _BattleEffectMountsDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectMountsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectMountsDefinition));
        }

        /// <summary>
        /// Runs when the options need info for BattleEffectMountsDefinition, and builds that info
        /// for the given options object.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectMountsDefinition> Create_BattleEffectMountsDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options hold a custom converter for this type, that converter's info is
            // used as it stands, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectMountsDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleEffectMountsDefinition>? jsonTypeInfo))
            {
                // ObjectCreator is null, so a parameterless creation path is never used and
                // deserialization always goes through the argument array. As an example, a JSON
                // value read into slot 12 is unboxed as float and assigned to TraverseDegrees, and
                // slot 19 becomes BayTextureId as a string. If a slot's order disagreed with its
                // parameter metadata, the unboxing casts would throw. The attribute provider looks
                // up a public or non-public parameterless instance constructor.
                JsonObjectInfoValues<global::Game.Content.BattleEffectMountsDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectMountsDefinition() { TurretModuleIds = (string[])args[0], GuardModuleIds = (string[])args[1], BroadsideModuleIds = (string[])args[2], ForeModuleIds = (string[])args[3], LauncherModuleIds = (string[])args[4], TurretScale = (global::Game.Content.FloatRangeDefinition)args[5], GuardScale = (global::Game.Content.FloatRangeDefinition)args[6], BroadsideScale = (global::Game.Content.FloatRangeDefinition)args[7], ForeScale = (global::Game.Content.FloatRangeDefinition)args[8], ShieldScale = (global::Game.Content.FloatRangeDefinition)args[9], KitScale = (global::Game.Content.FloatRangeDefinition)args[10], TurnDegreesPerSecond = (global::Game.Content.FloatRangeDefinition)args[11], TraverseDegrees = (float)args[12], Inset = (float)args[13], MinimumPixels = (float)args[14], WreckBrightness = (float)args[15], WreckTiltDegrees = (float)args[16], StoppedFlickerHertz = (float)args[17], StoppedBrightness = (float)args[18], BayTextureId = (string)args[19], BayColor = (global::Game.Content.ColorDefinition)args[20], BaySize = (float)args[21], BayOpacity = (float)args[22] },
                    PropertyMetadataInitializer = _ => BattleEffectMountsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectMountsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectMountsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BattleEffectMountsDefinitionSerializeHandler
                };

                // The object info is combined with the options to produce the typed metadata that
                // serialization and deserialization use for this type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectMountsDefinition>(options, objectInfo);
                // A null value sets no number handling on the type itself, so the options' number
                // handling applies to its numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so converter-backed and object-built infos alike record
            // this context as their resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
