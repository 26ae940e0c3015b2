/*
 * Provides compile-time JSON metadata and fast-path writers for the station facility, function and
 * model definitions, so these types are serialized and deserialized without runtime reflection
 * over their members. The public properties resolve type metadata lazily through the context
 * options, which call the Create_ factories. The factories either defer to a converter registered
 * on the options or build metadata that points back to the handwritten-style serialize handlers in
 * this class. Array handlers loop over their elements and call the element handlers.
 * Deserialization of the object types goes through property and constructor-parameter tables whose
 * positions must match the argument indices used by the object creators.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <summary>
    /// Source-generated JSON serializer context covering all content definition types.
    /// Eliminates reflection-based JSON serialization overhead at runtime.
    /// </summary>
    [JsonSourceGenerationOptions(
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
        AllowDuplicateProperties = false,
        RespectNullableAnnotations = true)]
    [JsonSerializable(typeof(ContentDocument))]
    [JsonSerializable(typeof(ModManifest))]
    [JsonSerializable(typeof(TextDocument))]
    [JsonSerializable(typeof(TextLanguageManifest))]
    [JsonSerializable(typeof(BattleControlKeysDefinition))]
    [JsonSerializable(typeof(ColorGradeFile))]
    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes one facility as a JSON object in a fixed member order, from id through effects,
        /// that readers of the output see. A null facility becomes a JSON null instead of an
        /// object, which is how null slots in a facility array come out.
        /// </summary>
        private void StationFacilityDefinitionSerializeHandler(Utf8JsonWriter writer, StationFacilityDefinition? value)
        {
            // Fails serialization for a non-nullable reference member that holds null at runtime.
            // The DoesNotReturn attribute lets flow analysis treat each later write of that member
            // as non-null.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException($"The property or field '{propertyName}' on type '{"StationFacilityDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            // This null check must come before WriteStartObject, or a null facility would produce
            // an unbalanced object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // From here on, a thrown JsonException leaves the writer inside an unfinished object.
            // For example, a null Effects is only detected after every other member has already
            // been written.
            writer.WriteStartObject();
            // Each non-nullable string is read once into a local, checked, and only then written.
            // This keeps the null check and the write on the same value.
            string id = value.Id;
            if (id == null) { ThrowPropertyNullException("id"); }
            writer.WriteString(PropName_id, id);
            string nameKey = value.NameKey;
            if (nameKey == null) { ThrowPropertyNullException("nameKey"); }
            writer.WriteString(PropName_nameKey, nameKey);
            string descriptionKey = value.DescriptionKey;
            if (descriptionKey == null) { ThrowPropertyNullException("descriptionKey"); }
            writer.WriteString(PropName_descriptionKey, descriptionKey);
            string modelId = value.ModelId;
            if (modelId == null) { ThrowPropertyNullException("modelId"); }
            writer.WriteString(PropName_modelId, modelId);
            string constructionModelId = value.ConstructionModelId;
            if (constructionModelId == null) { ThrowPropertyNullException("constructionModelId"); }
            writer.WriteString(PropName_constructionModelId, constructionModelId);
            // Value-type members (int, bool, and the float ZoneRadiusAdded) cannot be null, so
            // they are written with no check.
            writer.WriteNumber(PropName_cost, value.Cost);
            writer.WriteNumber(PropName_turns, value.Turns);
            writer.WriteNumber(PropName_upkeepPerTurn, value.UpkeepPerTurn);
            // Array members are written as a property name followed by the element handler for the
            // array. They are null-checked like the strings because an array handler would
            // otherwise write a JSON null.
            ResourceAmountDefinition[] resourceCosts = value.ResourceCosts;
            if (resourceCosts == null) { ThrowPropertyNullException("resourceCosts"); }
            writer.WritePropertyName(PropName_resourceCosts);
            ResourceAmountDefinitionArraySerializeHandler(writer, resourceCosts);
            writer.WriteBoolean(PropName_mainRole, value.MainRole);
            writer.WriteBoolean(PropName_majorProject, value.MajorProject);
            writer.WriteBoolean(PropName_headquarters, value.Headquarters);
            writer.WriteBoolean(PropName_freePlacement, value.FreePlacement);
            writer.WriteNumber(PropName_diameter, value.Diameter);
            // The three required-id strings are nullable. WriteString writes a JSON null for a
            // null value, so a facility with no research prerequisite still emits the
            // requiredResearchId member with a null value instead of leaving it out.
            writer.WriteString(PropName_requiredFacilityId, value.RequiredFacilityId);
            writer.WriteString(PropName_requiredResearchId, value.RequiredResearchId);
            writer.WriteString(PropName_requiredResourceId, value.RequiredResourceId);
            writer.WriteNumber(PropName_requiredResourceProduction, value.RequiredResourceProduction);
            writer.WriteNumber(PropName_requiredDevelopment, value.RequiredDevelopment);
            writer.WriteNumber(PropName_incomePercent, value.IncomePercent);
            writer.WriteNumber(PropName_productionPercent, value.ProductionPercent);
            writer.WriteNumber(PropName_constructionPercent, value.ConstructionPercent);
            writer.WriteNumber(PropName_researchPercent, value.ResearchPercent);
            writer.WriteNumber(PropName_navalConstructionPercent, value.NavalConstructionPercent);
            writer.WriteBoolean(PropName_navalDocks, value.NavalDocks);
            writer.WriteNumber(PropName_repairShipsPerTurn, value.RepairShipsPerTurn);
            writer.WriteNumber(PropName_fleetCapacityAdded, value.FleetCapacityAdded);
            writer.WriteNumber(PropName_defence, value.Defence);
            writer.WriteNumber(PropName_reserveTurns, value.ReserveTurns);
            writer.WriteNumber(PropName_holdoutTurns, value.HoldoutTurns);
            writer.WriteNumber(PropName_settlementHoldoutTurns, value.SettlementHoldoutTurns);
            writer.WriteNumber(PropName_zoneRadiusAdded, value.ZoneRadiusAdded);
            writer.WriteBoolean(PropName_specialisation, value.Specialisation);
            // Resource upkeep goes through the same array handler as resource costs, so both lists
            // share one element layout.
            ResourceAmountDefinition[] resourceUpkeep = value.ResourceUpkeep;
            if (resourceUpkeep == null) { ThrowPropertyNullException("resourceUpkeep"); }
            writer.WritePropertyName(PropName_resourceUpkeep);
            ResourceAmountDefinitionArraySerializeHandler(writer, resourceUpkeep);
            // Effects is written last, so an effect that fails to serialize stops the output after
            // every other facility member.
            EffectDefinition[] effects = value.Effects;
            if (effects == null) { ThrowPropertyNullException("effects"); }
            writer.WritePropertyName(PropName_effects);
            EffectDefinitionArraySerializeHandler(writer, effects);
            // Closing the object only after every member keeps the nesting balanced for the array
            // handler that calls this method in a loop.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the facility's constructor-style parameters. Position gives the index into the
        /// argument array used to create an instance during deserialization, and these run from 0
        /// to 30. IsMemberInitializer marks each entry as an init-only member set at creation
        /// rather than a real constructor argument. Only the three required-id strings allow null;
        /// the array members ResourceCosts, ResourceUpkeep and Effects have no entry in this list.
        /// </summary>
        private static JsonParameterInfoValues[] StationFacilityDefinitionCtorParamInit() => [
        new JsonParameterInfoValues { Name = "Id", ParameterType = typeof(string), Position = 0, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "NameKey", ParameterType = typeof(string), Position = 1, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "DescriptionKey", ParameterType = typeof(string), Position = 2, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ModelId", ParameterType = typeof(string), Position = 3, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ConstructionModelId", ParameterType = typeof(string), Position = 4, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "Cost", ParameterType = typeof(int), Position = 5, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "Turns", ParameterType = typeof(int), Position = 6, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "UpkeepPerTurn", ParameterType = typeof(int), Position = 7, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "MainRole", ParameterType = typeof(bool), Position = 8, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "MajorProject", ParameterType = typeof(bool), Position = 9, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "Headquarters", ParameterType = typeof(bool), Position = 10, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "FreePlacement", ParameterType = typeof(bool), Position = 11, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RequiredFacilityId", ParameterType = typeof(string), Position = 12, IsNullable = true, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RequiredResearchId", ParameterType = typeof(string), Position = 13, IsNullable = true, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RequiredResourceId", ParameterType = typeof(string), Position = 14, IsNullable = true, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RequiredResourceProduction", ParameterType = typeof(int), Position = 15, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RequiredDevelopment", ParameterType = typeof(int), Position = 16, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "IncomePercent", ParameterType = typeof(int), Position = 17, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ProductionPercent", ParameterType = typeof(int), Position = 18, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ConstructionPercent", ParameterType = typeof(int), Position = 19, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ResearchPercent", ParameterType = typeof(int), Position = 20, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "NavalConstructionPercent", ParameterType = typeof(int), Position = 21, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "NavalDocks", ParameterType = typeof(bool), Position = 22, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "RepairShipsPerTurn", ParameterType = typeof(int), Position = 23, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "FleetCapacityAdded", ParameterType = typeof(int), Position = 24, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "Defence", ParameterType = typeof(int), Position = 25, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ReserveTurns", ParameterType = typeof(int), Position = 26, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "HoldoutTurns", ParameterType = typeof(int), Position = 27, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "SettlementHoldoutTurns", ParameterType = typeof(int), Position = 28, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "ZoneRadiusAdded", ParameterType = typeof(float), Position = 29, IsNullable = false, IsMemberInitializer = true },
        new JsonParameterInfoValues { Name = "Specialisation", ParameterType = typeof(bool), Position = 30, IsNullable = false, IsMemberInitializer = true }
        ];
        /// <summary>
        /// On first access this resolves the array metadata through Options and stores it in the
        /// backing field; later accesses return the stored instance. The cast holds because the
        /// options resolve this type through the context.
        /// </summary>
        public JsonTypeInfo<StationFacilityDefinition[]> StationFacilityDefinitionArray
        {
            get => _StationFacilityDefinitionArray ??= (JsonTypeInfo<StationFacilityDefinition[]>)Options.GetTypeInfo(typeof(StationFacilityDefinition[]));
        }

        /// <summary>
        /// Builds metadata for facility arrays. When the options carry a converter for this array
        /// type, that converter's metadata is used instead, and the element handler below is
        /// skipped.
        /// </summary>
        private JsonTypeInfo<StationFacilityDefinition[]> Create_StationFacilityDefinitionArray(JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true only when a converter
            // registered on the options applies to the array type. In that case the generated
            // collection metadata is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StationFacilityDefinition[]>(options, out JsonTypeInfo<StationFacilityDefinition[]>? jsonTypeInfo))
            {
                // ObjectCreator is null because the array converter allocates the array itself.
                // The SerializeHandler supplies the loop that writes the elements without
                // per-element metadata lookup.
                JsonCollectionInfoValues<StationFacilityDefinition[]> jsonCollectionInfoValues = new JsonCollectionInfoValues<StationFacilityDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = StationFacilityDefinitionArraySerializeHandler
                };
                // CreateArrayInfo wraps the collection values in metadata that the options can
                // cache and reuse for every facility array.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonCollectionInfoValues);
                // A null NumberHandling leaves number reading and writing to the setting on the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches so metadata from a runtime converter is also traced back to
            // this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a facility array. A null array becomes a JSON null and an empty array becomes [].
        /// Each element, including a null one, goes through the element handler, so a null element
        /// appears as null inside the array.
        /// </summary>
        private void StationFacilityDefinitionArraySerializeHandler(Utf8JsonWriter writer, StationFacilityDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // Elements are written in index order, so the JSON order matches the array order.
            for (int i = 0; i < value.Length; i++)
            {
                StationFacilityDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily caches the function definition metadata in the same way as the facility array
        /// property. The first read triggers Create_StationFunctionDefinition through the options.
        /// </summary>
        public JsonTypeInfo<StationFunctionDefinition> StationFunctionDefinition
        {
            get => _StationFunctionDefinition ??= (JsonTypeInfo<StationFunctionDefinition>)Options.GetTypeInfo(typeof(StationFunctionDefinition));
        }
        /// <summary>
        /// Cached on first access, the same as the other metadata properties. This one resolves the
        /// array form of the function definition.
        /// </summary>
        public JsonTypeInfo<StationFunctionDefinition[]> StationFunctionDefinitionArray
        {
            get => _StationFunctionDefinitionArray ??= (JsonTypeInfo<StationFunctionDefinition[]>)Options.GetTypeInfo(typeof(StationFunctionDefinition[]));
        }

        /// <summary>
        /// Builds object metadata for a function definition, unless a converter registered on the
        /// options takes over for this type.
        /// </summary>
        private JsonTypeInfo<StationFunctionDefinition> Create_StationFunctionDefinition(JsonSerializerOptions options)
        {
            // As with arrays, metadata from a runtime converter replaces everything below,
            // including the fast-path serialize handler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StationFunctionDefinition>(options, out JsonTypeInfo<StationFunctionDefinition>? jsonTypeInfo))
            {
                // ObjectCreator is null, so deserialization has to use the parameterized creator.
                // That creator reads args[0] as Id and args[1] as ModuleIds, the same indices
                // given by the Position values in StationFunctionDefinitionCtorParamInit. Changing
                // one without the other would put values into the wrong members. The property
                // initializer ignores its argument and uses the captured options instead.
                JsonObjectInfoValues<StationFunctionDefinition> objectInfo = new JsonObjectInfoValues<StationFunctionDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StationFunctionDefinition() { Id = (string)args[0], ModuleIds = (string[])args[1] },
                    PropertyMetadataInitializer = _ => StationFunctionDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StationFunctionDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(StationFunctionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StationFunctionDefinitionSerializeHandler
                };

                // The metadata returned here carries the property table, the parameter table and
                // the serialize handler together.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks this context as the resolver that produced the metadata, on both branches.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds read metadata for the two function members. Setters throw because these are
        /// init-only members, which deserialization fills through the parameterized creator
        /// instead.
        /// </summary>
        private static JsonPropertyInfo[] StationFunctionDefinitionPropInit(JsonSerializerOptions options)
        {
            // The array size must equal the number of properties filled below. Each slot is
            // assigned once by index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            // The Getter is used when serializing through metadata rather than the fast-path
            // handler. PropertyName is the CLR name; the JSON name comes from the camel-case
            // policy on the context options.
            JsonPropertyInfoValues<string> propInit0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StationFunctionDefinition),
                Converter = null,
                Getter = static obj => ((StationFunctionDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(StationFunctionDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // IsRequired makes deserialization fail when the JSON object has no id member. For
            // example, {"moduleIds":[]} is rejected.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);
            properties[0].IsRequired = true;
            // With nullable annotations respected, these flags reject an explicit null for id both
            // when reading and when writing through metadata.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // ModuleIds follows the same pattern as Id: it is required, non-nullable in both
            // directions, and filled only by the creator.
            JsonPropertyInfoValues<string[]> propInit1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StationFunctionDefinition),
                Converter = null,
                Getter = static obj => ((StationFunctionDefinition)obj).ModuleIds,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModuleIds",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(StationFunctionDefinition).GetProperty("ModuleIds", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Same required and non-null rules as Id, so {"id":"x"} without moduleIds fails, and
            // so does "moduleIds":null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            return properties;
        }

        /// <summary>
        /// Fast-path writer for a function definition. Its null checks match the non-nullable flags
        /// set in the property table.
        /// </summary>
        private void StationFunctionDefinitionSerializeHandler(Utf8JsonWriter writer, StationFunctionDefinition? value)
        {
            // Reports which member was null, using its camel-case JSON name.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException($"The property or field '{propertyName}' on type '{"StationFunctionDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            string id = value.Id;
            if (id == null) { ThrowPropertyNullException("id"); }
            writer.WriteString(PropName_id, id);
            // The module id list is written through the shared string-array handler after the same
            // null check used for facility arrays.
            string[] moduleIds = value.ModuleIds;
            if (moduleIds == null) { ThrowPropertyNullException("moduleIds"); }
            writer.WritePropertyName(PropName_moduleIds);
            StringArraySerializeHandler(writer, moduleIds);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Parameter table for function definitions. Positions 0 and 1 must match the args indices
        /// read by the creator in Create_StationFunctionDefinition.
        /// </summary>
        private static JsonParameterInfoValues[] StationFunctionDefinitionCtorParamInit() => [
        new JsonParameterInfoValues
        {
            // Name matches the CLR property so the parameter can be paired with its property
            // metadata during deserialization.
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "ModuleIds",
            ParameterType = typeof(string[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        }
        ];

        /// <summary>
        /// Array metadata for function definitions, built the same way as the facility array
        /// metadata, including the fallback to a converter on the options.
        /// </summary>
        private JsonTypeInfo<StationFunctionDefinition[]> Create_StationFunctionDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StationFunctionDefinition[]>(options, out JsonTypeInfo<StationFunctionDefinition[]>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<StationFunctionDefinition[]> jsonCollectionInfoValues = new JsonCollectionInfoValues<StationFunctionDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = StationFunctionDefinitionArraySerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonCollectionInfoValues);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes function definitions in index order. A null array and null elements each become a
        /// JSON null.
        /// </summary>
        private void StationFunctionDefinitionArraySerializeHandler(Utf8JsonWriter writer, StationFunctionDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StationFunctionDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolves and caches the model definition metadata on first access.
        /// </summary>
        public JsonTypeInfo<StationModelDefinition> StationModelDefinition
        {
            get => _StationModelDefinition ??= (JsonTypeInfo<StationModelDefinition>)Options.GetTypeInfo(typeof(StationModelDefinition));
        }

        /// <summary>
        /// Builds object metadata for a model definition. The required-member rule and the
        /// nullable-member rule differ between its two members.
        /// </summary>
        private JsonTypeInfo<StationModelDefinition> Create_StationModelDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StationModelDefinition>(options, out JsonTypeInfo<StationModelDefinition>? jsonTypeInfo))
            {
                // The creator casts args[1] to a nullable string, so a missing or null
                // constructionModelId gives a model with ConstructionModelId set to null. ModelId
                // is read from args[0].
                JsonObjectInfoValues<StationModelDefinition> objectInfo = new JsonObjectInfoValues<StationModelDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StationModelDefinition() { ModelId = (string)args[0], ConstructionModelId = (string?)args[1] },
                    PropertyMetadataInitializer = _ => StationModelDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StationModelDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(StationModelDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StationModelDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
        /// <summary>
        /// Property table for model definitions. Only ModelId carries the required and non-null
        /// settings.
        /// </summary>
        private static JsonPropertyInfo[] StationModelDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            JsonPropertyInfoValues<string> propInit0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StationModelDefinition),
                Converter = null,
                Getter = static obj => ((StationModelDefinition)obj).ModelId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModelId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(StationModelDefinition).GetProperty("ModelId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // ModelId is required and non-null, so {"constructionModelId":"b"} alone fails to
            // deserialize.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // ConstructionModelId gets no IsRequired or nullability flags after creation. Both
            // {"modelId":"a"} and {"modelId":"a","constructionModelId":null} are accepted and
            // leave it null.
            JsonPropertyInfoValues<string> propInit1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StationModelDefinition),
                Converter = null,
                Getter = static obj => ((StationModelDefinition)obj).ConstructionModelId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ConstructionModelId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(StationModelDefinition).GetProperty("ConstructionModelId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Only ModelId needs the extra settings, so this slot is stored as CreatePropertyInfo
            // returns it.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);
            return properties;
        }

        /// <summary>
        /// Writes a model definition. Only ModelId is null-checked, which matches the property
        /// table.
        /// </summary>
        private void StationModelDefinitionSerializeHandler(Utf8JsonWriter writer, StationModelDefinition? value)
        {
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException($"The property or field '{propertyName}' on type '{"StationModelDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            string modelId = value.ModelId;
            if (modelId == null) { ThrowPropertyNullException("modelId"); }
            writer.WriteString(PropName_modelId, modelId);
            // A null ConstructionModelId is written as JSON null rather than omitted, so the
            // output always has both members.
            writer.WriteString(PropName_constructionModelId, value.ConstructionModelId);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0 and 1 match args[0] and args[1] in the model creator. IsNullable is true
        /// only for ConstructionModelId, in line with its nullable cast.
        /// </summary>
        private static JsonParameterInfoValues[] StationModelDefinitionCtorParamInit() => [
        new JsonParameterInfoValues
        {
            // Each Name must match a CLR property in StationModelDefinitionPropInit so the
            // parameter and the property line up.
            Name = "ModelId",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "ConstructionModelId",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
        ];
    }
}
