/*
 * Supplies System.Text.Json metadata and write handlers for resource definitions, resource
 * amounts, arrays of each, and sandbox galaxy settings, as one part of a JSON context class. Each
 * public type-info property resolves its metadata through Options on first read and caches it in a
 * backing field. The Create_ methods build that metadata, but yield to a converter registered on
 * the options when one exists. The PropInit and CtorParamInit methods describe members for
 * reading, where init-only members are filled by a creator from an argument array. The
 * SerializeHandler methods write JSON directly with the pre-encoded names below, and the array
 * handlers call the element handlers, so nested items get the same null checks and names.
 */
#nullable disable

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
    {
        /// <summary>
        /// Names are encoded once so each write can use them without escaping them again. The write
        /// handlers use these fixed camelCase spellings and pass them through no naming policy, so
        /// a JSON name change must be made here as well as in the member metadata.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iconSprite = global::System.Text.Json.JsonEncodedText.Encode("iconSprite");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_amount = global::System.Text.Json.JsonEncodedText.Encode("amount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_resourceId = global::System.Text.Json.JsonEncodedText.Encode("resourceId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_startingAmount = global::System.Text.Json.JsonEncodedText.Encode("startingAmount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_storageLimit = global::System.Text.Json.JsonEncodedText.Encode("storageLimit");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tradeBatch = global::System.Text.Json.JsonEncodedText.Encode("tradeBatch");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tradeUnitPrice = global::System.Text.Json.JsonEncodedText.Encode("tradeUnitPrice");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tradeReserve = global::System.Text.Json.JsonEncodedText.Encode("tradeReserve");

        /// <summary>
        /// Builds the per-member metadata the options use to read and describe a
        /// ResourceAmountDefinition; slot order follows the constructor parameter positions in
        /// ResourceAmountDefinitionCtorParamInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ResourceAmountDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below; an unfilled slot would leave
            // a null entry in the returned array.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // ResourceId metadata: the getter casts the boxed instance and reads the property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The setter throws because ResourceId is init-only, so reading never calls it and
                // instead passes the value to the creator as argument 0. JsonPropertyName is null,
                // so on this path the JSON name comes from PropertyName and the options' naming
                // policy.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceAmountDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceAmountDefinition)obj).ResourceId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceAmountDefinition).GetProperty("ResourceId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required means reading fails when the incoming JSON object has no ResourceId entry
            // at all.
            properties[0].IsRequired = true;
            // Non-nullable on get makes the metadata path reject a null ResourceId on write, which
            // matches the explicit check in ResourceAmountDefinitionSerializeHandler.
            properties[0].IsGetNullable = false;
            // Non-nullable on set makes reading reject an explicit JSON null for ResourceId, not
            // only a missing entry.
            properties[0].IsSetNullable = false;

            // Amount metadata, built the same way as ResourceId but typed int; its setter also
            // throws, so its value reaches the creator as argument 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // No converter or number handling is set, so the int uses the options' defaults.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceAmountDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceAmountDefinition)obj).Amount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Amount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceAmountDefinition).GetProperty("Amount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Amount is required, but no nullability flags are set because an int can never hold
            // null.
            properties[1].IsRequired = true;

            // The array is returned to the library, which fixes the member list for this type from
            // it.
            return properties;
        }

        /// <summary>
        /// Writes one ResourceAmountDefinition as a JSON object in a fixed member order, for
        /// example ResourceId "ore" with Amount 5 gives {"resourceId":"ore","amount":5}.
        /// </summary>
        private void ResourceAmountDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ResourceAmountDefinition value)
        {
            // Local helper so the two null checks share one message; it receives the JSON member
            // name rather than the C# property name.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ResourceAmountDefinition"));
            }

            // A null instance becomes a JSON null literal instead of an object, which also lets
            // array elements be null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                // The property is read once into a local so the null check and the write see the
                // same value.
                string value_ResourceId = value.ResourceId;
                if (value_ResourceId == null)
                {
                    // The helper always throws, so the WriteString call after it runs only for a
                    // non-null ResourceId.
                    ThrowPropertyNullException("resourceId");
                }
                writer.WriteString(PropName_resourceId, value_ResourceId);
            }

            // Written as a plain JSON number with no quoting, whatever its sign.
            writer.WriteNumber(PropName_amount, value.Amount);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the values the reader collects before creating the object: Position indexes
        /// the args array the creator receives. IsMemberInitializer marks each entry as a property
        /// assignment, not a real constructor argument, which is why both entries name properties.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ResourceAmountDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ResourceId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Amount",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// First read asks Options for the metadata and stores it in the backing field; later reads
        /// return the cached instance without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceAmountDefinition[]> ResourceAmountDefinitionArray
        {
            get => _ResourceAmountDefinitionArray ?? (_ResourceAmountDefinitionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceAmountDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ResourceAmountDefinition[])));
        }

        /// <summary>
        /// Builds the metadata for ResourceAmountDefinition arrays, which Options calls when the
        /// type-info property is first resolved.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceAmountDefinition[]> Create_ResourceAmountDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options already hold a converter added at runtime for this array type, the
            // metadata comes from that converter and none of the handlers here are used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ResourceAmountDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceAmountDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ResourceAmountDefinition[]>
                {
                    // No creator is given here, and the write path is wired to
                    // ResourceAmountDefinitionArraySerializeHandler.
                    ObjectCreator = null,
                    SerializeHandler = ResourceAmountDefinitionArraySerializeHandler,
                };

                // CreateArrayInfo takes the element type, so element reading goes through the
                // ResourceAmountDefinition metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ResourceAmountDefinition>(options, collectionInfo);
                // Null number handling leaves the options' setting in effect.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches so the metadata, whether it comes from a runtime converter or
            // from this method, is marked as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, or null if the array itself is null; an empty array
        /// gives [] and a one-element array holding null gives [null].
        /// </summary>
        private void ResourceAmountDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ResourceAmountDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Each element goes through the single-item handler, so its null checks and member
                // names apply unchanged inside the array.
                ResourceAmountDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolved and cached metadata for ResourceDefinition, following the same pattern
        /// as ResourceAmountDefinitionArray.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition> ResourceDefinition
        {
            get => _ResourceDefinition ?? (_ResourceDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ResourceDefinition)));
        }

        /// <summary>
        /// Builds ResourceDefinition metadata unless a runtime converter on the options already
        /// supplies it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition> Create_ResourceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ResourceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition> jsonTypeInfo))
            {
                // No parameterless creator is given, so reading always goes through the
                // argument-array creator.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ResourceDefinition>
                {
                    // The creator maps args[0] to args[3] onto Id, NameKey, IconSprite and
                    // StartingAmount, in the positions set by ResourceDefinitionCtorParamInit. The
                    // settable members StorageLimit, TradeBatch, TradeUnitPrice and TradeReserve
                    // are not in args and are assigned through their setters.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.ResourceDefinition() { Id = (string)args[0], NameKey = (string)args[1], IconSprite = (string)args[2], StartingAmount = (int)args[3] },
                    PropertyMetadataInitializer = _ => ResourceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ResourceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ResourceDefinitionSerializeHandler
                };

                // Combines the creator, member metadata and write handler into one type info for
                // the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ResourceDefinition>(options, objectInfo);
                // Null number handling leaves the options' setting in effect.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the metadata as belonging to this context on both branches, as in the array
            // case.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes all eight ResourceDefinition members; the first four are init-only and filled
        /// by the creator, and the last four have working setters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ResourceDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Eight slots, one for each member filled below, in the order the handler writes them.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Id is init-only, so its setter throws and its value reaches the creator as argument
            // 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("Id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Reading fails when the JSON object has no Id entry.
            properties[0].IsRequired = true;
            // Id may not be null on write or on read, which matches the explicit check in the
            // write handler.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // NameKey follows the same pattern as Id and becomes creator argument 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("NameKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            // NameKey must be present in the JSON.
            properties[1].IsRequired = true;
            // NameKey may not be null on write or on read, just like Id.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // IconSprite is init-only but, unlike Id and NameKey, is neither required nor marked
            // non-nullable, so it may be absent or null in the JSON.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).IconSprite,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IconSprite",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("IconSprite", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });

            // StartingAmount is init-only and becomes creator argument 2 by name order but
            // position 3 in the args array, and it is not marked required. If it is missing, the
            // creator receives the parameter's default value.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).StartingAmount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartingAmount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("StartingAmount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });

            // StorageLimit has a real setter and no creator argument, so the reader assigns it on
            // the new object. It is optional, and an absent entry leaves whatever value the object
            // got when it was created.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).StorageLimit,
                Setter = static (obj, value) => ((global::Game.Content.ResourceDefinition)obj).StorageLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StorageLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("StorageLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });

            // TradeBatch is settable and optional, handled the same way as StorageLimit.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).TradeBatch,
                Setter = static (obj, value) => ((global::Game.Content.ResourceDefinition)obj).TradeBatch = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TradeBatch",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("TradeBatch", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });

            // TradeUnitPrice is settable and optional, handled the same way as StorageLimit.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).TradeUnitPrice,
                Setter = static (obj, value) => ((global::Game.Content.ResourceDefinition)obj).TradeUnitPrice = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TradeUnitPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("TradeUnitPrice", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });

            // TradeReserve is settable and optional; it is the last slot and fills the array of
            // eight.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResourceDefinition)obj).TradeReserve,
                Setter = static (obj, value) => ((global::Game.Content.ResourceDefinition)obj).TradeReserve = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TradeReserve",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResourceDefinition).GetProperty("TradeReserve", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            });

            // All eight slots are filled at this point, so the array holds no null entries.
            return properties;
        }

        /// <summary>
        /// Writes a ResourceDefinition object with eight members in a fixed order: id, nameKey,
        /// iconSprite, then the five numbers.
        /// </summary>
        private void ResourceDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ResourceDefinition value)
        {
            // Local helper, as in ResourceAmountDefinitionSerializeHandler, but naming
            // ResourceDefinition in the message.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ResourceDefinition"));
            }

            // A null instance is written as a JSON null literal, which also covers null elements
            // in the array handler.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                // Id is read once, checked, then written; a null Id stops the write with a
                // JsonException partway through the object.
                string value_Id = value.Id;
                if (value_Id == null)
                {
                    ThrowPropertyNullException("id");
                }
                writer.WriteString(PropName_id, value_Id);
            }

            {
                // NameKey gets the same read, check and write steps as Id.
                string value_NameKey = value.NameKey;
                if (value_NameKey == null)
                {
                    ThrowPropertyNullException("nameKey");
                }
                writer.WriteString(PropName_nameKey, value_NameKey);
            }

            // IconSprite is not checked; Utf8JsonWriter writes a JSON null for a null string, so
            // the member is always present in the output.
            writer.WriteString(PropName_iconSprite, value.IconSprite);
            // The five int members are written unconditionally, so a zero value still appears, for
            // example "storageLimit":0.
            writer.WriteNumber(PropName_startingAmount, value.StartingAmount);
            writer.WriteNumber(PropName_storageLimit, value.StorageLimit);
            writer.WriteNumber(PropName_tradeBatch, value.TradeBatch);
            writer.WriteNumber(PropName_tradeUnitPrice, value.TradeUnitPrice);
            writer.WriteNumber(PropName_tradeReserve, value.TradeReserve);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor-parameter metadata for the four init-only members; positions 0 to 3 must
        /// line up with the args indices in the creator in Create_ResourceDefinition.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ResourceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Id and NameKey are non-nullable here, consistent with their member metadata.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IconSprite",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StartingAmount",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Lazily resolved and cached metadata for ResourceDefinition arrays.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition[]> ResourceDefinitionArray
        {
            get => _ResourceDefinitionArray ?? (_ResourceDefinitionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ResourceDefinition[])));
        }

        /// <summary>
        /// Builds array metadata whose elements are read through the ResourceDefinition metadata,
        /// unless a runtime converter supplies it first.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition[]> Create_ResourceDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ResourceDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ResourceDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ResourceDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ResourceDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ResourceDefinition>(options, collectionInfo);
                // Null number handling leaves the options' setting in effect.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the result as coming from this context on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each element through ResourceDefinitionSerializeHandler between array brackets,
        /// or null for a null array; an empty array gives [].
        /// </summary>
        private void ResourceDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ResourceDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                ResourceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolved and cached metadata for SandboxGalaxySettings, using the same pattern as
        /// the other type-info properties.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySettings> SandboxGalaxySettings
        {
            get => _SandboxGalaxySettings ?? (_SandboxGalaxySettings = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySettings>)Options.GetTypeInfo(typeof(global::Game.Content.SandboxGalaxySettings)));
        }

        /// <summary>
        /// Builds SandboxGalaxySettings metadata unless a runtime converter on the options supplies
        /// it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySettings> Create_SandboxGalaxySettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SandboxGalaxySettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySettings> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SandboxGalaxySettings>
                {
                    // The creator sets SizeId, ShapeId, EmpireCount and StartAtWar from args[0] to
                    // args[3]. The casts mean each slot must hold a string, string, int and bool
                    // in that order, as set by SandboxGalaxySettingsCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.SandboxGalaxySettings() { SizeId = (string)args[0], ShapeId = (string)args[1], EmpireCount = (int)args[2], StartAtWar = (bool)args[3] },
                    PropertyMetadataInitializer = _ => SandboxGalaxySettingsPropInit(options),
                    ConstructorParameterMetadataInitializer = SandboxGalaxySettingsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySettings).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SandboxGalaxySettingsSerializeHandler
                };

                // Combines creator, member metadata and SandboxGalaxySettingsSerializeHandler into
                // one type info for the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SandboxGalaxySettings>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the metadata as coming from this context on both branches before returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
