/*
 * Describes and writes JSON for skirmish guard rules, skirmish hordes and arrays of hordes inside
 * a System.Text.Json serializer context. Public type-info properties resolve lazily through
 * Options.GetTypeInfo and cache their result. The Create_ methods either reuse a custom converter
 * registered on the options or assemble object or array metadata from the property,
 * constructor-parameter and serialize-handler delegates defined here. The serialize handlers write
 * camelCase names from shared pre-encoded PropName fields and throw a JsonException as soon as a
 * non-nullable reference member is null. For hordes, reading builds each instance through one
 * object initializer whose argument indices must match the constructor-parameter table.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes one guard-rules object member by member in a fixed order. The order is nameKey,
        /// the two squadron ranges, the level and defence counts, defenceSquadronId, defenceShips,
        /// leashMeters, platformLengthMeters, mostPosts, the fleet shares, the growth and raid
        /// timing ranges, the raid numbers, raidHoldSeconds and finally the bounty fields.
        /// Value-type members go straight to WriteNumber. Reference members are null-checked first,
        /// then written as strings or handed to the IntRange or FloatRange handlers.
        /// </summary>
        private void SkirmishGuardRulesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishGuardRulesDefinition value)
        {
            // Always throws a JsonException that names the JSON property and the declaring type.
            // Because it never returns, the else branches below are the only paths that write each
            // reference member. Members written before the throw stay in the writer's output up to
            // that point.
            void ThrowPropertyNullException(string propertyName)
                => throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishGuardRulesDefinition"));

            // A null record becomes the JSON literal null instead of an object, and nothing more
            // is written for it.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each path that does not throw pairs this with the WriteEndObject at the end of the
            // method.
            writer.WriteStartObject();

            // A null NameKey throws rather than writing "nameKey": null. A value such as
            // "ui.guard" is written as "nameKey":"ui.guard".
            string? valueNameKey = value.NameKey;
            if (valueNameKey is null)
                ThrowPropertyNullException("nameKey");
            else
                writer.WriteString(PropName_nameKey, valueNameKey);

            // Range members are written as a property name followed by a nested object from
            // IntRangeDefinitionSerializeHandler, so that handler, not this one, decides the
            // range's own layout.
            global::Game.Content.IntRangeDefinition? valuePrizeSquadrons = value.PrizeSquadrons;
            if (valuePrizeSquadrons is null)
                ThrowPropertyNullException("prizeSquadrons");
            else
            {
                writer.WritePropertyName(PropName_prizeSquadrons);
                IntRangeDefinitionSerializeHandler(writer, valuePrizeSquadrons);
            }

            // gapSquadrons follows the same required-range rule as prizeSquadrons and is written
            // right after it.
            global::Game.Content.IntRangeDefinition? valueGapSquadrons = value.GapSquadrons;
            if (valueGapSquadrons is null)
                ThrowPropertyNullException("gapSquadrons");
            else
            {
                writer.WritePropertyName(PropName_gapSquadrons);
                IntRangeDefinitionSerializeHandler(writer, valueGapSquadrons);
            }

            // Int and float members cannot be null, so they skip the null check and become bare
            // JSON numbers. For example, a PrizeLevel of 3 is written as "prizeLevel":3.
            writer.WriteNumber(PropName_prizeLevel, value.PrizeLevel);
            writer.WriteNumber(PropName_gapLevel, value.GapLevel);
            writer.WriteNumber(PropName_prizeDefences, value.PrizeDefences);
            writer.WriteNumber(PropName_gapDefences, value.GapDefences);

            // defenceSquadronId follows the same required-string rule as nameKey.
            string? valueDefenceSquadronId = value.DefenceSquadronId;
            if (valueDefenceSquadronId is null)
                ThrowPropertyNullException("defenceSquadronId");
            else
                writer.WriteString(PropName_defenceSquadronId, valueDefenceSquadronId);

            // defenceShips is an int and leashMeters a float. Neither is range-checked here, so
            // zero or negative values are written unchanged.
            writer.WriteNumber(PropName_defenceShips, value.DefenceShips);
            writer.WriteNumber(PropName_leashMeters, value.LeashMeters);

            // This and each later FloatRangeDefinition member gets its own null check and is then
            // written as a nested object by FloatRangeDefinitionSerializeHandler.
            global::Game.Content.FloatRangeDefinition? valuePlatformLengthMeters = value.PlatformLengthMeters;
            if (valuePlatformLengthMeters is null)
                ThrowPropertyNullException("platformLengthMeters");
            else
            {
                writer.WritePropertyName(PropName_platformLengthMeters);
                FloatRangeDefinitionSerializeHandler(writer, valuePlatformLengthMeters);
            }

            // mostPosts is an int. The two fleet-share floats after it are written as given, with
            // no clamping to any interval.
            writer.WriteNumber(PropName_mostPosts, value.MostPosts);
            writer.WriteNumber(PropName_prizeFleetShare, value.PrizeFleetShare);
            writer.WriteNumber(PropName_gapFleetShare, value.GapFleetShare);

            // growthSeconds is a required float range, written between the fleet shares and the
            // raid timing ranges.
            global::Game.Content.FloatRangeDefinition? valueGrowthSeconds = value.GrowthSeconds;
            if (valueGrowthSeconds is null)
                ThrowPropertyNullException("growthSeconds");
            else
            {
                writer.WritePropertyName(PropName_growthSeconds);
                FloatRangeDefinitionSerializeHandler(writer, valueGrowthSeconds);
            }

            // First and last raid timing are separate ranges written in that order; nothing here
            // compares one against the other.
            global::Game.Content.FloatRangeDefinition? valueFirstRaidSeconds = value.FirstRaidSeconds;
            if (valueFirstRaidSeconds is null)
                ThrowPropertyNullException("firstRaidSeconds");
            else
            {
                writer.WritePropertyName(PropName_firstRaidSeconds);
                FloatRangeDefinitionSerializeHandler(writer, valueFirstRaidSeconds);
            }

            global::Game.Content.FloatRangeDefinition? valueLastRaidSeconds = value.LastRaidSeconds;
            if (valueLastRaidSeconds is null)
                ThrowPropertyNullException("lastRaidSeconds");
            else
            {
                writer.WritePropertyName(PropName_lastRaidSeconds);
                FloatRangeDefinitionSerializeHandler(writer, valueLastRaidSeconds);
            }

            // raidShare, raidReachMeters and raidOdds are floats written verbatim. For example, a
            // RaidOdds of 0.25 appears as "raidOdds":0.25.
            writer.WriteNumber(PropName_raidShare, value.RaidShare);
            writer.WriteNumber(PropName_raidReachMeters, value.RaidReachMeters);
            writer.WriteNumber(PropName_raidOdds, value.RaidOdds);

            // raidHoldSeconds is the last float range in the object; a null value throws after
            // every earlier member has already been written.
            global::Game.Content.FloatRangeDefinition? valueRaidHoldSeconds = value.RaidHoldSeconds;
            if (valueRaidHoldSeconds is null)
                ThrowPropertyNullException("raidHoldSeconds");
            else
            {
                writer.WritePropertyName(PropName_raidHoldSeconds);
                FloatRangeDefinitionSerializeHandler(writer, valueRaidHoldSeconds);
            }

            // The three bounty ints close out the object. They are also the last three entries,
            // positions 21 to 23, in the constructor-parameter table below.
            writer.WriteNumber(PropName_prizeBountyCredits, value.PrizeBountyCredits);
            writer.WriteNumber(PropName_gapBountyCredits, value.GapBountyCredits);
            writer.WriteNumber(PropName_bountySquadrons, value.BountySquadrons);

            // Reached only when every required reference member was non-null, so the object opened
            // at the start is always closed on the success path.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes, for reading, each value that makes up a guard-rules record: its CLR name,
        /// type and Position in the argument array handed to the object creator.
        /// IsMemberInitializer marks every entry as an init-only member set through an object
        /// initializer rather than a true constructor argument. IsNullable false marks none of them
        /// as accepting null. Positions run from 0 to 23 in the same order the serialize handler
        /// writes the members.
        /// </summary>
        private static JsonParameterInfoValues[] SkirmishGuardRulesDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Name repeats the CLR member name NameKey, not the JSON key nameKey that the
                // serialize handler writes.
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PrizeSquadrons",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GapSquadrons",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PrizeLevel",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GapLevel",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PrizeDefences",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GapDefences",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "DefenceSquadronId",
                ParameterType = typeof(string),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "DefenceShips",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "LeashMeters",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PlatformLengthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "MostPosts",
                ParameterType = typeof(int),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PrizeFleetShare",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GapFleetShare",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GrowthSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "FirstRaidSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "LastRaidSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "RaidShare",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "RaidReachMeters",
                ParameterType = typeof(float),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "RaidOdds",
                ParameterType = typeof(float),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "RaidHoldSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "PrizeBountyCredits",
                ParameterType = typeof(int),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "GapBountyCredits",
                ParameterType = typeof(int),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "BountySquadrons",
                ParameterType = typeof(int),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// On the first read this asks Options.GetTypeInfo for SkirmishHordeDefinition and caches
        /// the cast result in the backing field. Later reads return the cached metadata without
        /// another lookup.
        /// </summary>
        public JsonTypeInfo<Game.Content.SkirmishHordeDefinition> SkirmishHordeDefinition =>
            _SkirmishHordeDefinition ??= (JsonTypeInfo<Game.Content.SkirmishHordeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishHordeDefinition));

        /// <summary>
        /// Names are encoded once, when the class is initialized, so the handlers can write them
        /// without escaping them again each time. Each name is camelCase, and some, such as
        /// nameKey, are shared by more than one handler.
        /// </summary>
        private static readonly JsonEncodedText PropName_role = JsonEncodedText.Encode("role");
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_descriptionKey = JsonEncodedText.Encode("descriptionKey");
        private static readonly JsonEncodedText PropName_recruitmentIds = JsonEncodedText.Encode("recruitmentIds");
        private static readonly JsonEncodedText PropName_prizeSquadrons = JsonEncodedText.Encode("prizeSquadrons");
        private static readonly JsonEncodedText PropName_gapSquadrons = JsonEncodedText.Encode("gapSquadrons");
        private static readonly JsonEncodedText PropName_prizeLevel = JsonEncodedText.Encode("prizeLevel");
        private static readonly JsonEncodedText PropName_gapLevel = JsonEncodedText.Encode("gapLevel");
        private static readonly JsonEncodedText PropName_prizeDefences = JsonEncodedText.Encode("prizeDefences");
        private static readonly JsonEncodedText PropName_gapDefences = JsonEncodedText.Encode("gapDefences");
        private static readonly JsonEncodedText PropName_defenceSquadronId = JsonEncodedText.Encode("defenceSquadronId");
        private static readonly JsonEncodedText PropName_defenceShips = JsonEncodedText.Encode("defenceShips");
        private static readonly JsonEncodedText PropName_leashMeters = JsonEncodedText.Encode("leashMeters");
        private static readonly JsonEncodedText PropName_platformLengthMeters = JsonEncodedText.Encode("platformLengthMeters");
        private static readonly JsonEncodedText PropName_mostPosts = JsonEncodedText.Encode("mostPosts");
        private static readonly JsonEncodedText PropName_prizeFleetShare = JsonEncodedText.Encode("prizeFleetShare");
        private static readonly JsonEncodedText PropName_gapFleetShare = JsonEncodedText.Encode("gapFleetShare");
        private static readonly JsonEncodedText PropName_growthSeconds = JsonEncodedText.Encode("growthSeconds");
        private static readonly JsonEncodedText PropName_firstRaidSeconds = JsonEncodedText.Encode("firstRaidSeconds");
        private static readonly JsonEncodedText PropName_lastRaidSeconds = JsonEncodedText.Encode("lastRaidSeconds");
        private static readonly JsonEncodedText PropName_raidShare = JsonEncodedText.Encode("raidShare");
        private static readonly JsonEncodedText PropName_raidReachMeters = JsonEncodedText.Encode("raidReachMeters");
        private static readonly JsonEncodedText PropName_raidOdds = JsonEncodedText.Encode("raidOdds");
        private static readonly JsonEncodedText PropName_raidHoldSeconds = JsonEncodedText.Encode("raidHoldSeconds");
        private static readonly JsonEncodedText PropName_prizeBountyCredits = JsonEncodedText.Encode("prizeBountyCredits");
        private static readonly JsonEncodedText PropName_gapBountyCredits = JsonEncodedText.Encode("gapBountyCredits");
        private static readonly JsonEncodedText PropName_bountySquadrons = JsonEncodedText.Encode("bountySquadrons");
        /// <summary>
        /// bossRecruitmentId is the last property the horde handler writes.
        /// </summary>
        private static readonly JsonEncodedText PropName_bossRecruitmentId = JsonEncodedText.Encode("bossRecruitmentId");

        /// <summary>
        /// Builds horde metadata for one options instance. If the options carry a custom converter
        /// for the type, the metadata wrapping that converter is kept as is. Otherwise the creator,
        /// property, constructor-parameter and serialize-handler delegates below are bundled into
        /// object metadata. Both paths then stamp this context as the originating resolver.
        /// </summary>
        private JsonTypeInfo<Game.Content.SkirmishHordeDefinition> Create_SkirmishHordeDefinition(JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true only when a converter for this
            // exact type is configured on the options. That lets user converters take precedence
            // over the member-by-member metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishHordeDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishHordeDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances are built only by the parameterized creator.
                // That creator fills the record in one object initializer from args[0] (Id)
                // through args[5] (BossRecruitmentId), matching the Position order in
                // SkirmishHordeDefinitionCtorParamInit. Reordering one side without the other
                // would send values to the wrong members and fail casts, for example a string[]
                // into Role. The attribute-provider factory looks up the parameterless instance
                // constructor by reflection only when it is invoked.
                JsonObjectInfoValues<global::Game.Content.SkirmishHordeDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.SkirmishHordeDefinition() { Id = (string)args[0], NameKey = (string)args[1], DescriptionKey = (string)args[2], Role = (global::Game.Content.FactionRole)args[3], RecruitmentIds = (string[])args[4], BossRecruitmentId = (string)args[5] },
                    PropertyMetadataInitializer = _ => SkirmishHordeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishHordeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishHordeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SkirmishHordeDefinitionSerializeHandler
                };

                // CreateObjectInfo turns the collected values into a JsonTypeInfo bound to these
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling sets no number-handling rule for the type itself, so
                // whatever the options specify applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both paths, including the custom-converter one, so the returned
            // metadata always reports this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds metadata for the six serialized horde members in the same order as the
        /// constructor-parameter table. Each getter casts the boxed instance back to
        /// SkirmishHordeDefinition. Each setter throws InvalidOperationException, because the
        /// properties are init-only and values reach them only through the object-creation
        /// delegate.
        /// </summary>
        private static JsonPropertyInfo[] SkirmishHordeDefinitionPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of member blocks that follow, which fill indices 0
            // to 5 in order.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // JsonPropertyName null means the member carries no explicit rename, so its JSON key
            // comes from PropertyName under the options' naming rules.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds this member to the options; the flags set right after it
            // adjust the finished property object.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // IsRequired makes a payload that omits the id member fail deserialization rather than
            // leaving Id at its default.
            properties[0].IsRequired = true;
            // IsGetNullable and IsSetNullable false declare that null is not an acceptable value
            // to read from or write into this member, in line with the null check in the serialize
            // handler.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // NameKey gets the same required, non-null string treatment as Id.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // DescriptionKey is likewise required and non-null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // Converter null leaves Role's JSON form to whatever converter the options resolve for
            // FactionRole.
            JsonPropertyInfoValues<global::Game.Content.FactionRole> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).Role,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("Role", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionRole), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Role is a value type, so it gets only IsRequired and no nullability flags, unlike
            // the string and array members.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            // Only the array reference is described here; its string elements are handled by the
            // metadata resolved for string[].
            JsonPropertyInfoValues<string[]> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).RecruitmentIds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RecruitmentIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("RecruitmentIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The array itself is required and non-null, but an empty array still satisfies both
            // flags.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.SkirmishHordeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishHordeDefinition)obj).BossRecruitmentId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BossRecruitmentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.SkirmishHordeDefinition).GetProperty("BossRecruitmentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // BossRecruitmentId takes the same required, non-null string treatment as Id, NameKey
            // and DescriptionKey.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // The caller is the PropertyMetadataInitializer delegate in
            // Create_SkirmishHordeDefinition, which ignores its argument and rebuilds this array
            // from the options it captured.
            return properties;
        }

        /// <summary>
        /// Writes one horde as id, nameKey, descriptionKey, role, recruitmentIds and
        /// bossRecruitmentId, in that order. String members must be non-null. Role goes through the
        /// context's FactionRole metadata, and the id list through the string-array handler.
        /// </summary>
        private void SkirmishHordeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishHordeDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
                => throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishHordeDefinition"));

            // Null hordes become null. That includes null elements passed in by the array handler
            // below, which calls this method once per element.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Matched by the WriteEndObject at the end; it is reached only if no required member
            // was null.
            writer.WriteStartObject();

            // A horde whose Id is null throws before anything but the opening brace has been
            // written for it.
            string? valueId = value.Id;
            if (valueId is null)
                ThrowPropertyNullException("id");
            else
                writer.WriteString(PropName_id, valueId);

            string? valueNameKey = value.NameKey;
            if (valueNameKey is null)
                ThrowPropertyNullException("nameKey");
            else
                writer.WriteString(PropName_nameKey, valueNameKey);

            string? valueDescriptionKey = value.DescriptionKey;
            if (valueDescriptionKey is null)
                ThrowPropertyNullException("descriptionKey");
            else
                writer.WriteString(PropName_descriptionKey, valueDescriptionKey);

            // Role needs no null check because it is a value type. Its name is written first, and
            // the value is then serialized through this context's FactionRole metadata, so its
            // JSON form is decided there and not in this method.
            writer.WritePropertyName(PropName_role);
            JsonSerializer.Serialize(writer, value.Role, this.FactionRole);

            // The array reference must be non-null. An empty array passes the check and is handed
            // on to StringArraySerializeHandler like any other.
            string[]? valueRecruitmentIds = value.RecruitmentIds;
            if (valueRecruitmentIds is null)
                ThrowPropertyNullException("recruitmentIds");
            else
            {
                writer.WritePropertyName(PropName_recruitmentIds);
                StringArraySerializeHandler(writer, valueRecruitmentIds);
            }

            // A null BossRecruitmentId throws after the other five members have already been
            // written.
            string? valueBossRecruitmentId = value.BossRecruitmentId;
            if (valueBossRecruitmentId is null)
                ThrowPropertyNullException("bossRecruitmentId");
            else
                writer.WriteString(PropName_bossRecruitmentId, valueBossRecruitmentId);

            // Closes the horde object opened above.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Each Position is the index the creation delegate reads from args, so Id is args[0] and
        /// BossRecruitmentId is args[5]. This table and that delegate must change together.
        /// </summary>
        private static JsonParameterInfoValues[] SkirmishHordeDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Role",
                ParameterType = typeof(global::Game.Content.FactionRole),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "RecruitmentIds",
                ParameterType = typeof(string[]),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "BossRecruitmentId",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Typed metadata for arrays of hordes, fetched through the options and cached on first
        /// access like the single-horde property.
        /// </summary>
        public JsonTypeInfo<Game.Content.SkirmishHordeDefinition[]> SkirmishHordeDefinitionArray =>
            _SkirmishHordeDefinitionArray ??= (JsonTypeInfo<Game.Content.SkirmishHordeDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishHordeDefinition[]));

        /// <summary>
        /// Builds metadata for SkirmishHordeDefinition[]. A custom converter on the options for the
        /// array type takes precedence when there is one.
        /// </summary>
        private JsonTypeInfo<Game.Content.SkirmishHordeDefinition[]> Create_SkirmishHordeDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishHordeDefinition[]>(options, out JsonTypeInfo<global::Game.Content.SkirmishHordeDefinition[]> jsonTypeInfo))
            {
                // ObjectCreator is null. Reading goes through the array handling that
                // CreateArrayInfo supplies, and serialization uses the handler below.
                JsonCollectionInfoValues<global::Game.Content.SkirmishHordeDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = SkirmishHordeDefinitionArraySerializeHandler
                };

                // The element type argument ties this array metadata to SkirmishHordeDefinition,
                // whose own metadata governs each element when reading.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.SkirmishHordeDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a JSON array by calling the single-horde handler on each element, so the
        /// per-element null rules apply. A null element becomes null. A horde with a null required
        /// member throws and ends the write part way through the array.
        /// </summary>
        private void SkirmishHordeDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishHordeDefinition[]? value)
        {
            // A null array is written as null, not as an empty array.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Two hordes produce [{...},{...}], and an empty array produces [] because the loop
            // body never runs.
            writer.WriteStartArray();

            // Index order is kept, so the JSON element order matches the array order exactly.
            for (int i = 0; i < value.Length; i++)
            {
                SkirmishHordeDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Typed metadata for layout definitions, looked up through the options and cached on first
        /// access in the same way as the horde properties.
        /// </summary>
        public JsonTypeInfo<Game.Content.SkirmishLayoutDefinition> SkirmishLayoutDefinition =>
            _SkirmishLayoutDefinition ??= (JsonTypeInfo<Game.Content.SkirmishLayoutDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishLayoutDefinition));
    }
}
