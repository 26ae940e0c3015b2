/*
 * Maps the lore content types to and from JSON for System.Text.Json through explicit metadata
 * rather than member discovery at run time. Each type has a cached JsonTypeInfo property, a
 * Create_ method that builds that info, a PropInit method that describes its properties, a
 * CtorParamInit method that lists the values its creator takes, and a handler that writes it
 * straight to a Utf8JsonWriter. The serializer calls the delegates wired into the Create_ methods
 * later, when it needs properties, creator parameters or attributes. Writing nests: array handlers
 * loop over element handlers, and the LoreDefinition handler passes its topics, entries and
 * backstory on to their own handlers. Every property described here is required and non-nullable,
 * and the write handlers throw a JsonException when a member is null.
 */
using Game.Content;

namespace Game.Content
{
    /// <summary>JSON source-gen context with per-type & collection metadata for AOT/trim safety.</summary>
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Property names are encoded once with JsonEncodedText.Encode, so WriteString and
        /// WritePropertyName can reuse the escaped bytes on every call. These are the camelCase
        /// keys the write handlers emit, while the PropertyName values in the metadata keep the C#
        /// casing.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_textKey = global::System.Text.Json.JsonEncodedText.Encode("textKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        /// <summary>
        /// titleKey and textKey are written by the LoreEntryDefinition handler, and id by both
        /// object handlers shown.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_titleKey = global::System.Text.Json.JsonEncodedText.Encode("titleKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_backstory = global::System.Text.Json.JsonEncodedText.Encode("backstory");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_topics = global::System.Text.Json.JsonEncodedText.Encode("topics");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_entries = global::System.Text.Json.JsonEncodedText.Encode("entries");
        /// <summary>
        /// topicId is written only by the LoreEntryDefinition handler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_topicId = global::System.Text.Json.JsonEncodedText.Encode("topicId");

        /// <summary>
        /// Builds LoreDefinition's four property descriptors for the given options, in the slot
        /// order Id, Topics, Entries, Backstory. Every slot follows the same steps: fill a
        /// JsonPropertyInfoValues with a static getter, turn it into a JsonPropertyInfo bound to
        /// options, then mark it required and non-nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LoreDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Length 4 matches the four slots filled below, one per member.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Descriptor for Id. The getter casts the boxed object back to LoreDefinition. The
            // setter always throws because Id is init-only, so values read from JSON reach it
            // through the creator parameter list in LoreDefinitionCtorParamInit instead.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Converter null leaves the choice of string converter to the options.
                // JsonPropertyName null means no attribute supplies a different name.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Turns the plain values into a JsonPropertyInfo tied to these options. The three
            // flags below are then set on that instance.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required: a JSON object without this member fails to deserialize with a
            // JsonException instead of leaving Id unset.
            properties[0].IsRequired = true;
            // Declares that reading Id does not yield null, which matches the explicit null check
            // in LoreDefinitionSerializeHandler.
            properties[0].IsGetNullable = false;
            // Declares that null is not accepted as a value for Id when reading.
            properties[0].IsSetNullable = false;

