/*
 * Supplies System.Text.Json metadata and a direct writer for RecruitmentDefinition and for arrays
 * of it, as part of the ContentJsonContext resolver. RecruitmentDefinitionPropInit describes all
 * 13 properties: their getters, setters, required flags and nullability.
 * RecruitmentDefinitionCtorParamInit lists the ten init-only members that have to be supplied
 * while an instance is being built from JSON. RecruitmentDefinitionSerializeHandler and
 * RecruitmentDefinitionArraySerializeHandler write straight to a Utf8JsonWriter, using the static
 * pre-encoded camelCase names, and they throw when a non-nullable reference member is null. The
 * public type-info properties resolve their JsonTypeInfo once through Options and cache it in a
 * backing field, so later calls reuse the same instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="ContentJsonContext"/> type.
    /// </summary>
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// These names are escaped and UTF-8 encoded once, when the class is initialised, so each
        /// WriteString or WritePropertyName call that uses them skips escaping. The writer always
        /// emits exactly these camelCase names, so the JSON content files have to use the same
        /// spelling. Renaming a property requires changing its entry here and in the serialize
        /// handler together.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_descriptionKey = global::System.Text.Json.JsonEncodedText.Encode("descriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_squadronId = global::System.Text.Json.JsonEncodedText.Encode("squadronId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cost = global::System.Text.Json.JsonEncodedText.Encode("cost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_resourceCosts = global::System.Text.Json.JsonEncodedText.Encode("resourceCosts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_turns = global::System.Text.Json.JsonEncodedText.Encode("turns");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_upkeepPerTurn = global::System.Text.Json.JsonEncodedText.Encode("upkeepPerTurn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_resourceUpkeep = global::System.Text.Json.JsonEncodedText.Encode("resourceUpkeep");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_requiredResearchId = global::System.Text.Json.JsonEncodedText.Encode("requiredResearchId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_factionIds = global::System.Text.Json.JsonEncodedText.Encode("factionIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_requiredShipyardTier = global::System.Text.Json.JsonEncodedText.Encode("requiredShipyardTier");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_requiresNavalDocks = global::System.Text.Json.JsonEncodedText.Encode("requiresNavalDocks");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_requiredSpecialisationId = global::System.Text.Json.JsonEncodedText.Encode("requiredSpecialisationId");

        /// <summary>
        /// Builds one JsonPropertyInfo per RecruitmentDefinition property from the options it is
        /// given. The array order (Id, SquadronId, DescriptionKey, Cost, ResourceCosts, Turns,
        /// UpkeepPerTurn, ResourceUpkeep, RequiredResearchId, RequiredShipyardTier,
        /// RequiresNavalDocks, RequiredSpecialisationId, FactionIds) is the same order in which
        /// RecruitmentDefinitionSerializeHandler writes them, and the two should be kept in step.
        /// </summary>
        private static JsonPropertyInfo[] RecruitmentDefinitionPropInit(JsonSerializerOptions options)
        {
            // The length has to equal the number of slots filled below: adding a fourteenth
            // property without raising 13 throws IndexOutOfRangeException, and leaving a slot
            // unfilled leaves a null entry in the returned array.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[13];

            // Id is init-only, so its setter only throws with the message shown. Values for
            // init-only members come in through the member-initializer parameters described in
            // RecruitmentDefinitionCtorParamInit. The AttributeProviderFactory looks up the
            // property by reflection only when something asks for its attributes.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            // CreatePropertyInfo combines these values with the options, for example any naming
            // policy or converters they carry, into the descriptor the serializer uses.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A required property has to appear in the JSON: an object without "id" fails
            // deserialization with a JsonException. Marking get and set non-nullable lets the
            // serializer reject a null id when the options enforce nullable annotations.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).SquadronId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SquadronId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("SquadronId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // SquadronId follows the same rules as Id: it must be present and, under enforced
            // nullable annotations, it must not be null when read or written.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // DescriptionKey is declared string? and is neither required nor marked non-nullable,
            // so the JSON may leave it out or set it to null without an error.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            // No flags are set after creation, so the defaults apply: optional and nullable in
            // both directions.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Cost is an int, so only the required flag matters here; nullability flags have no
            // meaning for a value type.
            var info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).Cost,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("Cost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // A recruitment entry without a "cost" key fails to deserialize, unlike an entry
            // missing an optional field.
            properties[3].IsRequired = true;

            // ResourceCosts has a working setter, so unlike the init-only members it is assigned
            // after the object exists. The null-forgiving value! only silences the compiler; a
            // null can still reach the property if nothing rejects it first.
            var info4 = new JsonPropertyInfoValues<global::Game.Content.ResourceAmountDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).ResourceCosts,
                Setter = static (obj, value) => ((global::Game.Content.RecruitmentDefinition)obj).ResourceCosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceCosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("ResourceCosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ResourceAmountDefinition[]), global::System.Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // ResourceCosts is not required, so the key may be missing. When it is present, a JSON
            // null can be rejected on read when nullable annotations are enforced, and the
            // serialize handler always throws when it finds null here.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Turns is an init-only int, set through its member-initializer parameter in the same
            // way as Cost.
            var info5 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).Turns,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Turns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("Turns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Turns must appear in every recruitment entry, otherwise deserialization throws a
            // JsonException.
            properties[5].IsRequired = true;

            var info6 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).UpkeepPerTurn,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpkeepPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("UpkeepPerTurn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            // UpkeepPerTurn is required in the same way as Cost and Turns, so a missing key is an
            // error rather than a silent zero.
            properties[6].IsRequired = true;

            // ResourceUpkeep is set up like ResourceCosts: it has a real setter, it is not
            // required, and it is typed as an array of ResourceAmountDefinition.
            var info7 = new JsonPropertyInfoValues<global::Game.Content.ResourceAmountDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).ResourceUpkeep,
                Setter = static (obj, value) => ((global::Game.Content.RecruitmentDefinition)obj).ResourceUpkeep = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceUpkeep",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("ResourceUpkeep", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ResourceAmountDefinition[]), global::System.Type.EmptyTypes, null),
            };
            // The non-nullable flags match the null check on resourceUpkeep in the serialize
            // handler.
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // RequiredResearchId is an optional nullable string. A missing key and an explicit
            // null are both accepted.
            var info8 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).RequiredResearchId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiredResearchId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("RequiredResearchId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // RequiredShipyardTier is an int that is not marked required, so the JSON may omit it.
            var info9 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).RequiredShipyardTier,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiredShipyardTier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("RequiredShipyardTier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // RequiresNavalDocks is an optional bool with an init-only setter, supplied through
            // its member-initializer parameter.
            var info10 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).RequiresNavalDocks,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiresNavalDocks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("RequiresNavalDocks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            // RequiredSpecialisationId is optional and nullable, like RequiredResearchId.
            var info11 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).RequiredSpecialisationId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiredSpecialisationId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("RequiredSpecialisationId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            // FactionIds is the third property with a real setter. Its elements are strings and
            // are written by StringArraySerializeHandler.
            var info12 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.RecruitmentDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.RecruitmentDefinition)obj).FactionIds,
                Setter = static (obj, value) => ((global::Game.Content.RecruitmentDefinition)obj).FactionIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FactionIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.RecruitmentDefinition).GetProperty("FactionIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Type.EmptyTypes, null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
            // A null FactionIds array is treated as invalid in both directions, which matches the
            // factionIds check in the serialize handler.
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes one RecruitmentDefinition as a JSON object without going through per-property
        /// metadata. A null instance becomes the JSON null literal. Each non-nullable reference
        /// member (id, squadronId, resourceCosts, resourceUpkeep, factionIds) is read into a local
        /// and checked before its name is written. A null among them throws a JsonException after
        /// WriteStartObject has already run.
        /// </summary>
        private void RecruitmentDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.RecruitmentDefinition? value)
        {
            // Marking the helper DoesNotReturn tells flow analysis that each null branch ends
            // there, so the locals count as non-null at the writes that follow.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
            {
                // The message names the camelCase JSON property together with the type name. For
                // example, a null SquadronId produces "The property or field 'squadronId' on type
                // 'RecruitmentDefinition' ...".
                throw new JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "RecruitmentDefinition"));
            }

            // A null definition, for example an element of an array, is written as null instead of
            // throwing.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The getter is read once into a local, so the value that passes the null check is the
            // same one that is written.
            string __value_Id = value.Id;
            if (__value_Id is null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, __value_Id);

            string __value_SquadronId = value.SquadronId;
            if (__value_SquadronId is null)
            {
                ThrowPropertyNullException("squadronId");
            }
            writer.WriteString(PropName_squadronId, __value_SquadronId);

            // Nullable strings go straight to WriteString. When the value is null, Utf8JsonWriter
            // writes "descriptionKey": null, so the key is never left out.
            writer.WriteString(PropName_descriptionKey, value.DescriptionKey);
            // Numbers are written as plain JSON integers. Cost, Turns, UpkeepPerTurn and
            // RequiredShipyardTier all follow this path.
            writer.WriteNumber(PropName_cost, value.Cost);
            var __value_ResourceCosts = value.ResourceCosts;
            if (__value_ResourceCosts is null)
            {
                ThrowPropertyNullException("resourceCosts");
            }
            // The name and the value are written in separate steps: the property name first, then
            // the array handler writes the array as that property's value.
            writer.WritePropertyName(PropName_resourceCosts);
            ResourceAmountDefinitionArraySerializeHandler(writer, __value_ResourceCosts);
            writer.WriteNumber(PropName_turns, value.Turns);
            writer.WriteNumber(PropName_upkeepPerTurn, value.UpkeepPerTurn);
            var __value_ResourceUpkeep = value.ResourceUpkeep;
            if (__value_ResourceUpkeep is null)
            {
                ThrowPropertyNullException("resourceUpkeep");
            }
            writer.WritePropertyName(PropName_resourceUpkeep);
            ResourceAmountDefinitionArraySerializeHandler(writer, __value_ResourceUpkeep);
            // RequiredResearchId and RequiredSpecialisationId are nullable, so each appears in the
            // output either as a string or as null.
            writer.WriteString(PropName_requiredResearchId, value.RequiredResearchId);
            writer.WriteNumber(PropName_requiredShipyardTier, value.RequiredShipyardTier);
            writer.WriteBoolean(PropName_requiresNavalDocks, value.RequiresNavalDocks);
            writer.WriteString(PropName_requiredSpecialisationId, value.RequiredSpecialisationId);
            // FactionIds comes last, matching slot 12 in RecruitmentDefinitionPropInit, so the
            // output ends with "factionIds" before the object is closed.
            var __value_FactionIds = value.FactionIds;
            if (__value_FactionIds is null)
            {
                ThrowPropertyNullException("factionIds");
            }
            writer.WritePropertyName(PropName_factionIds);
            StringArraySerializeHandler(writer, __value_FactionIds);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the ten init-only members that the serializer has to collect from the JSON
        /// before it can create a RecruitmentDefinition. Positions run 0 to 9 without gaps, and
        /// each Name matches a PropertyName in RecruitmentDefinitionPropInit. IsMemberInitializer
        /// marks each one as applied as an object-initializer assignment rather than passed as a
        /// real constructor argument. The three array properties are absent because their setters
        /// are called after creation.
        /// </summary>
        private static JsonParameterInfoValues[] RecruitmentDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsNullable false on Id and SquadronId matches their non-nullable property flags.
                // DescriptionKey, RequiredResearchId and RequiredSpecialisationId are marked
                // nullable below.
                Name = "Id",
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
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Cost",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Turns",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UpkeepPerTurn",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiredResearchId",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiredShipyardTier",
                ParameterType = typeof(int),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiresNavalDocks",
                ParameterType = typeof(bool),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiredSpecialisationId",
                ParameterType = typeof(string),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// The default <see cref="JsonSerializerOptions"/> and its associated components helpers for type <see cref="global::System.Array"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.RecruitmentDefinition[]> RecruitmentDefinitionArray
        {
            // The first call resolves the type info through Options, which consults the resolvers,
            // and stores it in _RecruitmentDefinitionArray. Later calls return the cached
            // instance. The cast relies on Options returning the generic JsonTypeInfo for this
            // exact array type.
            get => _RecruitmentDefinitionArray ??= (JsonTypeInfo<global::Game.Content.RecruitmentDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.RecruitmentDefinition[]));
        }

        /// <summary>
        /// Produces the type info for RecruitmentDefinition[] with the options it is given. If
        /// those options have a runtime custom converter for this array type, that converter's info
        /// is used. Otherwise an array info is built whose fast serialize path is
        /// RecruitmentDefinitionArraySerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.RecruitmentDefinition[]> Create_RecruitmentDefinitionArray(JsonSerializerOptions options)
        {
            // The custom-converter check comes first, so a converter registered at run time
            // overrides the built-in handler without any change here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.RecruitmentDefinition[]>(options, out JsonTypeInfo<global::Game.Content.RecruitmentDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.RecruitmentDefinition[]>
                {
                    // No ObjectCreator is given, which suits an array type: it has no
                    // parameterless constructor.
                    ObjectCreator = null,
                    SerializeHandler = RecruitmentDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // A null NumberHandling means no per-type override, so number handling falls back
                // to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // OriginatingResolver is set on both paths, so the returned info is recorded as coming
            // from this context even when a custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a RecruitmentDefinition array as a JSON array by calling the object handler once
        /// per element. A null array becomes null. Null elements become null entries, because the
        /// object handler writes null for them: [a, null] is written as [{...}, null].
        /// </summary>
        private void RecruitmentDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.RecruitmentDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            // Elements are written by index in array order, and an empty array produces [].
            for (int i = 0; i < value.Length; i++)
            {
                RecruitmentDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// The default <see cref="JsonSerializerOptions"/> and its associated components helpers for type <see cref="global::Game.Content.ResearchBreakthroughDefinition"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.ResearchBreakthroughDefinition> ResearchBreakthroughDefinition
        {
            // Uses the same lazy pattern for ResearchBreakthroughDefinition: the first access
            // resolves through Options and caches the result in _ResearchBreakthroughDefinition.
            get => _ResearchBreakthroughDefinition ??= (JsonTypeInfo<global::Game.Content.ResearchBreakthroughDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ResearchBreakthroughDefinition));
        }
    }
}
