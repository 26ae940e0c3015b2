/*
 * Describes two ship content records, ShipSegmentDefinition and ShipSegmentEngineDefinition, plus
 * arrays of the former, to System.Text.Json inside a partial JsonSerializerContext. For each
 * record, a property-initializer method builds JsonPropertyInfo entries with getters and
 * required/nullability flags. A constructor-parameter method lists the same members by position. A
 * serialize handler writes JSON straight to a Utf8JsonWriter using pre-encoded camelCase names.
 * Reading has to go through the positional creator delegate, since every property setter here
 * throws. The cached type-info properties call Options.GetTypeInfo, which reaches the Create_
 * methods that assemble these pieces unless a runtime custom converter for the type takes over.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Pre-encoded JSON property names shared by the serialize handlers below, so each write
        /// skips escaping and UTF-8 encoding. The handlers write these fixed camelCase spellings
        /// directly, while the metadata path builds names from the PascalCase PropertyName values
        /// through the options. Keep each string equal to the name the options produce for its
        /// property, or written JSON will not read back into the same members.
        /// </summary>
        private static readonly JsonEncodedText PropName_role = JsonEncodedText.Encode("role");

        /// <summary>
        /// Used only in ShipSegmentDefinitionSerializeHandler through WritePropertyName, because
        /// the array value after it is written by a separate handler rather than by a name/value
        /// writer call.
        /// </summary>
        private static readonly JsonEncodedText PropName_parts = JsonEncodedText.Encode("parts");

        private static readonly JsonEncodedText PropName_size = JsonEncodedText.Encode("size");

        /// <summary>
        /// Offset and size are written as bare property names; PositionDefinitionSerializeHandler
        /// then writes each nested value.
        /// </summary>
        private static readonly JsonEncodedText PropName_offset = JsonEncodedText.Encode("offset");

        /// <summary>
        /// Paired with a null check in the engine handler, since ModuleId may not serialize as
        /// null.
        /// </summary>
        private static readonly JsonEncodedText PropName_moduleId = JsonEncodedText.Encode("moduleId");

        private static readonly JsonEncodedText PropName_hullLength = JsonEncodedText.Encode("hullLength");

        private static readonly JsonEncodedText PropName_hullBreadth = JsonEncodedText.Encode("hullBreadth");

        private static readonly JsonEncodedText PropName_hullHeight = JsonEncodedText.Encode("hullHeight");

        /// <summary>
        /// The remaining ShipSegmentDefinition names (hull dimensions, anchorOffsetY and the two
        /// joins) carry float values that the handler writes with WriteNumber.
        /// </summary>
        private static readonly JsonEncodedText PropName_anchorOffsetY = JsonEncodedText.Encode("anchorOffsetY");

        private static readonly JsonEncodedText PropName_foreJoin = JsonEncodedText.Encode("foreJoin");

        private static readonly JsonEncodedText PropName_aftJoin = JsonEncodedText.Encode("aftJoin");

        /// <summary>
        /// Written with WriteBoolean in the engine handler; it has no null case because the
        /// property is a bool.
        /// </summary>
        private static readonly JsonEncodedText PropName_housing = JsonEncodedText.Encode("housing");

        /// <summary>
        /// Builds the eight property descriptors for ShipSegmentDefinition. The slot order (Role,
        /// HullLength, HullBreadth, HullHeight, AnchorOffsetY, ForeJoin, AftJoin, Parts) matches
        /// both the serialize handler's write order and the Position values in
        /// ShipSegmentDefinitionCtorParamInit. The options passed in are the ones the descriptors
        /// are created against.
        /// </summary>
        private static JsonPropertyInfo[] ShipSegmentDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized for exactly the eight members filled below; adding a property means growing
            // this array and adding a matching constructor parameter entry.
            JsonPropertyInfo[] array = new JsonPropertyInfo[8];
            JsonPropertyInfoValues<string> jsonPropertyInfoValues = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    // The getter receives the instance as object and casts it. It serves the
                    // metadata-driven write path when the handler fast path is not used.
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.Role;
                },
                Setter = delegate (object _, string _)
                {
                    // Every setter in this method throws because the properties are init-only.
                    // Values can only be supplied through the parameterized creator, which is why
                    // ShipSegmentDefinitionCtorParamInit lists each member with
                    // IsMemberInitializer.
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("Role", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            // Role is required and marked non-nullable for both get and set. A JSON object without
            // "role", or with "role": null, is rejected on read, and a null Role is rejected on
            // write.
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
            array[0].IsRequired = true;
            array[0].IsGetNullable = false;
            array[0].IsSetNullable = false;
            JsonPropertyInfoValues<float> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.HullLength;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HullLength",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("HullLength", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // HullLength is the only float marked required. HullBreadth, HullHeight,
            // AnchorOffsetY, ForeJoin and AftJoin may be left out of the input.
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
            array[1].IsRequired = true;
            JsonPropertyInfoValues<float> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.HullBreadth;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HullBreadth",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("HullBreadth", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // No IsRequired here, so an object may omit this member without failing.
            array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
            JsonPropertyInfoValues<float> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.HullHeight;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HullHeight",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("HullHeight", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // Optional like HullBreadth; it has no required flag.
            array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
            JsonPropertyInfoValues<float> jsonPropertyInfoValues5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.AnchorOffsetY;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AnchorOffsetY",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("AnchorOffsetY", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // Optional float; it has no required flag.
            array[4] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues5);
            JsonPropertyInfoValues<float> jsonPropertyInfoValues6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.ForeJoin;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForeJoin",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("ForeJoin", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // Optional float; it has no required flag.
            array[5] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues6);
            JsonPropertyInfoValues<float> jsonPropertyInfoValues7 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.AftJoin;
                },
                Setter = delegate (object _, float _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AftJoin",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("AftJoin", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
            };
            // Optional float, and the last of the seven scalar members before Parts.
            array[6] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues7);
            JsonPropertyInfoValues<ShipSegmentPartDefinition[]> jsonPropertyInfoValues8 = new JsonPropertyInfoValues<ShipSegmentPartDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentDefinition shipSegmentDefinition = (ShipSegmentDefinition)obj;
                    return shipSegmentDefinition.Parts;
                },
                Setter = delegate (object _, ShipSegmentPartDefinition[] _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Parts",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentDefinition).GetProperty("Parts", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ShipSegmentPartDefinition[]), Array.Empty<Type>(), null)
            };
            // Parts is required and non-nullable, matching the null check in the serialize
            // handler. An input lacking "parts" or giving null fails instead of producing a
            // segment with no part array.
            array[7] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues8);
            array[7].IsRequired = true;
            array[7].IsGetNullable = false;
            array[7].IsSetNullable = false;
            return array;
        }

        /// <summary>
        /// Writes a ShipSegmentDefinition directly, in the same member order as the descriptors.
        /// Example: Role "bow", HullLength 12.5, other floats 0 and an empty Parts array produce
        /// {"role":"bow","hullLength":12.5,"hullBreadth":0,"hullHeight":0,"anchorOffsetY":0,"foreJoin":0,"aftJoin":0,"parts":[]}.
        /// </summary>
        private void ShipSegmentDefinitionSerializeHandler(Utf8JsonWriter writer, ShipSegmentDefinition value)
        {
            // Local helper that reports a non-nullable member found null. The message uses the
            // JSON name passed in, such as "role", together with the type name.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipSegmentDefinition"));
            }

            // A null record becomes a JSON null. This is also how null elements inside a
            // ShipSegmentDefinition[] are written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            string role = value.Role;
            // The check runs after WriteStartObject, so when it throws the writer already holds an
            // opened object.
            if (role == null)
            {
                ThrowPropertyNullException("role");
            }

            writer.WriteString(PropName_role, role);
            // The float members have no null case and are written unconditionally, so a value of 0
            // still appears in the output.
            writer.WriteNumber(PropName_hullLength, value.HullLength);
            writer.WriteNumber(PropName_hullBreadth, value.HullBreadth);
            writer.WriteNumber(PropName_hullHeight, value.HullHeight);
            writer.WriteNumber(PropName_anchorOffsetY, value.AnchorOffsetY);
            writer.WriteNumber(PropName_foreJoin, value.ForeJoin);
            writer.WriteNumber(PropName_aftJoin, value.AftJoin);
            ShipSegmentPartDefinition[] parts = value.Parts;
            // Parts must be checked here because the array handler would otherwise write a JSON
            // null for it, which the required, non-nullable metadata forbids.
            if (parts == null)
            {
                ThrowPropertyNullException("parts");
            }

            writer.WritePropertyName(PropName_parts);
            // The nested array is written by its own handler right after its property name,
            // keeping all output inside this object.
            ShipSegmentPartDefinitionArraySerializeHandler(writer, parts);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the eight members as positional creator arguments. Position N is the args index
        /// the creator reads, and each Name must equal the PropertyName in
        /// ShipSegmentDefinitionPropInit so the library can pair JSON properties with argument
        /// slots. IsMemberInitializer marks them as object-initializer assignments rather than real
        /// constructor parameters.
        /// </summary>
        private static JsonParameterInfoValues[] ShipSegmentDefinitionCtorParamInit()
        {
            return new JsonParameterInfoValues[8]
            {
                new JsonParameterInfoValues
                {
                    // Position 0 here matches array[0] in the property initializer; the same index
                    // pairing holds for all eight entries.
                    Name = "Role",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "HullLength",
                    ParameterType = typeof(float),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "HullBreadth",
                    ParameterType = typeof(float),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "HullHeight",
                    ParameterType = typeof(float),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "AnchorOffsetY",
                    ParameterType = typeof(float),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "ForeJoin",
                    ParameterType = typeof(float),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "AftJoin",
                    ParameterType = typeof(float),
                    Position = 6,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "Parts",
                    ParameterType = typeof(ShipSegmentPartDefinition[]),
                    Position = 7,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// Lazily caches the array type info on first access. The lookup goes through
        /// Options.GetTypeInfo, so it uses the context's configured options and reaches
        /// Create_ShipSegmentDefinitionArray unless a custom converter overrides it.
        /// </summary>
        public JsonTypeInfo<ShipSegmentDefinition[]> ShipSegmentDefinitionArray => _ShipSegmentDefinitionArray ?? (_ShipSegmentDefinitionArray = (JsonTypeInfo<ShipSegmentDefinition[]>)Options.GetTypeInfo(typeof(ShipSegmentDefinition[])));

        /// <summary>
        /// Produces type info for ShipSegmentDefinition[]. A converter registered on the options at
        /// runtime takes priority, and only when none is found is the built-in array metadata with
        /// the fast-path handler built.
        /// </summary>
        private JsonTypeInfo<ShipSegmentDefinition[]> Create_ShipSegmentDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ShipSegmentDefinition[]>(options, out var jsonTypeInfo))
            {
                // ObjectCreator stays null because the library builds arrays itself.
                // SerializeHandler lets writing skip per-element metadata and call
                // ShipSegmentDefinitionArraySerializeHandler.
                JsonCollectionInfoValues<ShipSegmentDefinition[]> jsonCollectionInfoValues = new JsonCollectionInfoValues<ShipSegmentDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ShipSegmentDefinitionArraySerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonCollectionInfoValues);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so a converter-based info is also tagged as coming from this
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, handing each element to the record handler. A null
        /// array becomes JSON null, an empty array becomes [], and a null element becomes null
        /// inside the array.
        /// </summary>
        private void ShipSegmentDefinitionArraySerializeHandler(Utf8JsonWriter writer, ShipSegmentDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ShipSegmentDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily cached engine type info, resolved through the context's options the same way as
        /// the array property above.
        /// </summary>
        public JsonTypeInfo<ShipSegmentEngineDefinition> ShipSegmentEngineDefinition => _ShipSegmentEngineDefinition ?? (_ShipSegmentEngineDefinition = (JsonTypeInfo<ShipSegmentEngineDefinition>)Options.GetTypeInfo(typeof(ShipSegmentEngineDefinition)));

        /// <summary>
        /// Builds object metadata for ShipSegmentEngineDefinition unless a runtime custom converter
        /// is registered for it. Deserialization relies on the positional creator, and
        /// serialization can use ShipSegmentEngineDefinitionSerializeHandler.
        /// </summary>
        private JsonTypeInfo<ShipSegmentEngineDefinition> Create_ShipSegmentEngineDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ShipSegmentEngineDefinition>(options, out var jsonTypeInfo))
            {
                JsonObjectInfoValues<ShipSegmentEngineDefinition> jsonObjectInfoValues = new JsonObjectInfoValues<ShipSegmentEngineDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = delegate (object[] args)
                    {
                        // The creator reads args by the Position values from
                        // ShipSegmentEngineDefinitionCtorParamInit: 0 Offset, 1 Size, 2 ModuleId,
                        // 3 Housing. It assigns all four every time, so Housing, which the
                        // metadata marks optional, still takes whatever sits in args[3] when the
                        // JSON leaves it out.
                        ShipSegmentEngineDefinition shipSegmentEngineDefinition = new ShipSegmentEngineDefinition
                        {
                            Offset = (PositionDefinition)args[0],
                            Size = (PositionDefinition)args[1],
                            ModuleId = (string)args[2],
                            Housing = (bool)args[3]
                        };
                        return shipSegmentEngineDefinition;
                    },
                    PropertyMetadataInitializer = (JsonSerializerContext _) => ShipSegmentEngineDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ShipSegmentEngineDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(ShipSegmentEngineDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = ShipSegmentEngineDefinitionSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, jsonObjectInfoValues);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the four engine property descriptors in the same order as the constructor
        /// parameter list and the serialize handler.
        /// </summary>
        private static JsonPropertyInfo[] ShipSegmentEngineDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            JsonPropertyInfo[] array = new JsonPropertyInfo[4];
            JsonPropertyInfoValues<PositionDefinition> jsonPropertyInfoValues = new JsonPropertyInfoValues<PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentEngineDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentEngineDefinition shipSegmentEngineDefinition = (ShipSegmentEngineDefinition)obj;
                    return shipSegmentEngineDefinition.Offset;
                },
                Setter = delegate (object _, PositionDefinition _)
                {
                    // Throws because Offset is init-only; like the other engine members, it is
                    // supplied through the creator's args.
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Offset",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentEngineDefinition).GetProperty("Offset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(PositionDefinition), Array.Empty<Type>(), null)
            };
            // Offset is required, so input without "offset" fails.
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
            array[0].IsRequired = true;
            JsonPropertyInfoValues<PositionDefinition> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentEngineDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentEngineDefinition shipSegmentEngineDefinition = (ShipSegmentEngineDefinition)obj;
                    return shipSegmentEngineDefinition.Size;
                },
                Setter = delegate (object _, PositionDefinition _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentEngineDefinition).GetProperty("Size", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(PositionDefinition), Array.Empty<Type>(), null)
            };
            // Size is required as well. Offset and Size get no explicit nullability flags here,
            // unlike ModuleId.
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
            array[1].IsRequired = true;
            JsonPropertyInfoValues<string> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentEngineDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentEngineDefinition shipSegmentEngineDefinition = (ShipSegmentEngineDefinition)obj;
                    return shipSegmentEngineDefinition.ModuleId;
                },
                Setter = delegate (object _, string _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModuleId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentEngineDefinition).GetProperty("ModuleId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            // ModuleId is required and non-nullable on both read and write, matching the null
            // check in the serialize handler.
            array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
            array[2].IsRequired = true;
            array[2].IsGetNullable = false;
            array[2].IsSetNullable = false;
            JsonPropertyInfoValues<bool> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShipSegmentEngineDefinition),
                Converter = null,
                Getter = delegate (object obj)
                {
                    ShipSegmentEngineDefinition shipSegmentEngineDefinition = (ShipSegmentEngineDefinition)obj;
                    return shipSegmentEngineDefinition.Housing;
                },
                Setter = delegate (object _, bool _)
                {
                    throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Housing",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ShipSegmentEngineDefinition).GetProperty("Housing", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
            };
            // Housing is the engine's only optional member.
            array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
            return array;
        }

        /// <summary>
        /// Writes an engine definition as {"offset":…,"size":…,"moduleId":…,"housing":…}, with the
        /// two positions written as nested values by PositionDefinitionSerializeHandler. A null
        /// engine becomes JSON null.
        /// </summary>
        private void ShipSegmentEngineDefinitionSerializeHandler(Utf8JsonWriter writer, ShipSegmentEngineDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipSegmentEngineDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Offset and Size are passed to the position handler with no check here; only ModuleId
            // is null-checked in this method.
            writer.WritePropertyName(PropName_offset);
            PositionDefinitionSerializeHandler(writer, value.Offset);
            writer.WritePropertyName(PropName_size);
            PositionDefinitionSerializeHandler(writer, value.Size);
            string moduleId = value.ModuleId;
            // A null ModuleId aborts writing with a JsonException naming "moduleId", after the
            // opening brace and both positions have been written.
            if (moduleId == null)
            {
                ThrowPropertyNullException("moduleId");
            }

            writer.WriteString(PropName_moduleId, moduleId);
            writer.WriteBoolean(PropName_housing, value.Housing);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positional parameter list for the engine creator. Indices 0 to 3 must stay in step with
        /// the args casts in Create_ShipSegmentEngineDefinition, or a value would be cast to the
        /// wrong type. Names must match the PropertyName values in the property initializer.
        /// </summary>
        private static JsonParameterInfoValues[] ShipSegmentEngineDefinitionCtorParamInit()
        {
            return new JsonParameterInfoValues[4]
            {
                new JsonParameterInfoValues
                {
                    // Each entry is non-nullable and maps to an object-initializer assignment in
                    // the creator rather than to a constructor argument.
                    Name = "Offset",
                    ParameterType = typeof(PositionDefinition),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "Size",
                    ParameterType = typeof(PositionDefinition),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "ModuleId",
                    ParameterType = typeof(string),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "Housing",
                    ParameterType = typeof(bool),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }
    }
}