            // Topics descriptor with the same shape. Its value type is the topic array, so the
            // converter for that array comes from the options.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.LoreTopicDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreDefinition)obj).Topics,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreDefinition).GetProperty("Topics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.LoreTopicDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.LoreTopicDefinition[]>(options, info1);
            // Because the member is required, an empty topic list has to appear as [] and cannot
            // be left out.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Entries descriptor. Like Topics, it is a required array, so "entries": [] is
            // accepted while a missing key is not.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.LoreEntryDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreDefinition)obj).Entries,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Entries",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreDefinition).GetProperty("Entries", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.LoreEntryDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.LoreEntryDefinition[]>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // Backstory descriptor. It holds a single nested object rather than an array, and it
            // is also required and non-nullable.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionBackstoryDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreDefinition)obj).Backstory,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Backstory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreDefinition).GetProperty("Backstory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FactionBackstoryDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionBackstoryDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // All four slots are filled by this point.
            return properties;
        }

        /// <summary>
        /// Writes one LoreDefinition as a JSON object straight to the writer, without consulting
        /// the per-property metadata. Keys always come out in the order id, topics, entries,
        /// backstory, and each nested value is passed to that type's own handler.
        /// </summary>
        private void LoreDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LoreDefinition value)
        {
            // A null LoreDefinition, such as a null element in a LoreDefinition array, is written
            // as JSON null. Only null members cause an exception.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before any member is checked. An exception below therefore
            // leaves the writer inside an unfinished object.
            writer.WriteStartObject();

            // Each member is read into a local once, checked, and then written, so each getter
            // runs a single time per write.
            string __value_Id = value.Id;
            if (__value_Id is null)
            {
                // Throws a JsonException that names the camelCase key and the type. For a null Id,
                // the message names 'id' on 'LoreDefinition'.
                ThrowPropertyNullException("id");
            }
            // Uses the pre-encoded name, so the key is written as id.
            writer.WriteString(PropName_id, __value_Id);
            global::Game.Content.LoreTopicDefinition[] __value_Topics = value.Topics;
            if (__value_Topics is null)
            {
                ThrowPropertyNullException("topics");
            }
            // The name is written first, then the array handler writes the value. That handler
            // would write null for a null array, but the check above has already stopped that
            // case.
            writer.WritePropertyName(PropName_topics);
            LoreTopicDefinitionArraySerializeHandler(writer, __value_Topics);
            global::Game.Content.LoreEntryDefinition[] __value_Entries = value.Entries;
            if (__value_Entries is null)
            {
                ThrowPropertyNullException("entries");
            }
            writer.WritePropertyName(PropName_entries);
            // Entries go through LoreEntryDefinitionArraySerializeHandler, which calls
            // LoreEntryDefinitionSerializeHandler once per element.
            LoreEntryDefinitionArraySerializeHandler(writer, __value_Entries);
            global::Game.Content.FactionBackstoryDefinition __value_Backstory = value.Backstory;
            if (__value_Backstory is null)
            {
                ThrowPropertyNullException("backstory");
            }
            writer.WritePropertyName(PropName_backstory);
            // The backstory object is passed to its own handler only after its null check.
            FactionBackstoryDefinitionSerializeHandler(writer, __value_Backstory);

            // The object is closed only after all four members have been written.
            writer.WriteEndObject();

            // Static local function: it captures no state and runs only when a member is null.
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "LoreDefinition"));
            }
        }

        /// <summary>
        /// Suppresses the IL3050 dynamic-code warning for this method.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LoreDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Lists LoreDefinition's four members as creator parameters. IsMemberInitializer
                // true marks them as members set through an object initializer, not real
                // constructor arguments. Position is the index into the args array the creator
                // receives, so it must stay aligned with the order Id, Topics, Entries, Backstory.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 1: the topic array read from JSON arrives as args[1].
                Name = "Topics",
                ParameterType = typeof(global::Game.Content.LoreTopicDefinition[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 2: the entry array arrives as args[2].
                Name = "Entries",
                ParameterType = typeof(global::Game.Content.LoreEntryDefinition[]),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 3: the backstory object arrives as args[3].
                Name = "Backstory",
                ParameterType = typeof(global::Game.Content.FactionBackstoryDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>The source-generated <see cref="global::Game.Content.LoreDefinition" /> array JSON type info.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition[]> LoreDefinitionArray
        {
            // On first access, fetches the info through Options.GetTypeInfo and stores it in the
            // backing field. Later reads return the stored instance. The result is cast to the
            // typed JsonTypeInfo form.
            get => _LoreDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.LoreDefinition[]))!;
        }

        /// <summary>
        /// Builds type info for LoreDefinition arrays. If TryGetTypeInfoForRuntimeCustomConverter
        /// supplies an info, that info is kept as is and the collection metadata below is never
        /// built.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition[]> Create_LoreDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LoreDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.LoreDefinition[]>
                {
                    // No creator delegate is given, because CreateArrayInfo provides its own array
                    // handling.
                    ObjectCreator = null,
                    SerializeHandler = LoreDefinitionArraySerializeHandler,
                };

                // CreateArrayInfo is given the element type, so the result describes
                // LoreDefinition[] and its elements use LoreDefinition's own info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.LoreDefinition>(options, collectionInfo);
                // No special number handling is applied to the array.
                jsonTypeInfo.NumberHandling = default;
            }

            // Runs on both paths, so info that came from a custom converter is also tagged with
            // this context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a LoreDefinition array. A null array becomes JSON null. Otherwise the output is a
        /// JSON array with one object per element in index order: two elements give [{...},{...}],
        /// and an empty array gives [].
        /// </summary>
        private void LoreDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LoreDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Each element goes through LoreDefinitionSerializeHandler, which writes null for a
            // null element instead of throwing.
            for (int i = 0; i < value.Length; i++)
            {
                LoreDefinitionSerializeHandler(writer, value[i]);
            }

            // The array is closed only after every element has been written.
            writer.WriteEndArray();
        }
        /// <summary>The source-generated <see cref="global::Game.Content.LoreEntryDefinition" /> JSON type info.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition> LoreEntryDefinition
        {
            // Resolved and cached on first access, like LoreDefinitionArray.
            get => _LoreEntryDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.LoreEntryDefinition))!;
        }

        /// <summary>
        /// Builds object metadata for LoreEntryDefinition unless a custom converter's info is
        /// supplied first. The delegates stored below run later, when the serializer first needs
        /// properties, creator parameters or attributes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition> Create_LoreEntryDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this check succeeds, the returned info is used and the object metadata is
            // skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LoreEntryDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.LoreEntryDefinition>
                {
                    // ObjectCreator is null, so reading goes through the parameterized creator on
                    // the next line. That creator receives values in args by Position, then builds
                    // the object with an object initializer, which can set init-only members. For
                    // args ["e1","t1","k1","k2"], the entry gets Id "e1", TopicId "t1", TitleKey
                    // "k1" and TextKey "k2".
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.LoreEntryDefinition() { Id = (string)args[0], TopicId = (string)args[1], TitleKey = (string)args[2], TextKey = (string)args[3] },
                    PropertyMetadataInitializer = _ => LoreEntryDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = LoreEntryDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.LoreEntryDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LoreEntryDefinitionSerializeHandler,
                };

                // Combines these values into the final type info for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.LoreEntryDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Tags the info with this context on both paths, as in the array case.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds LoreEntryDefinition's four string descriptors, Id, TopicId, TitleKey and TextKey,
        /// each required and non-nullable. The steps follow LoreDefinitionPropInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LoreEntryDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Id descriptor. The setter throws because the member is init-only, so values read
            // from JSON arrive through the creator's args instead.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreEntryDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreEntryDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreEntryDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // An entry object without Id fails to deserialize.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // TopicId descriptor with the same shape. Slot 1 matches its creator position.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreEntryDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreEntryDefinition)obj).TopicId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TopicId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreEntryDefinition).GetProperty("TopicId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Required, like every other entry member.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // TitleKey descriptor, in slot 2.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreEntryDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreEntryDefinition)obj).TitleKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TitleKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreEntryDefinition).GetProperty("TitleKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // TextKey descriptor, in slot 3.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LoreEntryDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LoreEntryDefinition)obj).TextKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TextKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LoreEntryDefinition).GetProperty("TextKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // Returns all four filled slots.
            return properties;
        }

        /// <summary>
        /// Writes a LoreEntryDefinition as a flat object of four strings, always in the order id,
        /// topicId, titleKey, textKey, using the pre-encoded names. Example: Id "e1", TopicId "t1",
        /// TitleKey "k1" and TextKey "k2" give
        /// {"id":"e1","topicId":"t1","titleKey":"k1","textKey":"k2"}.
        /// </summary>
        private void LoreEntryDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LoreEntryDefinition value)
        {
            // A null entry, such as a null slot in an entry array, is written as JSON null.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opened before the checks. If TopicId is null, for example, id has already been
            // written when the exception leaves the method.
            writer.WriteStartObject();

            // Each string is read once, rejected if null, then written under its encoded name.
            string __value_Id = value.Id;
            if (__value_Id is null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, __value_Id);
            string __value_TopicId = value.TopicId;
            if (__value_TopicId is null)
            {
                ThrowPropertyNullException("topicId");
            }
            // Written with PropName_topicId, which only this handler uses.
            writer.WriteString(PropName_topicId, __value_TopicId);
            string __value_TitleKey = value.TitleKey;
            if (__value_TitleKey is null)
            {
                ThrowPropertyNullException("titleKey");
            }
            writer.WriteString(PropName_titleKey, __value_TitleKey);
            string __value_TextKey = value.TextKey;
            if (__value_TextKey is null)
            {
                ThrowPropertyNullException("textKey");
            }
            writer.WriteString(PropName_textKey, __value_TextKey);

            // Reached only when all four strings were non-null.
            writer.WriteEndObject();

            static void ThrowPropertyNullException(string propertyName)
            {
                // The message names the camelCase key and the type, for example 'topicId' on
                // 'LoreEntryDefinition'.
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "LoreEntryDefinition"));
            }
        }

        /// <summary>
        /// Creator parameter list for LoreEntryDefinition. Positions 0 to 3 index args in the
        /// creator set up in Create_LoreEntryDefinition. Because all four members are strings,
        /// reordering one side without the other would swap values between members without any type
        /// error.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LoreEntryDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 0 feeds args[0], which becomes Id.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 1 feeds args[1], which becomes TopicId.
                Name = "TopicId",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 2 feeds args[2], which becomes TitleKey.
                Name = "TitleKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 3 feeds args[3], which becomes TextKey.
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>The source-generated <see cref="global::Game.Content.LoreEntryDefinition" /> array JSON type info.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition[]> LoreEntryDefinitionArray
        {
            // Resolved once through the options and cached in its backing field.
            get => _LoreEntryDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.LoreEntryDefinition[]))!;
        }

        /// <summary>
        /// Builds entry-array info using the same steps as Create_LoreDefinitionArray, including
        /// the custom-converter check and the resolver tag.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition[]> Create_LoreEntryDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LoreEntryDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreEntryDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.LoreEntryDefinition[]>
                {
                    // No creator delegate is given. CreateArrayInfo handles array instances.
                    ObjectCreator = null,
                    SerializeHandler = LoreEntryDefinitionArraySerializeHandler,
                };

                // Uses the element type LoreEntryDefinition, so the elements use that type's own
                // info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.LoreEntryDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes entries as a JSON array in index order, or null for a null array.
        /// LoreDefinitionSerializeHandler calls it for Entries only after checking that the array
        /// itself is not null.
        /// </summary>
        private void LoreEntryDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LoreEntryDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Each element is written by LoreEntryDefinitionSerializeHandler, so a null element
            // becomes null and a null member throws.
            for (int i = 0; i < value.Length; i++)
            {
                LoreEntryDefinitionSerializeHandler(writer, value[i]);
            }

            // Closes the array after the last element.
            writer.WriteEndArray();
        }
        /// <summary>The source-generated <see cref="global::Game.Content.LoreTopicDefinition" /> JSON type info.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreTopicDefinition> LoreTopicDefinition
        {
            // Resolved once through the options and cached, like the other type-info properties.
            get => _LoreTopicDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreTopicDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.LoreTopicDefinition))!;
        }

        /// <summary>
        /// Builds object metadata for LoreTopicDefinition, a type with three init-only string
        /// members. It follows the same steps as Create_LoreEntryDefinition.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The native AOT serialization source generator avoids unbounded reflection.")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreTopicDefinition> Create_LoreTopicDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LoreTopicDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreTopicDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.LoreTopicDefinition>
                {
                    // ObjectCreator is null, so reading uses the creator on the next line. It maps
                    // args[0] to Id, args[1] to NameKey and args[2] to TextKey, with positions
                    // taken from LoreTopicDefinitionCtorParamInit. For ["t1","n1","x1"], the topic
                    // gets Id "t1", NameKey "n1" and TextKey "x1".
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.LoreTopicDefinition() { Id = (string)args[0], NameKey = (string)args[1], TextKey = (string)args[2] },
                    PropertyMetadataInitializer = _ => LoreTopicDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = LoreTopicDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.LoreTopicDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LoreTopicDefinitionSerializeHandler,
                };

                // Combines these values into the final type info for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.LoreTopicDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Tags the info with this context on both paths before returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
