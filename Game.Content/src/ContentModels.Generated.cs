/*
 * Supplies System.Text.Json metadata for the faction backstory fragment and slot models, their
 * arrays, and the faction creation defence weights. Each public type-info property lazily resolves
 * its metadata through Options and caches it, and the matching Create_ method builds that metadata
 * unless the options carry a runtime custom converter for the type. Property and
 * constructor-parameter metadata drive reading: init-only members are gathered into an args array
 * and passed by position to an object-initializer creator. Writing goes through the serialize
 * handlers straight to a Utf8JsonWriter. The slot handler calls the fragment array handler, which
 * calls the fragment handler for each element.
 */
#nullable disable
#pragma warning disable

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// JSON property names are encoded once into JsonEncodedText so the serialize handlers can
        /// write them without escaping each time. The handlers emit these camelCase spellings
        /// exactly as written here, whatever the PascalCase PropertyName values in the metadata
        /// say.
        /// </summary>
        private static readonly System.Text.Json.JsonEncodedText PropName_textKey = System.Text.Json.JsonEncodedText.Encode("textKey");
        private static readonly System.Text.Json.JsonEncodedText PropName_id = System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly System.Text.Json.JsonEncodedText PropName_weight = System.Text.Json.JsonEncodedText.Encode("weight");
        private static readonly System.Text.Json.JsonEncodedText PropName_chancePercent = System.Text.Json.JsonEncodedText.Encode("chancePercent");
        private static readonly System.Text.Json.JsonEncodedText PropName_cultureIds = System.Text.Json.JsonEncodedText.Encode("cultureIds");
        private static readonly System.Text.Json.JsonEncodedText PropName_roles = System.Text.Json.JsonEncodedText.Encode("roles");
        private static readonly System.Text.Json.JsonEncodedText PropName_fragments = System.Text.Json.JsonEncodedText.Encode("fragments");
        private static readonly System.Text.Json.JsonEncodedText PropName_governmentFormIds = System.Text.Json.JsonEncodedText.Encode("governmentFormIds");

        /// <summary>
        /// Builds the deserialization metadata for the fragment's five members. Index order is
        /// TextKey, Roles, GovernmentFormIds, CultureIds, Weight, which matches the order the
        /// fragment serialize handler writes them. A fresh array is returned on every call, using
        /// the options passed in.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionBackstoryFragmentDefinitionPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // TextKey's setter throws because the property can only be assigned during
            // construction. On read, its value reaches the object through the
            // constructor-parameter metadata at position 0 instead.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstoryFragmentDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstoryFragmentDefinition)obj).TextKey,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstoryFragmentDefinition).GetProperty("TextKey", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required means a fragment JSON object with no textKey member fails deserialization
            // instead of producing an object without a key.
            properties[0].IsRequired = true;
            // Marks TextKey as non-nullable in both directions for the serializer's nullability
            // checks; the serialize handler enforces the getter side itself by throwing on null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Roles, GovernmentFormIds and CultureIds have working setters, so on read they are
            // assigned after the object is built rather than passed through the creator.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Game.Content.FactionRole[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstoryFragmentDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstoryFragmentDefinition)obj).Roles,
                Setter = static (obj, value) => ((Game.Content.FactionBackstoryFragmentDefinition)obj).Roles = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstoryFragmentDefinition).GetProperty("Roles", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.FactionRole[]), System.Array.Empty<System.Type>(), null),
            };
            // Roles is not marked required, so JSON that omits it leaves whatever value the
            // fragment was built with.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Game.Content.FactionRole[]>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstoryFragmentDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstoryFragmentDefinition)obj).GovernmentFormIds,
                Setter = static (obj, value) => ((Game.Content.FactionBackstoryFragmentDefinition)obj).GovernmentFormIds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GovernmentFormIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstoryFragmentDefinition).GetProperty("GovernmentFormIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string[]), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstoryFragmentDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstoryFragmentDefinition)obj).CultureIds,
                Setter = static (obj, value) => ((Game.Content.FactionBackstoryFragmentDefinition)obj).CultureIds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CultureIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstoryFragmentDefinition).GetProperty("CultureIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string[]), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // Weight is a plain int with no required flag. A missing weight in JSON therefore
            // keeps the object's value, and on write it is emitted as a bare number with no null
            // check.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstoryFragmentDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstoryFragmentDefinition)obj).Weight,
                Setter = static (obj, value) => ((Game.Content.FactionBackstoryFragmentDefinition)obj).Weight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Weight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstoryFragmentDefinition).GetProperty("Weight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);

            return properties;
        }

        /// <summary>
        /// Writes one fragment as a JSON object in the fixed order textKey, roles,
        /// governmentFormIds, cultureIds, weight. Each reference member is read once into a local,
        /// checked for null, and only then written. A fragment with TextKey "k", empty arrays and
        /// Weight 3 comes out as
        /// {"textKey":"k","roles":[],"governmentFormIds":[],"cultureIds":[],"weight":3}, assuming
        /// the element handlers write empty arrays as [].
        /// </summary>
        private void FactionBackstoryFragmentDefinitionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Game.Content.FactionBackstoryFragmentDefinition value)
        {
            // Local helper so each null check throws a JsonException naming the offending JSON
            // property and the declaring type.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"FactionBackstoryFragmentDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            // A null fragment becomes the JSON literal null rather than an error. This is how null
            // entries inside a fragment array are written.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Once the object is opened, any null-member exception leaves the writer holding a
            // partial object with the members written so far.
            writer.WriteStartObject();

            string __value_TextKey4 = value.TextKey;
            if (__value_TextKey4 == null)
            {
                ThrowPropertyNullException("textKey");
            }

            writer.WriteString(PropName_textKey, __value_TextKey4);

            // Roles is written through FactionRoleArraySerializeHandler. How each role element
            // appears in the output is decided there, not here.
            Game.Content.FactionRole[] __value_Roles7 = value.Roles;
            if (__value_Roles7 == null)
            {
                ThrowPropertyNullException("roles");
            }

            // Writing the property name separately is needed because the array handler writes only
            // a value, not a name/value pair.
            writer.WritePropertyName(PropName_roles);
            FactionRoleArraySerializeHandler(writer, __value_Roles7);

            // GovernmentFormIds and CultureIds share StringArraySerializeHandler, so any change to
            // string array output affects both.
            string[] __value_GovernmentFormIds9 = value.GovernmentFormIds;
            if (__value_GovernmentFormIds9 == null)
            {
                ThrowPropertyNullException("governmentFormIds");
            }

            writer.WritePropertyName(PropName_governmentFormIds);
            StringArraySerializeHandler(writer, __value_GovernmentFormIds9);

            string[] __value_CultureIds15 = value.CultureIds;
            if (__value_CultureIds15 == null)
            {
                ThrowPropertyNullException("cultureIds");
            }

            writer.WritePropertyName(PropName_cultureIds);
            StringArraySerializeHandler(writer, __value_CultureIds15);

            // Weight is written last and closes the object, so a fragment that passes every null
            // check always ends with a balanced object.
            writer.WriteNumber(PropName_weight, value.Weight);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Declares TextKey as the only member-initializer parameter, at position 0. The serializer
        /// places the incoming textKey value at args[0] for the creator, and all other fragment
        /// members go through their setters.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionBackstoryFragmentDefinitionCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Resolved on first access from Options.GetTypeInfo and stored in the backing field, so
        /// later reads reuse the same JsonTypeInfo. The cast holds because the runtime type passed
        /// in is the array type itself.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstoryFragmentDefinition[]> FactionBackstoryFragmentDefinitionArray => _FactionBackstoryFragmentDefinitionArray ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstoryFragmentDefinition[]>)Options.GetTypeInfo(typeof(Game.Content.FactionBackstoryFragmentDefinition[]));

        /// <summary>
        /// Builds array metadata for fragments. The runtime-converter check runs first so that a
        /// converter registered in the options for this array type takes precedence over the
        /// built-in array handling.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstoryFragmentDefinition[]> Create_FactionBackstoryFragmentDefinitionArray(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.FactionBackstoryFragmentDefinition[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstoryFragmentDefinition[]> jsonTypeInfo))
            {
                // ObjectCreator is null because arrays are built by the serializer's own array
                // logic. Only the write path is supplied here.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<Game.Content.FactionBackstoryFragmentDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = FactionBackstoryFragmentDefinitionArraySerializeHandler
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // A null NumberHandling means the array defers to the number handling configured
                // on the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // OriginatingResolver records this context as the source of the metadata, whether it
            // was built here or came from a custom converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a fragment array element by element through the fragment handler, so each element
        /// gets the same null checks and member order. A null array becomes null, and an empty
        /// array becomes [].
        /// </summary>
        private void FactionBackstoryFragmentDefinitionArraySerializeHandler(System.Text.Json.Utf8JsonWriter writer, Game.Content.FactionBackstoryFragmentDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                FactionBackstoryFragmentDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolved and cached slot metadata, following the same pattern as the array
        /// property above.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition> FactionBackstorySlotDefinition => _FactionBackstorySlotDefinition ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition>)Options.GetTypeInfo(typeof(Game.Content.FactionBackstorySlotDefinition));

        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition> Create_FactionBackstorySlotDefinition(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.FactionBackstorySlotDefinition>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition> jsonTypeInfo))
            {
                // The creator builds a slot with an object initializer from the args array by
                // index: 0 is Id, 1 is ChancePercent, 2 is Fragments. For
                // {"id":"a","chancePercent":40,"fragments":[]}, args holds "a", 40 and an empty
                // fragment array, giving a slot with those three values. These indices must stay
                // in step with the positions in FactionBackstorySlotDefinitionCtorParamInit.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Game.Content.FactionBackstorySlotDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.FactionBackstorySlotDefinition { Id = (string)args[0], ChancePercent = (int)args[1], Fragments = (Game.Content.FactionBackstoryFragmentDefinition[])args[2] },
                    PropertyMetadataInitializer = _ => FactionBackstorySlotDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionBackstorySlotDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Game.Content.FactionBackstorySlotDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = FactionBackstorySlotDefinitionSerializeHandler
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for the slot's three members. All three are init-only, so every setter
        /// throws and every value arrives through the creator.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionBackstorySlotDefinitionPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstorySlotDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstorySlotDefinition)obj).Id,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstorySlotDefinition).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required makes a slot without an id fail to deserialize.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstorySlotDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstorySlotDefinition)obj).ChancePercent,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChancePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstorySlotDefinition).GetProperty("ChancePercent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<System.Type>(), null),
            };
            // ChancePercent is an int with no nullability flags, since a value type cannot be
            // null.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            // Required here means the JSON must contain chancePercent. A missing value raises an
            // error instead of silently becoming 0.
            properties[1].IsRequired = true;

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Game.Content.FactionBackstoryFragmentDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionBackstorySlotDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionBackstorySlotDefinition)obj).Fragments,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Fragments",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionBackstorySlotDefinition).GetProperty("Fragments", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.FactionBackstoryFragmentDefinition[]), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Game.Content.FactionBackstoryFragmentDefinition[]>(options, info2);
            // Fragments is required and non-nullable, so a slot always carries a fragment array,
            // although that array may be empty.
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes one slot as {"id":…,"chancePercent":…,"fragments":[…]}. Id and Fragments are
        /// checked for null before they are written, while ChancePercent is written directly as a
        /// number.
        /// </summary>
        private void FactionBackstorySlotDefinitionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Game.Content.FactionBackstorySlotDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"FactionBackstorySlotDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            // A null slot becomes JSON null, which covers null entries in a slot array.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string __value_Id4 = value.Id;
            if (__value_Id4 == null)
            {
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, __value_Id4);
            // No range check is made, so any int, including negatives or values above 100, is
            // written as is.
            writer.WriteNumber(PropName_chancePercent, value.ChancePercent);

            Game.Content.FactionBackstoryFragmentDefinition[] __value_Fragments9 = value.Fragments;
            if (__value_Fragments9 == null)
            {
                ThrowPropertyNullException("fragments");
            }

            // Each nested fragment goes through the fragment handler, so a null fragment inside
            // the array is written as null, while a fragment with a null member throws partway
            // through the slot object.
            writer.WritePropertyName(PropName_fragments);
            FactionBackstoryFragmentDefinitionArraySerializeHandler(writer, __value_Fragments9);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0, 1 and 2 line up with the args indices the slot creator reads. Reordering
        /// these entries without changing the creator would put values into the wrong members or
        /// fail the casts.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionBackstorySlotDefinitionCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
                new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Parameter names match the CLR property names, which is how the serializer
                    // pairs each incoming JSON member with its args slot.
                    Name = "Id",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ChancePercent",
                    ParameterType = typeof(int),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Fragments",
                    ParameterType = typeof(Game.Content.FactionBackstoryFragmentDefinition[]),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                }
        };

        /// <summary>
        /// Lazily resolved and cached metadata for slot arrays.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition[]> FactionBackstorySlotDefinitionArray => _FactionBackstorySlotDefinitionArray ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition[]>)Options.GetTypeInfo(typeof(Game.Content.FactionBackstorySlotDefinition[]));

        /// <summary>
        /// Builds slot array metadata, and a runtime custom converter for this array type takes
        /// precedence when one is present in the options.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition[]> Create_FactionBackstorySlotDefinitionArray(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.FactionBackstorySlotDefinition[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionBackstorySlotDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<Game.Content.FactionBackstorySlotDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = FactionBackstorySlotDefinitionArraySerializeHandler
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a slot array by passing each element to the slot handler in index order. A null
        /// array becomes null, and an empty array becomes [].
        /// </summary>
        private void FactionBackstorySlotDefinitionArraySerializeHandler(System.Text.Json.Utf8JsonWriter writer, Game.Content.FactionBackstorySlotDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                FactionBackstorySlotDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolved and cached metadata for the defence weights object.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionCreationDefenceWeights> FactionCreationDefenceWeights => _FactionCreationDefenceWeights ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionCreationDefenceWeights>)Options.GetTypeInfo(typeof(Game.Content.FactionCreationDefenceWeights));

        /// <summary>
        /// Builds defence weights metadata from property and constructor-parameter initializers,
        /// following the same pattern as the slot.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionCreationDefenceWeights> Create_FactionCreationDefenceWeights(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.FactionCreationDefenceWeights>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Game.Content.FactionCreationDefenceWeights> jsonTypeInfo))
            {
                // All twelve members are IntRangeDefinition values taken from args[0] through
                // args[11], in the order IncomeShare, SettlementLevel, Capital, FleetCapacity,
                // Starbase, WarThreat, RivalThreat, NeighbourThreat, ThreatReachTurns,
                // ExposurePercent, MinimumStationWorth, AllyPlacePercent. Each cast assumes the
                // serializer placed the matching member at that index, so the positions declared
                // in FactionCreationDefenceWeightsCtorParamInit must follow this exact order.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Game.Content.FactionCreationDefenceWeights>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.FactionCreationDefenceWeights { IncomeShare = (Game.Content.IntRangeDefinition)args[0], SettlementLevel = (Game.Content.IntRangeDefinition)args[1], Capital = (Game.Content.IntRangeDefinition)args[2], FleetCapacity = (Game.Content.IntRangeDefinition)args[3], Starbase = (Game.Content.IntRangeDefinition)args[4], WarThreat = (Game.Content.IntRangeDefinition)args[5], RivalThreat = (Game.Content.IntRangeDefinition)args[6], NeighbourThreat = (Game.Content.IntRangeDefinition)args[7], ThreatReachTurns = (Game.Content.IntRangeDefinition)args[8], ExposurePercent = (Game.Content.IntRangeDefinition)args[9], MinimumStationWorth = (Game.Content.IntRangeDefinition)args[10], AllyPlacePercent = (Game.Content.IntRangeDefinition)args[11] },
                    PropertyMetadataInitializer = _ => FactionCreationDefenceWeightsPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionCreationDefenceWeightsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Game.Content.FactionCreationDefenceWeights).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = FactionCreationDefenceWeightsSerializeHandler
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // The object defers to the number handling set on the options, the same as the
                // other types here.
                jsonTypeInfo.NumberHandling = null;
            }
            // The metadata is tagged with this context before it is returned, in both the
            // converter and built-in cases.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
