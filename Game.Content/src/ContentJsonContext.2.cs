/*
 * Supplies System.Text.Json contract metadata and direct writers for admiral loyalty, rank and
 * recruitment definitions. Each public type-info property asks Options for the metadata once and
 * caches the result. The Create_ methods build that metadata unless the options supply a custom
 * converter for the type, and they mark this context as the originating resolver. Metadata is
 * built from a creator that takes an argument array, per-property metadata and
 * constructor-parameter metadata. The serialize handlers write objects straight to a
 * Utf8JsonWriter with pre-encoded camelCase names, reuse the IntRangeDefinition and element
 * handlers for nested values, and throw JsonException when a non-nullable reference member is
 * null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#pragma warning disable CA1512, CA1305, SA1204, SA1649

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Names are encoded once and shared by every serialize handler below, so each write skips
        /// escaping work. These camelCase spellings are exactly what the handlers emit, separately
        /// from the PascalCase PropertyName values in the metadata.
        /// </summary>
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey", encoder: null);
        private static readonly JsonEncodedText PropName_victory = JsonEncodedText.Encode("victory", encoder: null);
        private static readonly JsonEncodedText PropName_defeat = JsonEncodedText.Encode("defeat", encoder: null);
        private static readonly JsonEncodedText PropName_rankUp = JsonEncodedText.Encode("rankUp", encoder: null);
        private static readonly JsonEncodedText PropName_passedOver = JsonEncodedText.Encode("passedOver", encoder: null);
        private static readonly JsonEncodedText PropName_dismissed = JsonEncodedText.Encode("dismissed", encoder: null);
        private static readonly JsonEncodedText PropName_dismissalWitness = JsonEncodedText.Encode("dismissalWitness", encoder: null);
        private static readonly JsonEncodedText PropName_rivalPerTurn = JsonEncodedText.Encode("rivalPerTurn", encoder: null);
        private static readonly JsonEncodedText PropName_disloyalWarning = JsonEncodedText.Encode("disloyalWarning", encoder: null);
        private static readonly JsonEncodedText PropName_defection = JsonEncodedText.Encode("defection", encoder: null);
        private static readonly JsonEncodedText PropName_defectionChancePerMille = JsonEncodedText.Encode("defectionChancePerMille", encoder: null);
        private static readonly JsonEncodedText PropName_afterDefection = JsonEncodedText.Encode("afterDefection", encoder: null);
        private static readonly JsonEncodedText PropName_historyTurns = JsonEncodedText.Encode("historyTurns", encoder: null);
        private static readonly JsonEncodedText PropName_experience = JsonEncodedText.Encode("experience", encoder: null);

        /// <summary>
        /// Writes one JSON object in a fixed order: six nested ranges, then four integers, then
        /// AfterDefection and HistoryTurns. A null definition becomes a JSON null. A null range
        /// member throws partway through, after WriteStartObject, which leaves the writer with an
        /// object still open.
        /// </summary>
        private void AdmiralLoyaltyDefinitionSerializeHandler(Utf8JsonWriter writer, AdmiralLoyaltyDefinition value)
        {
            // Reports the camelCase JSON name together with the type name, for example "victory"
            // on "AdmiralLoyaltyDefinition", so the message points at the member as it appears in
            // the output.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn\'t allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralLoyaltyDefinition"));
            }
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            {
                // The getter is read once into a local so that the null check and the nested write
                // see the same instance.
                IntRangeDefinition __value_Victory = value.Victory;
                if (__value_Victory is null)
                {
                    ThrowPropertyNullException("victory");
                }
                
                writer.WritePropertyName(PropName_victory);
                // The nested range is written by its own handler as a complete object. The
                // property name must be written first, or the writer would reject a value inside
                // an object.
                IntRangeDefinitionSerializeHandler(writer, __value_Victory);
            }
            {
                IntRangeDefinition __value_Defeat = value.Defeat;
                if (__value_Defeat is null)
                {
                    ThrowPropertyNullException("defeat");
                }
                
                writer.WritePropertyName(PropName_defeat);
                IntRangeDefinitionSerializeHandler(writer, __value_Defeat);
            }
            {
                IntRangeDefinition __value_RankUp = value.RankUp;
                if (__value_RankUp is null)
                {
                    ThrowPropertyNullException("rankUp");
                }
                
                writer.WritePropertyName(PropName_rankUp);
                IntRangeDefinitionSerializeHandler(writer, __value_RankUp);
            }
            {
                IntRangeDefinition __value_PassedOver = value.PassedOver;
                if (__value_PassedOver is null)
                {
                    ThrowPropertyNullException("passedOver");
                }
                
                writer.WritePropertyName(PropName_passedOver);
                IntRangeDefinitionSerializeHandler(writer, __value_PassedOver);
            }
            {
                IntRangeDefinition __value_Dismissed = value.Dismissed;
                if (__value_Dismissed is null)
                {
                    ThrowPropertyNullException("dismissed");
                }
                
                writer.WritePropertyName(PropName_dismissed);
                IntRangeDefinitionSerializeHandler(writer, __value_Dismissed);
            }
            {
                IntRangeDefinition __value_DismissalWitness = value.DismissalWitness;
                if (__value_DismissalWitness is null)
                {
                    ThrowPropertyNullException("dismissalWitness");
                }
                
                writer.WritePropertyName(PropName_dismissalWitness);
                IntRangeDefinitionSerializeHandler(writer, __value_DismissalWitness);
            }
            // Integer members cannot be null, so they are written directly as JSON numbers. For
            // example, RivalPerTurn 3 produces "rivalPerTurn":3.
            writer.WriteNumber(PropName_rivalPerTurn, value.RivalPerTurn);
            writer.WriteNumber(PropName_disloyalWarning, value.DisloyalWarning);
            writer.WriteNumber(PropName_defection, value.Defection);
            writer.WriteNumber(PropName_defectionChancePerMille, value.DefectionChancePerMille);
            {
                IntRangeDefinition __value_AfterDefection = value.AfterDefection;
                if (__value_AfterDefection is null)
                {
                    ThrowPropertyNullException("afterDefection");
                }
                
                writer.WritePropertyName(PropName_afterDefection);
                IntRangeDefinitionSerializeHandler(writer, __value_AfterDefection);
            }
            writer.WriteNumber(PropName_historyTurns, value.HistoryTurns);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the twelve values a reader collects before it builds an
        /// AdmiralLoyaltyDefinition. Position is the index into the argument array that the type's
        /// creator reads. Reordering an entry without changing the matching cast would send values
        /// to the wrong members or fail the cast. IsMemberInitializer marks each value as set
        /// through an object initializer rather than through a real constructor parameter.
        /// </summary>
        private static JsonParameterInfoValues[] AdmiralLoyaltyDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsNullable false marks this parameter as not accepting null when values are
                // read.
                Name = "Victory",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Defeat",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RankUp",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PassedOver",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Dismissed",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DismissalWitness",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RivalPerTurn",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DisloyalWarning",
                ParameterType = typeof(int),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Defection",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DefectionChancePerMille",
                ParameterType = typeof(int),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "AfterDefection",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "HistoryTurns",
                ParameterType = typeof(int),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<AdmiralRankDefinition> AdmiralRankDefinition
        {
            // The first access resolves the metadata through the options' resolver chain and
            // caches it with ??=, and later accesses return the cached instance. The cast holds
            // because the requested type and the generic argument are the same.
            get => _AdmiralRankDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralRankDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralRankDefinition));
        }

        /// <summary>
        /// Builds rank metadata for Options.GetTypeInfo. If the options already provide a custom
        /// converter for AdmiralRankDefinition, that converter's type info is used and the
        /// construction below is skipped.
        /// </summary>
        private JsonTypeInfo<AdmiralRankDefinition> Create_AdmiralRankDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralRankDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralRankDefinition> jsonTypeInfo))
            {
                // ObjectCreator stays null, so there is no parameterless construction path.
                // Reading collects the member values into an argument array and builds the object
                // in one step through the creator below.
                JsonObjectInfoValues<global::Game.Content.AdmiralRankDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralRankDefinition
                    {
                        // args[0] and args[1] line up with Positions 0 and 1 in
                        // AdmiralRankDefinitionCtorParamInit. The casts throw if the argument
                        // array's order and types ever diverge from that metadata.
                        NameKey = (string)args[0],
                        Experience = (int)args[1]
                    },
                    PropertyMetadataInitializer = _ => AdmiralRankDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralRankDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRankDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AdmiralRankDefinitionSerializeHandler
                };
                
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling here defers to whatever the options specify, instead of
                // fixing a number mode for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // Both branches reach this line, so the type info, including one taken from a custom
            // converter, is tied back to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Creates metadata for NameKey and Experience. Both setters throw because the members are
        /// init-only, so deserialized values must travel through the argument array and the creator
        /// rather than through property assignment.
        /// </summary>
        private static JsonPropertyInfo[] AdmiralRankDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRankDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRankDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRankDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            
            // Array slots follow declaration order: 0 is NameKey and 1 is Experience. The flags
            // set after each CreatePropertyInfo call refine the info that call returned.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A required member means input lacking "NameKey" fails to deserialize. The two
            // nullability flags forbid null on write and on read when the options enforce nullable
            // annotations.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            
            JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRankDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRankDefinition)obj).Experience,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Experience",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRankDefinition).GetProperty("Experience", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Experience is required too, but it needs no nullability flags because an int can
            // never be null.
            properties[1].IsRequired = true;
            
            return properties;
        }

        /// <summary>
        /// Writes a rank as a two-member object. For example, NameKey "rank.captain" with
        /// Experience 500 gives {"nameKey":"rank.captain","experience":500}. A null rank is written
        /// as null, and a null NameKey throws after the object has been opened.
        /// </summary>
        private void AdmiralRankDefinitionSerializeHandler(Utf8JsonWriter writer, AdmiralRankDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn\'t allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralRankDefinition"));
            }
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            {
                string __value_NameKey = value.NameKey;
                if (__value_NameKey is null)
                {
                    ThrowPropertyNullException("nameKey");
                }
                
                // WriteString escapes the value according to the writer's encoder, so keys
                // containing quotes or control characters still produce valid JSON.
                writer.WriteString(PropName_nameKey, __value_NameKey);
            }
            writer.WriteNumber(PropName_experience, value.Experience);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The two entries must stay in the same order as the args indices used by the creator in
        /// Create_AdmiralRankDefinition. Marking both as member initializers matches the
        /// object-initializer form of that creator.
        /// </summary>
        private static JsonParameterInfoValues[] AdmiralRankDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Experience",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<AdmiralRankDefinition[]> AdmiralRankDefinitionArray
        {
            // Caches the array metadata in the same lazy way as the single-object property.
            get => _AdmiralRankDefinitionArray ??= (JsonTypeInfo<global::Game.Content.AdmiralRankDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralRankDefinition[]));
        }

        /// <summary>
        /// Array metadata gets its element handling from the AdmiralRankDefinition type info that
        /// the same options resolve. A custom converter registered for the array type takes
        /// precedence over the construction below.
        /// </summary>
        private JsonTypeInfo<AdmiralRankDefinition[]> Create_AdmiralRankDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<global::Game.Content.AdmiralRankDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.AdmiralRankDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = AdmiralRankDefinitionArraySerializeHandler
                };
                
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.AdmiralRankDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array is written as null, and an empty array as []. Each element goes through the
        /// single-object handler, so a null element becomes null inside the array rather than
        /// throwing.
        /// </summary>
        private void AdmiralRankDefinitionArraySerializeHandler(Utf8JsonWriter writer, AdmiralRankDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartArray();
            // Elements are written in index order, so the output preserves the array order. For
            // example, two ranks produce [{...},{...}].
            for (int i = 0; i < value.Length; i++)
            {
                AdmiralRankDefinitionSerializeHandler(writer, value[i]);
            }
            
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<AdmiralRecruitmentDefinition> AdmiralRecruitmentDefinition
        {
            // Caches recruitment metadata lazily on first access, as the other type-info
            // properties do.
            get => _AdmiralRecruitmentDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralRecruitmentDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralRecruitmentDefinition));
        }

        /// <summary>
        /// Follows the same pattern as the rank method: use the options' custom converter when one
        /// exists, otherwise build object metadata from a creator, property metadata and
        /// constructor-parameter metadata.
        /// </summary>
        private JsonTypeInfo<AdmiralRecruitmentDefinition> Create_AdmiralRecruitmentDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralRecruitmentDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralRecruitmentDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.AdmiralRecruitmentDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralRecruitmentDefinition
                    {
                        // Ten values are read by index. Indices 0–3 are ranges, 4–6 are ints, 7 is
                        // a float, 8 is an array of FactionCreationOfficerRole and 9 is an array
                        // of strings. Each index must match the Position declared for that member
                        // in AdmiralRecruitmentDefinitionCtorParamInit, or the cast fails or
                        // assigns the wrong value.
                        CandidatesPerFaction = (global::Game.Content.IntRangeDefinition)args[0],
                        StartingCandidates = (global::Game.Content.IntRangeDefinition)args[1],
                        ArrivalGapTurns = (global::Game.Content.IntRangeDefinition)args[2],
                        CandidateExperience = (global::Game.Content.IntRangeDefinition)args[3],
                        CostVariationPercent = (int)args[4],
                        RecruitCostPercent = (int)args[5],
                        RankFee = (int)args[6],
                        AppointmentTravelTurns = (float)args[7],
                        Roles = (global::Game.Content.FactionCreationOfficerRole[])args[8],
                        PortraitSprites = (string[])args[9]
                    },
                    PropertyMetadataInitializer = _ => AdmiralRecruitmentDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralRecruitmentDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRecruitmentDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AdmiralRecruitmentDefinitionSerializeHandler
                };
                
                // Once created, the type info is completed by the same two steps as the rank
                // metadata: a NumberHandling reset here, and the resolver stamp afterwards.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            
            // Set in both branches, so a type info that comes from a custom converter is also
            // attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
