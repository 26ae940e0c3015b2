/*
 * Describes to System.Text.Json how PlanetFeatureDefinition, arrays of it and PlanetKindDefinition
 * are read and written, as part of the partial ContentJsonContext resolver.
 * PlanetFeatureDefinitionPropInit and PlanetFeatureDefinitionCtorParamInit supply per-property and
 * constructor metadata, used when deserializing. The serialize handlers are a fast path for
 * writing: the array handler calls the element handler once per item, and that handler writes each
 * property in a fixed order. Each handler uses the pre-encoded PropName_ keys. The public
 * type-info properties cache what Options.GetTypeInfo returns. The Create_ methods build the type
 * info unless a runtime custom converter takes over, and both paths stamp this context as the
 * originating resolver.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per property of PlanetFeatureDefinition, in the same order
        /// that PlanetFeatureDefinitionSerializeHandler writes them. The first five properties are
        /// init-only, so their setters throw if called. During deserialization they can only be
        /// filled through the constructor-parameter list in PlanetFeatureDefinitionCtorParamInit.
        /// The last four have real setters and are assigned after the object exists.
        /// </summary>
        private static JsonPropertyInfo[] PlanetFeatureDefinitionPropInit(JsonSerializerOptions options)
        {
            // Nine slots, one per mapped property. Each index below is filled exactly once, so the
            // array has no null entries when it is returned.
            var properties = new JsonPropertyInfo[9];

            // Metadata for Id. PropertyName holds the C# name and JsonPropertyName is null, so no
            // attribute renames it here. The getter casts the boxed instance, so it only works on
            // PlanetFeatureDefinition objects. AttributeProviderFactory defers a reflection lookup
            // of the property, matched by name, string return type and no index parameters, until
            // attributes are actually requested.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).Id,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Required means a JSON object that lacks this key is rejected on read rather than
            // leaving Id unset. NameKey and DescriptionKey below get the same treatment.
            properties[0].IsRequired = true;
            // Marks Id as non-nullable for both reading and writing, so the serializer can reject
            // a null in either direction when it enforces nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("NameKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("DescriptionKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).IconSprite,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IconSprite",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("IconSprite", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };

            // IconSprite is the only string property left neither required nor flagged
            // non-nullable. It may be absent or null, and the write handler emits it without a
            // null check.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // SlotsAdded is an int, so no nullability flags are needed. It is not required, so a
            // missing key leaves the value the initializer or constructor path produces.
            var info4 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).SlotsAdded,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlotsAdded",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("SlotsAdded", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // ResourceIds has a working setter, unlike the init-only properties above. It is
            // filled after construction and appears in no constructor-parameter entry.
            var info5 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).ResourceIds,
                Setter = static (obj, value) => ((PlanetFeatureDefinition)obj).ResourceIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("ResourceIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The string array itself must not be null in either direction. The flags say nothing
            // about null elements inside it.
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<EffectDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).Effects,
                Setter = static (obj, value) => ((PlanetFeatureDefinition)obj).Effects = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Effects",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("Effects", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(EffectDefinition[]), global::System.Array.Empty<Type>(), null),
            };

            // Effects is typed EffectDefinition[], so reading and writing its elements goes
            // through EffectDefinition metadata rather than anything in this method.
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).ExcludedFeatureIds,
                Setter = static (obj, value) => ((PlanetFeatureDefinition)obj).ExcludedFeatureIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcludedFeatureIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("ExcludedFeatureIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<Type>(), null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // NeighbourWeightPercent is settable and not required. The null-forgiving operator on
            // an int value has no effect at run time.
            var info8 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PlanetFeatureDefinition),
                Converter = null,
                Getter = static obj => ((PlanetFeatureDefinition)obj).NeighbourWeightPercent,
                Setter = static (obj, value) => ((PlanetFeatureDefinition)obj).NeighbourWeightPercent = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NeighbourWeightPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PlanetFeatureDefinition).GetProperty("NeighbourWeightPercent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<Type>(), null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            // The returned array is the complete property list the serializer uses for
            // PlanetFeatureDefinition under these options.
            return properties;
        }
        /// <summary>
        /// Writes one PlanetFeatureDefinition as a JSON object without going through the
        /// per-property metadata. Keys come from the PropName_ fields, so the output uses the
        /// camel-case names stored there. Properties are written in the order id, nameKey,
        /// descriptionKey, iconSprite, slotsAdded, resourceIds, effects, excludedFeatureIds,
        /// neighbourWeightPercent.
        /// </summary>
        private void PlanetFeatureDefinitionSerializeHandler(Utf8JsonWriter writer, PlanetFeatureDefinition? value)
        {
            // Shared throw path for the non-nullable properties. The message reports the
            // camel-case JSON key, for example "resourceIds", not the C# property name.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "PlanetFeatureDefinition"));
            }

            // A null instance, such as a null element in an array, becomes a JSON null literal
            // instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before any null check runs. A throw from a later check
            // therefore leaves the writer partway through this object.
            writer.WriteStartObject();

            // Each non-nullable value is read once into a local. The same value is then both
            // checked and written, so the getter is not called twice.
            string __valueId = value.Id;
            if (__valueId == null)
            {
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, __valueId);
            string __valueNameKey = value.NameKey;
            if (__valueNameKey == null)
            {
                ThrowPropertyNullException("nameKey");
            }

            writer.WriteString(PropName_nameKey, __valueNameKey);
            string __valueDescriptionKey = value.DescriptionKey;
            if (__valueDescriptionKey == null)
            {
                ThrowPropertyNullException("descriptionKey");
            }

            writer.WriteString(PropName_descriptionKey, __valueDescriptionKey);
            // No check here: Utf8JsonWriter writes a JSON null for a null string, so an IconSprite
            // of null produces "iconSprite": null.
            writer.WriteString(PropName_iconSprite, value.IconSprite);
            // Value types are written directly as numbers. For example, SlotsAdded = 2 yields
            // "slotsAdded":2.
            writer.WriteNumber(PropName_slotsAdded, value.SlotsAdded);

            // The array reference is checked for null. Its contents are left to
            // StringArraySerializeHandler.
            string[] __valueResourceIds = value.ResourceIds;
            if (__valueResourceIds == null)
            {
                ThrowPropertyNullException("resourceIds");
            }

            // The key is written on its own, and StringArraySerializeHandler then writes the array
            // value that follows it.
            writer.WritePropertyName(PropName_resourceIds);
            StringArraySerializeHandler(writer, __valueResourceIds);

            EffectDefinition[] __valueEffects = value.Effects;
            if (__valueEffects == null)
            {
                ThrowPropertyNullException("effects");
            }

            writer.WritePropertyName(PropName_effects);
            // Nested effect objects are delegated to the EffectDefinition array handler. The
            // output nesting depends on that handler writing one complete JSON value.
            EffectDefinitionArraySerializeHandler(writer, __valueEffects);

            string[] __valueExcludedFeatureIds = value.ExcludedFeatureIds;
            if (__valueExcludedFeatureIds == null)
            {
                ThrowPropertyNullException("excludedFeatureIds");
            }

            writer.WritePropertyName(PropName_excludedFeatureIds);
            StringArraySerializeHandler(writer, __valueExcludedFeatureIds);
            // Written last, matching its final position in the property metadata order.
            writer.WriteNumber(PropName_neighbourWeightPercent, value.NeighbourWeightPercent);

            // Closes the object opened above. It is only reached when every null check has passed.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Property keys are escaped and encoded once when the type is initialized. Each write then
        /// reuses the bytes instead of encoding the name again.
        /// </summary>
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_effects = JsonEncodedText.Encode("effects");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_descriptionKey = JsonEncodedText.Encode("descriptionKey");
        private static readonly JsonEncodedText PropName_iconSprite = JsonEncodedText.Encode("iconSprite");
        private static readonly JsonEncodedText PropName_resourceIds = JsonEncodedText.Encode("resourceIds");
        private static readonly JsonEncodedText PropName_slotsAdded = JsonEncodedText.Encode("slotsAdded");
        private static readonly JsonEncodedText PropName_excludedFeatureIds = JsonEncodedText.Encode("excludedFeatureIds");
        private static readonly JsonEncodedText PropName_neighbourWeightPercent = JsonEncodedText.Encode("neighbourWeightPercent");
        /// <summary>
        /// Describes the values the object creator receives for PlanetFeatureDefinition on read.
        /// Position n is the index into the argument array, so Id is args[0] and SlotsAdded is
        /// args[4].
        /// </summary>
        private static JsonParameterInfoValues[] PlanetFeatureDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // IsMemberInitializer marks each entry as an init-only member set through an
                // object initializer rather than a true constructor argument. Its Name must match
                // the property name above for the serializer to pair the JSON value with this
                // slot.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "IconSprite",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SlotsAdded",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Type info for PlanetFeatureDefinition[]. The first read asks Options to resolve it and
        /// stores the result in the backing field. Later reads return that cached instance without
        /// resolving again.
        /// </summary>
        public JsonTypeInfo<PlanetFeatureDefinition[]> PlanetFeatureDefinitionArray
        {
            get => _PlanetFeatureDefinitionArray ??= (JsonTypeInfo<PlanetFeatureDefinition[]>)Options.GetTypeInfo(typeof(PlanetFeatureDefinition[]));
        }

        /// <summary>
        /// Produces the type info for PlanetFeatureDefinition[] under the given options. If
        /// TryGetTypeInfoForRuntimeCustomConverter succeeds, its result is used and the array
        /// handler below is not attached.
        /// </summary>
        private JsonTypeInfo<PlanetFeatureDefinition[]> Create_PlanetFeatureDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PlanetFeatureDefinition[]>(options, out JsonTypeInfo<PlanetFeatureDefinition[]> jsonTypeInfo))
            {
                // The collection info supplies only a serialize handler. No ObjectCreator is
                // given, since the target type is a plain array.
                var collectionInfo = new JsonCollectionInfoValues<PlanetFeatureDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = PlanetFeatureDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                // Null NumberHandling leaves numeric handling to the options rather than
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the custom-converter one, so the returned info always
            // reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Fast-path writer for the array. A null array becomes a JSON null, and each element is
        /// written in index order through the element handler. For example, a two-item array with a
        /// null second item yields [{...},null].
        /// </summary>
        private void PlanetFeatureDefinitionArraySerializeHandler(Utf8JsonWriter writer, PlanetFeatureDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are visited by index, so the JSON order matches the array order exactly,
            // and an empty array writes [].
            for (int i = 0; i < value.Length; i++)
            {
                PlanetFeatureDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Type info for PlanetKindDefinition, lazily resolved through Options and cached the same
        /// way as the array property above.
        /// </summary>
        public JsonTypeInfo<PlanetKindDefinition> PlanetKindDefinition
        {
            get => _PlanetKindDefinition ??= (JsonTypeInfo<PlanetKindDefinition>)Options.GetTypeInfo(typeof(PlanetKindDefinition));
        }

        /// <summary>
        /// Builds object metadata for PlanetKindDefinition, falling back to a runtime custom
        /// converter when one applies, as in the array case.
        /// </summary>
        private JsonTypeInfo<PlanetKindDefinition> Create_PlanetKindDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PlanetKindDefinition>(options, out JsonTypeInfo<PlanetKindDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so reading always builds the object with the
                // parameterized creator. That creator fills six init members from args[0] to
                // args[5] by position. The casts require PlanetKindDefinitionCtorParamInit to list
                // those members in this order with matching types, or reading fails with an
                // invalid cast.
                var objectInfo = new JsonObjectInfoValues<PlanetKindDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new PlanetKindDefinition(){Id = (string)args[0],NameKey = (string)args[1],DescriptionKey = (string)args[2],IconSprite = (string)args[3],Slots = (IntRangeDefinition)args[4],Features = (PlanetKindFeatureDefinition[])args[5]},
                    PropertyMetadataInitializer = _ => PlanetKindDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = PlanetKindDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(PlanetKindDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<Type>(), null),
                    SerializeHandler = PlanetKindDefinitionSerializeHandler
                };

                // Property and constructor metadata are supplied as initializers, so
                // PlanetKindDefinitionPropInit runs when the serializer first needs the property
                // list rather than here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the info, as every Create_ method
            // here does on both of its paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
