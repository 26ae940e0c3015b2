/*
 * Supplies System.Text.Json contract metadata and fast-path writers for the stellar style
 * definition types, as part of the ContentJsonContext resolver. The public type-info properties
 * resolve lazily through Options.GetTypeInfo, which reaches the Create_ methods. Each Create_
 * method either adopts the type info of a converter registered at runtime or builds object or
 * array metadata, wiring in a property table, a constructor-parameter table and a serialize
 * handler. Reading builds instances through a creator lambda whose args arrive in
 * constructor-parameter position order, so the per-property setters are never used and throw.
 * Writing emits members in a fixed order and nests into the handlers for string arrays, positions
 * and float ranges.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
    {
        /// <summary>
        /// Writes one StellarAppearanceDefinition as a JSON object: the classId string followed by
        /// eighteen float members, in the same order as the constructor-parameter table below. It
        /// writes directly to the Utf8JsonWriter, without going through per-property metadata.
        /// </summary>
        private void StellarAppearanceDefinitionSerializeHandler(Utf8JsonWriter writer, StellarAppearanceDefinition value)
        {
            // Static local helper that throws JsonException naming the camelCase JSON property, so
            // the error points at the document field rather than the C# property.
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException($"The property or field '{propertyName}' on type 'StellarAppearanceDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
            // Only the object itself may be null, and it is written as a JSON null literal. Null
            // members are rejected below instead.
            if (value == null) { writer.WriteNullValue(); return; }
            writer.WriteStartObject();
            // ClassId is read once into a local so that the value checked for null is the same
            // value that gets written. A null throws after WriteStartObject, leaving the writer
            // inside an unfinished object.
            string __value_classId = value.ClassId;
            if (__value_classId == null) { ThrowPropertyNullException("classId"); }
            writer.WriteString(PropName_classId, __value_classId);
            // Each float goes straight to WriteNumber with no per-property number handling.
            // Utf8JsonWriter refuses non-finite values such as NaN or Infinity by throwing.
            writer.WriteNumber(PropName_flowStrength, value.FlowStrength);
            writer.WriteNumber(PropName_flowSpeed, value.FlowSpeed);
            writer.WriteNumber(PropName_surfaceTiling, value.SurfaceTiling);
            writer.WriteNumber(PropName_surfaceContrast, value.SurfaceContrast);
            writer.WriteNumber(PropName_limbFloor, value.LimbFloor);
            writer.WriteNumber(PropName_limbPower, value.LimbPower);
            writer.WriteNumber(PropName_hotColorBlend, value.HotColorBlend);
            writer.WriteNumber(PropName_cellStrength, value.CellStrength);
            writer.WriteNumber(PropName_cellBias, value.CellBias);
            writer.WriteNumber(PropName_heatStart, value.HeatStart);
            writer.WriteNumber(PropName_heatEnd, value.HeatEnd);
            writer.WriteNumber(PropName_darkHeat, value.DarkHeat);
            writer.WriteNumber(PropName_rimPower, value.RimPower);
            writer.WriteNumber(PropName_rimStrength, value.RimStrength);
            writer.WriteNumber(PropName_phase, value.Phase);
            writer.WriteNumber(PropName_coronaDiameterRatio, value.CoronaDiameterRatio);
            writer.WriteNumber(PropName_coronaIntensity, value.CoronaIntensity);
            writer.WriteNumber(PropName_rotationSpeed, value.RotationSpeed);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor-parameter table for StellarAppearanceDefinition. Position 0 is ClassId and
        /// positions 1 to 18 are floats, and each Position must match the args index the creator
        /// reads. IsMemberInitializer marks these as init-only properties set in an object
        /// initializer, not true constructor arguments. IsNullable false lets
        /// RespectNullableAnnotations reject a JSON null for ClassId.
        /// </summary>
        private static JsonParameterInfoValues[] StellarAppearanceDefinitionCtorParamInit() =>
        [
            new() { Name = "ClassId", ParameterType = typeof(string), Position = 0, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "FlowStrength", ParameterType = typeof(float), Position = 1, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "FlowSpeed", ParameterType = typeof(float), Position = 2, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "SurfaceTiling", ParameterType = typeof(float), Position = 3, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "SurfaceContrast", ParameterType = typeof(float), Position = 4, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "LimbFloor", ParameterType = typeof(float), Position = 5, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "LimbPower", ParameterType = typeof(float), Position = 6, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "HotColorBlend", ParameterType = typeof(float), Position = 7, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "CellStrength", ParameterType = typeof(float), Position = 8, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "CellBias", ParameterType = typeof(float), Position = 9, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "HeatStart", ParameterType = typeof(float), Position = 10, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "HeatEnd", ParameterType = typeof(float), Position = 11, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "DarkHeat", ParameterType = typeof(float), Position = 12, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "RimPower", ParameterType = typeof(float), Position = 13, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "RimStrength", ParameterType = typeof(float), Position = 14, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "Phase", ParameterType = typeof(float), Position = 15, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "CoronaDiameterRatio", ParameterType = typeof(float), Position = 16, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "CoronaIntensity", ParameterType = typeof(float), Position = 17, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "RotationSpeed", ParameterType = typeof(float), Position = 18, IsNullable = false, IsMemberInitializer = true },
        ];


        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public JsonTypeInfo<StellarVariationDefinition> StellarVariationDefinition => _StellarVariationDefinition ??= (JsonTypeInfo<StellarVariationDefinition>)Options.GetTypeInfo(typeof(StellarVariationDefinition));

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public JsonTypeInfo<StellarClassDefinition> StellarClassDefinition => _StellarClassDefinition ??= (JsonTypeInfo<StellarClassDefinition>)Options.GetTypeInfo(typeof(StellarClassDefinition));

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public JsonTypeInfo<StellarClassDefinition[]> StellarClassDefinitionArray => _StellarClassDefinitionArray ??= (JsonTypeInfo<StellarClassDefinition[]>)Options.GetTypeInfo(typeof(StellarClassDefinition[]))!;

        /// <summary>
        /// Builds the contract for StellarVariationDefinition when Options.GetTypeInfo first asks
        /// for it. The result is cached by the StellarVariationDefinition property.
        /// </summary>
        private JsonTypeInfo<StellarVariationDefinition> Create_StellarVariationDefinition(JsonSerializerOptions options)
        {
            // A converter registered for this type in the options at runtime takes precedence. In
            // that case the hand-built object metadata below is skipped, but the resolver is still
            // stamped on the result.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StellarVariationDefinition>(options, out JsonTypeInfo<StellarVariationDefinition> jsonTypeInfo))
            {
                // With ObjectCreator null there is no parameterless path, so instances come only
                // from the parameterized creator. That creator takes twenty args: 0 is the Classes
                // array, 18 is the plain float IlluminationGain, and the rest are
                // FloatRangeDefinition values. For example, a JSON "classes" array lands in
                // args[0] and is cast to StellarClassDefinition[]. The member set differs from the
                // appearance type: it has HeatWidth instead of HeatEnd, no Phase, and adds the
                // illumination members.
                JsonObjectInfoValues<StellarVariationDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StellarVariationDefinition { Classes = (StellarClassDefinition[])args[0], FlowStrength = (FloatRangeDefinition)args[1], FlowSpeed = (FloatRangeDefinition)args[2], SurfaceTiling = (FloatRangeDefinition)args[3], SurfaceContrast = (FloatRangeDefinition)args[4], LimbFloor = (FloatRangeDefinition)args[5], LimbPower = (FloatRangeDefinition)args[6], HotColorBlend = (FloatRangeDefinition)args[7], CellStrength = (FloatRangeDefinition)args[8], CellBias = (FloatRangeDefinition)args[9], HeatStart = (FloatRangeDefinition)args[10], HeatWidth = (FloatRangeDefinition)args[11], DarkHeat = (FloatRangeDefinition)args[12], RimPower = (FloatRangeDefinition)args[13], RimStrength = (FloatRangeDefinition)args[14], CoronaDiameterRatio = (FloatRangeDefinition)args[15], CoronaIntensity = (FloatRangeDefinition)args[16], RotationSpeed = (FloatRangeDefinition)args[17], IlluminationGain = (float)args[18], IlluminationLimits = (FloatRangeDefinition)args[19] },
                    PropertyMetadataInitializer = _ => StellarVariationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StellarVariationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(StellarVariationDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = StellarVariationDefinitionSerializeHandler
                };

                // CreateObjectInfo combines the creator, the lazy property and parameter
                // initializers, and the fast-path handler into one JsonTypeInfo.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling defers to whatever the options specify instead of a
                // per-type override.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches so the type info, including one adopted from a runtime
            // converter, reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same construction as the variation contract, applied to StellarClassDefinition. Here the
        /// creator takes seven args, the property table below has seven entries, and writing uses
        /// the class serialize handler.
        /// </summary>
        private JsonTypeInfo<StellarClassDefinition> Create_StellarClassDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StellarClassDefinition>(options, out JsonTypeInfo<StellarClassDefinition> jsonTypeInfo))
            {
                // Args order: 0 Id, 1 Weight, 2 ModelIds, 3 MinimumColor, 4 MaximumColor, 5
                // Diameter, 6 Brightness. It must agree with StellarClassDefinitionCtorParamInit.
                // A mismatch would make the casts throw InvalidCastException or put a value into
                // the wrong member.
                JsonObjectInfoValues<StellarClassDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StellarClassDefinition { Id = (string)args[0], Weight = (float)args[1], ModelIds = (string[])args[2], MinimumColor = (PositionDefinition)args[3], MaximumColor = (PositionDefinition)args[4], Diameter = (FloatRangeDefinition)args[5], Brightness = (FloatRangeDefinition)args[6] },
                    PropertyMetadataInitializer = _ => StellarClassDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StellarClassDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(StellarClassDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = StellarClassDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds per-property metadata for StellarClassDefinition. Each slot index matches the
        /// constructor position of the same member. Every entry is required, so a document missing
        /// any of the seven properties fails to deserialize. The context also sets
        /// UnmappedMemberHandling.Disallow, so an extra property fails as well.
        /// </summary>
        private static JsonPropertyInfo[] StellarClassDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            {
                // Each entry supplies a getter used for reading values back out. Its setter only
                // throws, because values reach the object through the parameterized creator as
                // init-only members.
                JsonPropertyInfoValues<string> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).Id,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Id",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
                };
                // IsRequired makes a missing "id" an error. IsGetNullable and IsSetNullable false
                // mean that, with RespectNullableAnnotations on, a JSON null for id is rejected
                // when read and a null Id is rejected when written.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<string>(options, info);
                propertyInfo.IsRequired = true;
                propertyInfo.IsGetNullable = false;
                propertyInfo.IsSetNullable = false;
                properties[0] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<float> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).Weight,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Weight",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("Weight", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Type.EmptyTypes, null),
                };
                // Weight is a float, so it is marked required but carries no nullability flags.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<float>(options, info);
                propertyInfo.IsRequired = true;
                properties[1] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<string[]> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).ModelIds,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ModelIds",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("ModelIds", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string[]), Type.EmptyTypes, null),
                };
                // ModelIds gets the same required and non-nullable settings as Id. The array
                // reference may not be null, although this metadata puts no limit on its elements
                // or length.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info);
                propertyInfo.IsRequired = true;
                propertyInfo.IsGetNullable = false;
                propertyInfo.IsSetNullable = false;
                properties[2] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<PositionDefinition> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).MinimumColor,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "MinimumColor",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("MinimumColor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(PositionDefinition), Type.EmptyTypes, null),
                };
                // MinimumColor is marked required only; its entry sets no nullability flags.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, info);
                propertyInfo.IsRequired = true;
                properties[3] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<PositionDefinition> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).MaximumColor,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "MaximumColor",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("MaximumColor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(PositionDefinition), Type.EmptyTypes, null),
                };
                // MaximumColor mirrors MinimumColor: required, with no nullability flags set.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, info);
                propertyInfo.IsRequired = true;
                properties[4] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<FloatRangeDefinition> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).Diameter,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Diameter",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("Diameter", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), Type.EmptyTypes, null),
                };
                // Diameter and Brightness are FloatRangeDefinition references marked required and
                // non-nullable, matching the null checks in the serialize handler.
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info);
                propertyInfo.IsRequired = true;
                propertyInfo.IsGetNullable = false;
                propertyInfo.IsSetNullable = false;
                properties[5] = propertyInfo;
            }

            {
                JsonPropertyInfoValues<FloatRangeDefinition> info = new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(StellarClassDefinition),
                    Converter = null,
                    Getter = static obj => ((StellarClassDefinition)obj).Brightness,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Brightness",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(StellarClassDefinition).GetProperty("Brightness", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), Type.EmptyTypes, null),
                };
                JsonPropertyInfo propertyInfo = JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info);
                propertyInfo.IsRequired = true;
                propertyInfo.IsGetNullable = false;
                propertyInfo.IsSetNullable = false;
                properties[6] = propertyInfo;
            }

            // The array is returned in constructor-position order, index 0 for Id through index 6
            // for Brightness.
            return properties;
        }

        /// <summary>
        /// Writes one StellarClassDefinition object, with members in the same order as the property
        /// table. Nested values are handed to other handlers on this context after their property
        /// name has been written.
        /// </summary>
        private void StellarClassDefinitionSerializeHandler(Utf8JsonWriter writer, StellarClassDefinition value)
        {
            // Same kind of throw helper as the appearance writer, but its message names
            // StellarClassDefinition.
            static void ThrowPropertyNullException(string propertyName) => throw new JsonException($"The property or field '{propertyName}' on type 'StellarClassDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
            // A null object becomes JSON null. The array writer below relies on this for null
            // elements.
            if (value == null) { writer.WriteNullValue(); return; }
            writer.WriteStartObject();
            string __value_id = value.Id;
            if (__value_id == null) { ThrowPropertyNullException("id"); }
            writer.WriteString(PropName_id, __value_id);
            writer.WriteNumber(PropName_weight, value.Weight);
            // ModelIds is checked before its property name is written, so a null throws before the
            // name is emitted. StringArraySerializeHandler then writes the array value that
            // follows the name.
            string[] __value_modelIds = value.ModelIds;
            if (__value_modelIds == null) { ThrowPropertyNullException("modelIds"); }
            writer.WritePropertyName(PropName_modelIds);
            StringArraySerializeHandler(writer, __value_modelIds);
            // The two colour positions are passed straight to PositionDefinitionSerializeHandler
            // with their property names written first: minimumColor, then maximumColor.
            writer.WritePropertyName(PropName_minimumColor);
            PositionDefinitionSerializeHandler(writer, value.MinimumColor);
            writer.WritePropertyName(PropName_maximumColor);
            PositionDefinitionSerializeHandler(writer, value.MaximumColor);
            // Diameter and Brightness each follow the read-once, check, name, delegate pattern.
            // The value is handed to FloatRangeDefinitionSerializeHandler.
            FloatRangeDefinition __value_diameter = value.Diameter;
            if (__value_diameter == null) { ThrowPropertyNullException("diameter"); }
            writer.WritePropertyName(PropName_diameter);
            FloatRangeDefinitionSerializeHandler(writer, __value_diameter);
            FloatRangeDefinition __value_brightness = value.Brightness;
            if (__value_brightness == null) { ThrowPropertyNullException("brightness"); }
            writer.WritePropertyName(PropName_brightness);
            FloatRangeDefinitionSerializeHandler(writer, __value_brightness);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Seven member-initializer entries for StellarClassDefinition, at positions 0 to 6. Their
        /// Name and ParameterType must line up with the creator's args casts and with the property
        /// table.
        /// </summary>
        private static JsonParameterInfoValues[] StellarClassDefinitionCtorParamInit() =>
        [
            new() { Name = "Id", ParameterType = typeof(string), Position = 0, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "Weight", ParameterType = typeof(float), Position = 1, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "ModelIds", ParameterType = typeof(string[]), Position = 2, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "MinimumColor", ParameterType = typeof(PositionDefinition), Position = 3, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "MaximumColor", ParameterType = typeof(PositionDefinition), Position = 4, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "Diameter", ParameterType = typeof(FloatRangeDefinition), Position = 5, IsNullable = false, IsMemberInitializer = true },
            new() { Name = "Brightness", ParameterType = typeof(FloatRangeDefinition), Position = 6, IsNullable = false, IsMemberInitializer = true },
        ];

        /// <summary>
        /// Builds the contract for StellarClassDefinition[], which is the type of
        /// StellarVariationDefinition.Classes. When reading, CreateArrayInfo takes element handling
        /// from the element type info. When writing, the fast-path handler below is used.
        /// </summary>
        private JsonTypeInfo<StellarClassDefinition[]> Create_StellarClassDefinitionArray(JsonSerializerOptions options)
        {
            // As with the object contracts, a converter registered at runtime for the array type
            // replaces this metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StellarClassDefinition[]>(options, out JsonTypeInfo<StellarClassDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<StellarClassDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StellarClassDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array. A null array becomes JSON null instead of an empty
        /// array.
        /// </summary>
        private void StellarClassDefinitionArraySerializeHandler(Utf8JsonWriter writer, StellarClassDefinition?[]? value)
        {
            if (value == null) { writer.WriteNullValue(); return; }
            writer.WriteStartArray();
            // Each element goes through the class handler, so a null element is written as JSON
            // null instead of throwing. For example, [a, null] becomes [{...}, null].
            for (int i = 0; i < value.Length; i++)
            {
                StellarClassDefinitionSerializeHandler(writer, value[i]!);
            }
            writer.WriteEndArray();
        }
    }
}
