/*
 * Provides System.Text.Json contract metadata and direct writers for several battle content types
 * as part of the ContentJsonContext resolver. Each public typed property caches the JsonTypeInfo
 * that Options resolves for its type. Each Create_ method either adopts the type info for a custom
 * converter registered at runtime, or builds object metadata from a creator, a property
 * initializer, optional constructor-parameter metadata and a serialize handler. The serialize
 * handlers write straight to a Utf8JsonWriter and nest FloatRangeDefinition values through
 * FloatRangeDefinitionSerializeHandler. They throw JsonException when a non-nullable range is
 * null. The parameter metadata gives each init member a Position equal to its index in the args
 * array the matching creator reads.
 */
#nullable enable annotations
#nullable disable warnings

// Suppress warnings about [Obsolete] member usage in generated code.
#pragma warning disable CS0612, CS0618

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System.Diagnostics.CodeAnalysis;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a BattleSkirmishDefinition field by field. Float members go out through
        /// WriteNumber, and each FloatRangeDefinition member is null-checked and then nested
        /// through FloatRangeDefinitionSerializeHandler. Keys appear in the fixed order of these
        /// calls, from formationSpacing to choiceNoisePercent. A null range throws partway through,
        /// after the start of the object and the earlier keys have already been written.
        /// </summary>
        private void BattleSkirmishDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSkirmishDefinition? value)
        {
            // A null instance is written as the JSON null literal. The method returns before
            // WriteStartObject, so no object is opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The float members need no null check because float is a value type. The PropName_
            // fields supply the keys.
            writer.WriteNumber(PropName_formationSpacing, ((global::Game.Content.BattleSkirmishDefinition)value).FormationSpacing);
            writer.WriteNumber(PropName_driftShare, ((global::Game.Content.BattleSkirmishDefinition)value).DriftShare);
            writer.WriteNumber(PropName_lateralThrustShare, ((global::Game.Content.BattleSkirmishDefinition)value).LateralThrustShare);
            writer.WriteNumber(PropName_strafeDegrees, ((global::Game.Content.BattleSkirmishDefinition)value).StrafeDegrees);
            writer.WriteNumber(PropName_bankDegrees, ((global::Game.Content.BattleSkirmishDefinition)value).BankDegrees);
            // Each range is read into a local once, so the getter runs a single time and the same
            // reference is both checked and written.
            global::Game.Content.FloatRangeDefinition? __value_PilotVariationPercent = ((global::Game.Content.BattleSkirmishDefinition)value).PilotVariationPercent;
            if (__value_PilotVariationPercent == null)
            {
                // ThrowPropertyNullException is marked DoesNotReturn, so flow analysis treats the
                // local as non-null after this check. The name passed is the camel-case key, so
                // the error names the JSON property, not the C# one.
                ThrowPropertyNullException("pilotVariationPercent");
            }
            // The key is written on its own because the nested handler writes only the value.
            // These two calls together form one key/value pair and must stay adjacent.
            writer.WritePropertyName(PropName_pilotVariationPercent);
            // Delegates to the sibling handler in this context instead of going through
            // JsonSerializer, so the nested range is written the same direct way.
            FloatRangeDefinitionSerializeHandler(writer, __value_PilotVariationPercent);
            global::Game.Content.FloatRangeDefinition? __value_RetargetSeconds = ((global::Game.Content.BattleSkirmishDefinition)value).RetargetSeconds;
            if (__value_RetargetSeconds == null)
            {
                ThrowPropertyNullException("retargetSeconds");
            }
            writer.WritePropertyName(PropName_retargetSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_RetargetSeconds);
            // These two floats sit between the range blocks. The position of each call here, not
            // anything in the metadata, decides where the key appears in the written JSON.
            writer.WriteNumber(PropName_guardRangeShare, ((global::Game.Content.BattleSkirmishDefinition)value).GuardRangeShare);
            writer.WriteNumber(PropName_runShare, ((global::Game.Content.BattleSkirmishDefinition)value).RunShare);
            global::Game.Content.FloatRangeDefinition? __value_OrbitRange = ((global::Game.Content.BattleSkirmishDefinition)value).OrbitRange;
            if (__value_OrbitRange == null)
            {
                ThrowPropertyNullException("orbitRange");
            }
            writer.WritePropertyName(PropName_orbitRange);
            FloatRangeDefinitionSerializeHandler(writer, __value_OrbitRange);
            global::Game.Content.FloatRangeDefinition? __value_OrbitSpeedShare = ((global::Game.Content.BattleSkirmishDefinition)value).OrbitSpeedShare;
            if (__value_OrbitSpeedShare == null)
            {
                ThrowPropertyNullException("orbitSpeedShare");
            }
            writer.WritePropertyName(PropName_orbitSpeedShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_OrbitSpeedShare);
            global::Game.Content.FloatRangeDefinition? __value_WeaveShare = ((global::Game.Content.BattleSkirmishDefinition)value).WeaveShare;
            if (__value_WeaveShare == null)
            {
                ThrowPropertyNullException("weaveShare");
            }
            writer.WritePropertyName(PropName_weaveShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_WeaveShare);
            global::Game.Content.FloatRangeDefinition? __value_WeaveSeconds = ((global::Game.Content.BattleSkirmishDefinition)value).WeaveSeconds;
            if (__value_WeaveSeconds == null)
            {
                ThrowPropertyNullException("weaveSeconds");
            }
            writer.WritePropertyName(PropName_weaveSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_WeaveSeconds);
            // Same check-then-write sequence as the ranges above. Reordering these blocks changes
            // only the key order in the output.
            global::Game.Content.FloatRangeDefinition? __value_RunBreakShare = ((global::Game.Content.BattleSkirmishDefinition)value).RunBreakShare;
            if (__value_RunBreakShare == null)
            {
                ThrowPropertyNullException("runBreakShare");
            }
            writer.WritePropertyName(PropName_runBreakShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_RunBreakShare);
            global::Game.Content.FloatRangeDefinition? __value_RunExtendShare = ((global::Game.Content.BattleSkirmishDefinition)value).RunExtendShare;
            if (__value_RunExtendShare == null)
            {
                ThrowPropertyNullException("runExtendShare");
            }
            writer.WritePropertyName(PropName_runExtendShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_RunExtendShare);
            // choiceNoisePercent is the last key. WriteEndObject closes the object opened at the
            // top and must stay paired with it, or the writer's nesting goes out of balance.
            writer.WriteNumber(PropName_choiceNoisePercent, ((global::Game.Content.BattleSkirmishDefinition)value).ChoiceNoisePercent);
            writer.WriteEndObject();

            // Local throw helper for the null checks above. DoesNotReturn lets the compiler know
            // that each failed check ends the path.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
            {
                // The type name in the message is a fixed string, so it does not follow a rename
                // of the class.
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSkirmishDefinition"));
            }
        }

        /// <summary>
        /// Describes the sixteen init members of BattleSkirmishDefinition for deserialization.
        /// Position 0 to 15 is the index in the args array handed to the type's parameterized
        /// creator, so these entries and that creator must use the same numbering.
        /// IsMemberInitializer = true marks each value as one assigned in an object initializer
        /// rather than passed to a real constructor parameter. IsNullable = false on the seven
        /// FloatRangeDefinition entries declares that they do not accept null.
        /// </summary>
        private static JsonParameterInfoValues[] BattleSkirmishDefinitionCtorParamInit() => [
            new()
            {
                Name = "FormationSpacing",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DriftShare",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "LateralThrustShare",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "StrafeDegrees",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "BankDegrees",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PilotVariationPercent",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RetargetSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "GuardRangeShare",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RunShare",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "OrbitRange",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "OrbitSpeedShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "WeaveShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "WeaveSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RunBreakShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RunExtendShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ChoiceNoisePercent",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true
            }
        ];

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the type "<see cref="global::Game.Content.BattleSquadronOptionsDefinition"/>".
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleSquadronOptionsDefinition> BattleSquadronOptionsDefinition
        {
            // Lazy cache. On the first call it asks Options for the
            // BattleSquadronOptionsDefinition metadata and casts it to the generic JsonTypeInfo.
            // Later calls return the stored field without another lookup.
            get => field ??= (JsonTypeInfo<global::Game.Content.BattleSquadronOptionsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSquadronOptionsDefinition));
        }

        /// <summary>
        /// Builds the contract for BattleSquadronOptionsDefinition. Here the instance comes from
        /// the parameterless constructor and is then filled through the property setters from
        /// BattleSquadronOptionsDefinitionPropInit, while writing goes through
        /// BattleSquadronOptionsDefinitionSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.BattleSquadronOptionsDefinition> Create_BattleSquadronOptionsDefinition(JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true when the options carry a
            // converter for this type. That type info is then used as it is, and none of the
            // object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSquadronOptionsDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleSquadronOptionsDefinition> jsonTypeInfo))
            {
                // PropertyMetadataInitializer is a lambda that captures options, so the property
                // array is created only when the serializer asks for it.
                // ConstructorAttributeProviderFactory finds the parameterless instance
                // constructor, public or not, by reflection.
                JsonObjectInfoValues<global::Game.Content.BattleSquadronOptionsDefinition> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Game.Content.BattleSquadronOptionsDefinition(),

                    PropertyMetadataInitializer = _ => BattleSquadronOptionsDefinitionPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleSquadronOptionsDefinitionSerializeHandler
                };

                // CreateObjectInfo combines the creator, property initializer and serialize
                // handler into one JsonTypeInfo tied to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves number handling to the options, so a
                // JsonNumberHandling set there also applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both paths, including the custom-converter one, so the returned type info
            // always records this context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Creates the six property descriptors at indexes 0 to 5. Every entry is a public,
        /// non-virtual property with no converter override, no ignore condition and no explicit
        /// JSON name, so the converter and naming come from the options.
        /// </summary>
        private static JsonPropertyInfo[] BattleSquadronOptionsDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // Getter and Setter are static lambdas that cast the object to
            // BattleSquadronOptionsDefinition. Any other instance type fails that cast with
            // InvalidCastException.
            var info0 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).CheckSeconds,
                Setter = static (obj, value) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).CheckSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CheckSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("CheckSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // CreatePropertyInfo binds the descriptor to options. With Converter null, the float
            // converter comes from the options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).RecoverBelowPercent,
                Setter = static (obj, value) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).RecoverBelowPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RecoverBelowPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("RecoverBelowPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).RecoverUntilPercent,
                Setter = static (obj, value) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).RecoverUntilPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RecoverUntilPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("RecoverUntilPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).EngageRangePercent,
                Setter = static (obj, value) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).EngageRangePercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EngageRangePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("EngageRangePercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // EvadeReachPercent is the only float? member here, so its descriptor is typed on
            // Nullable<float>. A JSON null can be read into it, whereas a null for the plain float
            // members fails to read.
            var info4 = new JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).EvadeReachPercent,
                Setter = static (obj, value) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).EvadeReachPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EvadeReachPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("EvadeReachPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float?), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // EvadeReachShare has a getter but Setter = null. It is read for output, but
            // deserialization has no setter through which to assign it.
            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSquadronOptionsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSquadronOptionsDefinition)obj).EvadeReachShare,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EvadeReachShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSquadronOptionsDefinition).GetProperty("EvadeReachShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes the six squadron values in the same order as the descriptor array. A null
        /// instance becomes JSON null.
        /// </summary>
        private void BattleSquadronOptionsDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSquadronOptionsDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The four plain floats need no null handling and go straight out as numbers.
            writer.WriteNumber(PropName_checkSeconds, ((global::Game.Content.BattleSquadronOptionsDefinition)value).CheckSeconds);
            writer.WriteNumber(PropName_recoverBelowPercent, ((global::Game.Content.BattleSquadronOptionsDefinition)value).RecoverBelowPercent);
            writer.WriteNumber(PropName_recoverUntilPercent, ((global::Game.Content.BattleSquadronOptionsDefinition)value).RecoverUntilPercent);
            writer.WriteNumber(PropName_engageRangePercent, ((global::Game.Content.BattleSquadronOptionsDefinition)value).EngageRangePercent);
            // The nullable member cannot use WriteNumber, so the key is written first. The value
            // then goes through JsonSerializer.Serialize with the NullableSingle type info, which
            // writes either a number or the null literal. The key and the value must stay
            // adjacent.
            writer.WritePropertyName(PropName_evadeReachPercent);
            JsonSerializer.Serialize(writer, ((global::Game.Content.BattleSquadronOptionsDefinition)value).EvadeReachPercent, NullableSingle);
            // EvadeReachShare is written even though it has no setter. In a round trip it appears
            // in the output, but the read side does not store it.
            writer.WriteNumber(PropName_evadeReachShare, ((global::Game.Content.BattleSquadronOptionsDefinition)value).EvadeReachShare);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the type "<see cref="global::Game.Content.BattleStationJumpsAiDefinition"/>".
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleStationJumpsAiDefinition> BattleStationJumpsAiDefinition
        {
            // Same lazy cache as the other typed properties: resolved from Options on the first
            // call and returned from the field afterwards.
            get => field ??= (JsonTypeInfo<global::Game.Content.BattleStationJumpsAiDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleStationJumpsAiDefinition));
        }

        /// <summary>
        /// Unlike the squadron options, this type is built through
        /// ObjectWithParameterizedConstructorCreator. TimeShare is init-only, so its value is
        /// collected into args while reading and assigned in the object initializer when the
        /// instance is created.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.BattleStationJumpsAiDefinition> Create_BattleStationJumpsAiDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleStationJumpsAiDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleStationJumpsAiDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.BattleStationJumpsAiDefinition> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleStationJumpsAiDefinition() { 
                        // args[0] holds the value for the Position 0 entry in
                        // BattleStationJumpsAiDefinitionCtorParamInit. The cast fails if that
                        // entry and this index stop matching.
                        TimeShare = (global::Game.Content.FloatRangeDefinition)args[0]},

                    PropertyMetadataInitializer = _ => BattleStationJumpsAiDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleStationJumpsAiDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleStationJumpsAiDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleStationJumpsAiDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] BattleStationJumpsAiDefinitionPropInit(JsonSerializerOptions options)
        {
            // Only one member, TimeShare, is described for this type.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // The setter throws InvalidOperationException because TimeShare can be set only during
            // initialization. Values from JSON reach it through the parameterized creator instead.
            var info0 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleStationJumpsAiDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleStationJumpsAiDefinition)obj).TimeShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TimeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleStationJumpsAiDefinition).GetProperty("TimeShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // IsRequired makes deserialization fail with JsonException when the input lacks the
            // TimeShare key, instead of creating an instance without a range.
            properties[0].IsRequired = true;
            // Marks TimeShare as not accepting null on either get or set. The serializer enforces
            // these flags when the options respect nullable annotations, and the serialize handler
            // below checks for null on its own in every case.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes one timeShare key with the nested range. As in the skirmish handler, a null
        /// TimeShare throws instead of being written as null.
        /// </summary>
        private void BattleStationJumpsAiDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleStationJumpsAiDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::Game.Content.FloatRangeDefinition? __value_TimeShare = ((global::Game.Content.BattleStationJumpsAiDefinition)value).TimeShare;
            if (__value_TimeShare == null)
            {
                // Throws through the local helper so a null range never reaches
                // FloatRangeDefinitionSerializeHandler.
                ThrowPropertyNullException("timeShare");
            }
            // Key then nested value. The pair must stay together between the start and end of the
            // object.
            writer.WritePropertyName(PropName_timeShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_TimeShare);
            writer.WriteEndObject();

            // Same helper shape as in the skirmish handler, but with this type's name fixed into
            // the message.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleStationJumpsAiDefinition"));
            }
        }

        /// <summary>
        /// Single entry. Position 0 is the args index that the creator in
        /// Create_BattleStationJumpsAiDefinition casts to FloatRangeDefinition.
        /// </summary>
        private static JsonParameterInfoValues[] BattleStationJumpsAiDefinitionCtorParamInit() => [
            new()
            {
                Name = "TimeShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        ];

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the type "<see cref="global::Game.Content.BattleStationJumpsDefinition"/>".
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleStationJumpsDefinition> BattleStationJumpsDefinition
        {
            // Lazy cache of the BattleStationJumpsDefinition type info, resolved from Options once
            // and then kept in the field.
            get => field ??= (JsonTypeInfo<global::Game.Content.BattleStationJumpsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleStationJumpsDefinition));
        }

        /// <summary>
        /// Contract for BattleStationJumpsDefinition. Its three init members, two
        /// FloatRangeDefinition ranges and a nested BattleStationJumpsAiDefinition, are collected
        /// into args during reading and assigned together when the instance is created.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.BattleStationJumpsDefinition> Create_BattleStationJumpsDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleStationJumpsDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleStationJumpsDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.BattleStationJumpsDefinition> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleStationJumpsDefinition() { 
                        // Indexes 0, 1 and 2 map to WaitSeconds, WaitSecondsPerKilometre and Ai.
                        // BattleStationJumpsDefinitionCtorParamInit must give these members the
                        // same Position values, or the casts here receive the wrong values.
                        WaitSeconds = (global::Game.Content.FloatRangeDefinition)args[0],
                        WaitSecondsPerKilometre = (global::Game.Content.FloatRangeDefinition)args[1],
                        Ai = (global::Game.Content.BattleStationJumpsAiDefinition)args[2]},

                    PropertyMetadataInitializer = _ => BattleStationJumpsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleStationJumpsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleStationJumpsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleStationJumpsDefinitionSerializeHandler
                };

                // Combines the creator, the property and parameter initializers and the serialize
                // handler into the final type info for these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null defers number handling to the options, the same as for the other types.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the source of the type info on both paths before returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
