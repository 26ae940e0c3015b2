/*
 * Describes to System.Text.Json how to read and write DemoDefinition, arrays of it and
 * DemoQuestionChoiceDefinition, with direct writers that skip the general metadata path when
 * serializing. Each serialize handler writes a fixed sequence of properties and hands nested
 * values to the matching handler for their type, so a DemoDefinition array recurses into
 * DemoDefinition, then into endings, showcases, events and questions. The PropInit methods list
 * each property's getter, setter, required flag and nullability. The CtorParamInit methods list
 * the values that must be supplied when the object is created, because init-only properties cannot
 * be set afterwards. The public properties cache the type info that Options resolves on first
 * access.
 */
namespace Game.Content;

using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Names are encoded once and reused on every write. The direct writers always emit these
    /// literal names whatever the options say, so renaming a JSON property means changing it here
    /// as well.
    /// </summary>
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_events = JsonEncodedText.Encode("events");
    private static readonly JsonEncodedText PropName_storyId = JsonEncodedText.Encode("storyId");
    private static readonly JsonEncodedText PropName_lastChapterId = JsonEncodedText.Encode("lastChapterId");
    private static readonly JsonEncodedText PropName_ending = JsonEncodedText.Encode("ending");
    private static readonly JsonEncodedText PropName_thanksKey = JsonEncodedText.Encode("thanksKey");
    private static readonly JsonEncodedText PropName_showcase = JsonEncodedText.Encode("showcase");
    private static readonly JsonEncodedText PropName_storePageUrl = JsonEncodedText.Encode("storePageUrl");
    private static readonly JsonEncodedText PropName_fullGameKeys = JsonEncodedText.Encode("fullGameKeys");
    private static readonly JsonEncodedText PropName_endQuestion = JsonEncodedText.Encode("endQuestion");

    /// <summary>
    /// Writes one DemoDefinition as a JSON object in a fixed order: id, storyId, lastChapterId,
    /// ending, thanksKey, showcase, storePageUrl, events, fullGameKeys, endQuestion. That order
    /// comes from the blocks below, not from the order of the encoded names above, so "events" is
    /// written eighth even though its name is encoded second. A null non-nullable member aborts the
    /// write with a JsonException partway through the object, leaving whatever was already written
    /// in the writer.
    /// </summary>
    private void DemoDefinitionSerializeHandler(Utf8JsonWriter writer, DemoDefinition? value)
    {
        // Kept as a separate static helper so the throw and its message building stay off the
        // normal write path. The argument is the JSON name, so the message reports "storyId" and
        // not the C# name.
        static void ThrowPropertyNullException(string propertyName)
            => throw new JsonException($"The property or field '{propertyName}' on type 'DemoDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");

        // A null DemoDefinition, whether at the top level or as an array element, becomes a JSON
        // null literal and not an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The writer now expects property names and values in pairs until WriteEndObject at the
        // end.
        writer.WriteStartObject();

        {
            // Each block reads its getter once into a local, so the value checked for null is the
            // same value that gets written.
            string? id = value.Id;
            if (id == null)
            {
                // ThrowPropertyNullException never returns, so the write below only runs when id
                // is not null.
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, id);
        }

        {
            // Same check-then-write pattern as id. Each required string is rejected on null
            // instead of being written as JSON null.
            string? storyId = value.StoryId;
            if (storyId == null)
            {
                ThrowPropertyNullException("storyId");
            }

            writer.WriteString(PropName_storyId, storyId);
        }

        {
            string? lastChapterId = value.LastChapterId;
            if (lastChapterId == null)
            {
                ThrowPropertyNullException("lastChapterId");
            }

            writer.WriteString(PropName_lastChapterId, lastChapterId);
        }

        {
            // Nested objects are checked here and then written by their own handler. The name must
            // be written first because the nested handler only writes the value.
            StoryEndingDefinition? ending = value.Ending;
            if (ending == null)
            {
                ThrowPropertyNullException("ending");
            }

            writer.WritePropertyName(PropName_ending);
            // Recurses into the ending's own handler, which writes its complete object, or array,
            // before control returns here.
            StoryEndingDefinitionSerializeHandler(writer, ending);
        }

        {
            // Same required-string pattern. A null key throws here before anything about the
            // showcase is written.
            string? thanksKey = value.ThanksKey;
            if (thanksKey == null)
            {
                ThrowPropertyNullException("thanksKey");
            }

            writer.WriteString(PropName_thanksKey, thanksKey);
        }

        {
            // Showcase is required like ending and gets the same name-then-nested-handler
            // sequence.
            DemoShowcaseDefinition? showcase = value.Showcase;
            if (showcase == null)
            {
                ThrowPropertyNullException("showcase");
            }

            writer.WritePropertyName(PropName_showcase);
            DemoShowcaseDefinitionSerializeHandler(writer, showcase);
        }

        // No null check here. StorePageUrl is allowed to be null, and Utf8JsonWriter.WriteString
        // writes a JSON null literal for a null string, so the key is always present.
        writer.WriteString(PropName_storePageUrl, value.StorePageUrl);

        {
            // Events is checked for null even though, unlike the earlier members, it has a public
            // setter. An empty array passes and is written as [].
            StoryEventDefinition[]? events = value.Events;
            if (events == null)
            {
                ThrowPropertyNullException("events");
            }

            writer.WritePropertyName(PropName_events);
            StoryEventDefinitionArraySerializeHandler(writer, events);
        }

        {
            // A null key array throws. An empty array is written as [] and its elements go through
            // the string array handler.
            string[]? fullGameKeys = value.FullGameKeys;
            if (fullGameKeys == null)
            {
                ThrowPropertyNullException("fullGameKeys");
            }

            writer.WritePropertyName(PropName_fullGameKeys);
            StringArraySerializeHandler(writer, fullGameKeys);
        }

        {
            // EndQuestion skips the null check that the other members get. Its value, null or not,
            // goes straight to the question handler, which decides how to write it.
            var __value_EndQuestion = value.EndQuestion;
            writer.WritePropertyName(PropName_endQuestion);
            DemoQuestionDefinitionSerializeHandler(writer, __value_EndQuestion);
        }

        // Closes the object opened above. This line is only reached if no required member was
        // null.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds the ten property descriptors the metadata path uses for DemoDefinition. Index order
    /// follows the C# property order, not the JSON write order above. Entries 0 to 5 are required
    /// and non-nullable. Entry 6, StorePageUrl, carries no flags. Entries 7 and 8, Events and
    /// FullGameKeys, are non-nullable but not required. Entry 9, EndQuestion, carries no flags.
    /// </summary>
    private static JsonPropertyInfo[] DemoDefinitionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[10];

        // Getter casts the boxed instance back to DemoDefinition. Setter always throws because Id
        // is init-only, so deserialized values reach it through the matching constructor parameter
        // entry instead. AttributeProviderFactory looks the property up by reflection only when
        // its attributes are asked for.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).Id,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Converter is null, so the converter for string is taken from options when the property
        // info is created.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        // IsRequired makes deserialization fail when "id" is absent from the JSON. The two
        // nullability flags mark the property as non-nullable for both reading and writing.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).StoryId,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StoryId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("StoryId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Same shape as Id: init-only, required and non-nullable, with its value supplied through
        // constructor parameter position 1.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).LastChapterId,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LastChapterId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("LastChapterId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // The property type is StoryEndingDefinition, so its converter, and through that its own
        // metadata, comes from options because Converter is null.
        var info3 = new JsonPropertyInfoValues<StoryEndingDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).Ending,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Ending",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("Ending", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.StoryEndingDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Required and non-nullable like the strings. A missing "ending" fails deserialization
        // before any object is built.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<StoryEndingDefinition>(options, info3);

        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).ThanksKey,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ThanksKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("ThanksKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // Showcase follows the same required, non-nullable, init-only pattern, fed through
        // constructor parameter position 5.
        var info5 = new JsonPropertyInfoValues<DemoShowcaseDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).Showcase,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Showcase",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("Showcase", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.DemoShowcaseDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo<DemoShowcaseDefinition>(options, info5);

        properties[5].IsRequired = true;
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // StorePageUrl is init-only but its descriptor gets no IsRequired or nullability settings
        // below, so a missing or null value is accepted.
        var info6 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).StorePageUrl,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StorePageUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("StorePageUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Only the descriptor is stored. Optional and nullable are left at their defaults, which
        // matches the missing null check in the writer.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);

        // Events has a real setter, unlike the init-only members, so it is assigned after the
        // object exists and is absent from the constructor parameter list. The null-forgiving
        // operator only silences the compiler; the nullability flags below decide whether null is
        // accepted.
        var info7 = new JsonPropertyInfoValues<StoryEventDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).Events,
            Setter = static (obj, value) => ((global::Game.Content.DemoDefinition)obj).Events = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Events",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("Events", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.StoryEventDefinition[]), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Not marked required, so a JSON object without "events" leaves the setter uncalled and
        // the property keeps whatever the object was created with.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<StoryEventDefinition[]>(options, info7);

        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        // FullGameKeys mirrors Events: settable after construction, not a constructor parameter,
        // non-nullable but optional.
        var info8 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).FullGameKeys,
            Setter = static (obj, value) => ((global::Game.Content.DemoDefinition)obj).FullGameKeys = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FullGameKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("FullGameKeys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String[]), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[8] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info8);

        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        // EndQuestion is init-only, so its Setter throws and its value arrives as constructor
        // parameter position 7.
        var info9 = new JsonPropertyInfoValues<DemoQuestionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoDefinition)obj).EndQuestion,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EndQuestion",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetProperty("EndQuestion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.DemoQuestionDefinition), global::System.Array.Empty<global::System.Type>(), null)
        };

        // No required or nullability settings follow, which agrees with the parameter entry below
        // that marks EndQuestion nullable.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<DemoQuestionDefinition>(options, info9);

        // The array is handed back with every slot 0 to 9 filled. Its length must stay equal to
        // the number of descriptors created above.
        return properties;
    }

    /// <summary>
    /// Lists the eight values that must be known before a DemoDefinition can be created: every
    /// init-only property, but not the settable Events and FullGameKeys. Position is the index into
    /// the argument array the creator reads, so positions must stay 0 to 7 with no gaps.
    /// IsMemberInitializer marks each one as an init property set in an object initializer, not as
    /// a true constructor argument.
    /// </summary>
    private static JsonParameterInfoValues[] DemoDefinitionCtorParamInit() => [
        new()
        {
            // Name matches the PropertyName of descriptor 0, which is how the parameter gets bound
            // to the "id" property read from JSON.
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "StoryId",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "LastChapterId",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Ending",
            ParameterType = typeof(global::Game.Content.StoryEndingDefinition),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ThanksKey",
            ParameterType = typeof(string),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Showcase",
            ParameterType = typeof(global::Game.Content.DemoShowcaseDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "StorePageUrl",
            ParameterType = typeof(string),
            Position = 6,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "EndQuestion",
            ParameterType = typeof(global::Game.Content.DemoQuestionDefinition),
            Position = 7,
            IsNullable = true,
            IsMemberInitializer = true
        }
    ];

    /// <summary>
    /// The first access asks Options for the type info and stores it. Later accesses return the
    /// cached instance without asking Options again.
    /// </summary>
    public JsonTypeInfo<DemoDefinition[]> DemoDefinitionArray
    {
        get => _DemoDefinitionArray ??= (JsonTypeInfo<DemoDefinition[]>)Options.GetTypeInfo(typeof(DemoDefinition[]));
    }

    /// <summary>
    /// If options register a custom converter for DemoDefinition[] at runtime, the info built for
    /// it is used and the branch below is skipped. Both paths still record this context as the
    /// originating resolver before returning.
    /// </summary>
    private JsonTypeInfo<DemoDefinition[]> Create_DemoDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DemoDefinition[]>(options, out JsonTypeInfo<DemoDefinition[]> jsonTypeInfo))
        {
            // ObjectCreator is null, so this info does not supply a creator for the array.
            // SerializeHandler routes writes through the direct array writer below.
            var objectInfo = new JsonCollectionInfoValues<DemoDefinition[]>
            {
                ObjectCreator = null,
                SerializeHandler = DemoDefinitionArraySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
            // Null NumberHandling means the setting from options applies to this array type.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null array becomes a JSON null. Otherwise every element goes through
    /// DemoDefinitionSerializeHandler in index order, so [a, null] writes [{...}, null]. An element
    /// with a null required member throws partway through, after earlier elements have already been
    /// written.
    /// </summary>
    private void DemoDefinitionArraySerializeHandler(Utf8JsonWriter writer, DemoDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            DemoDefinitionSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Same lazy caching as DemoDefinitionArray, keyed on DemoQuestionChoiceDefinition.
    /// </summary>
    public JsonTypeInfo<DemoQuestionChoiceDefinition> DemoQuestionChoiceDefinition
    {
        get => _DemoQuestionChoiceDefinition ??= (JsonTypeInfo<DemoQuestionChoiceDefinition>)Options.GetTypeInfo(typeof(DemoQuestionChoiceDefinition));
    }

    /// <summary>
    /// Builds the object metadata for a choice. Like the array case, a runtime converter found in
    /// options takes precedence over the info built here.
    /// </summary>
    private JsonTypeInfo<DemoQuestionChoiceDefinition> Create_DemoQuestionChoiceDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DemoQuestionChoiceDefinition>(options, out JsonTypeInfo<DemoQuestionChoiceDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so instances are built only through the parameterized
            // creator. That creator reads args[0] as Id and args[1] as TextKey, matching positions
            // in DemoQuestionChoiceDefinitionCtorParamInit. The property initializer closes over
            // options and ignores the context argument it is passed.
            var objectInfo = new JsonObjectInfoValues<DemoQuestionChoiceDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.DemoQuestionChoiceDefinition{ Id = (string)args[0], TextKey = (string)args[1] },
                PropertyMetadataInitializer = _ => DemoQuestionChoiceDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = DemoQuestionChoiceDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionChoiceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = DemoQuestionChoiceDefinitionSerializeHandler
            };

            // Combines the creator, the property and parameter initializers, and the direct
            // serialize handler into one JsonTypeInfo.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DemoQuestionChoiceDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Both choice properties are init-only, required, non-nullable strings. JSON missing either
    /// "id" or "textKey" fails deserialization, and both values reach the object only through the
    /// parameterized creator.
    /// </summary>
    private static JsonPropertyInfo[] DemoQuestionChoiceDefinitionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // The Setter throws for the same init-only reason as DemoDefinition.Id. The value is
        // delivered as args[0] to the creator instead.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoQuestionChoiceDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoQuestionChoiceDefinition)obj).Id,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionChoiceDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        // Required plus non-nullable: the "id" key must be present in the JSON.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // TextKey is the second argument, index 1, in the creator lambda. This descriptor and that
        // index must stay in step.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.DemoQuestionChoiceDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.DemoQuestionChoiceDefinition)obj).TextKey,
            Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TextKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionChoiceDefinition).GetProperty("TextKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        // Same required and non-nullable rules as Id, so a choice object with only "id" in the
        // JSON is rejected.
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // Exactly two descriptors, the same count as the property array allocated above.
        return properties;
    }
}
