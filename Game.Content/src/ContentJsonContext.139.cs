/*
 * Supplies System.Text.Json metadata and fast write paths for three story content types: arrays of
 * speaker definitions, standing definitions and arrays of them, and thread definitions. Each
 * public property lazily asks Options for its JsonTypeInfo and caches the result. Each Create_
 * method builds that metadata unless the options carry a custom converter for the type. Writing
 * goes straight through the SerializeHandler delegates: an array handler loops over its elements
 * and calls the element handler, and the standing handler in turn calls the condition array
 * handler. Reading uses the property and constructor-parameter tables instead, with a creator
 * delegate that fills init-only members from an argument array.
 */
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS0414 // Field assigned but never used
#pragma warning disable CS0612 // Member is obsolete
#pragma warning disable CS0618 // Member is obsolete
#pragma warning disable CA1869 // Cache and reuse 'JsonSerializerOptions' instances

namespace Game.Content
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The ??= means only the first read calls Options.GetTypeInfo, and later reads return the
        /// cached field. The cast assumes the options hand back info for exactly
        /// StorySpeakerDefinition[].
        /// </summary>
        public JsonTypeInfo<global::Game.Content.StorySpeakerDefinition[]> StorySpeakerDefinitionArray => _StorySpeakerDefinitionArray ??= (JsonTypeInfo<global::Game.Content.StorySpeakerDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.StorySpeakerDefinition[]));
        private JsonTypeInfo<global::Game.Content.StorySpeakerDefinition[]> Create_StorySpeakerDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StorySpeakerDefinition[]>(options, out JsonTypeInfo<global::Game.Content.StorySpeakerDefinition[]>? jsonTypeInfo))
            {
                // No creator is set because array instances are produced by the library's own
                // array handling. The handler below is only used when writing.
                JsonCollectionInfoValues<global::Game.Content.StorySpeakerDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StorySpeakerDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.StorySpeakerDefinition>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array becomes a JSON null and an empty array becomes []. Every element is passed
        /// on unchanged, including null elements, which the element handler decides how to write.
        /// </summary>
        private void StorySpeakerDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.StorySpeakerDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StorySpeakerDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached the same way as the array property: the first access resolves through Options and
        /// later accesses reuse the field.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.StoryStandingDefinition> StoryStandingDefinition => _StoryStandingDefinition ??= (JsonTypeInfo<global::Game.Content.StoryStandingDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.StoryStandingDefinition));
        private JsonTypeInfo<global::Game.Content.StoryStandingDefinition> Create_StoryStandingDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StoryStandingDefinition>(options, out JsonTypeInfo<global::Game.Content.StoryStandingDefinition>? jsonTypeInfo))
            {
                // Reading builds the object through the parameterized creator. args[0], args[1]
                // and args[2] are cast to string, string and int and assigned through an object
                // initializer, which is the only way to set init-only members here. The argument
                // slots line up with the Position values in StoryStandingDefinitionCtorParamInit.
                JsonObjectInfoValues<global::Game.Content.StoryStandingDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.StoryStandingDefinition { SpeakerId = (string)args[0], TextKey = (string)args[1], Tone = (int)args[2] },
                    PropertyMetadataInitializer = _ => StoryStandingDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StoryStandingDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.StoryStandingDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder:null, global::System.Array.Empty<global::System.Type>(), modifiers:null), 
                    SerializeHandler = StoryStandingDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.StoryStandingDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] StoryStandingDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StoryStandingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StoryStandingDefinition)obj).SpeakerId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpeakerId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StoryStandingDefinition).GetProperty("SpeakerId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // PropertyName is the member name, and JsonPropertyName is null, so the JSON name
            // comes from the options rather than from an attribute.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marked required, so a payload without this property is rejected when it is read
            // instead of yielding a half-filled definition.
            properties[0].IsRequired = true;
            // Both flags mark SpeakerId as non-nullable for the serializer's null checks on
            // reading and writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StoryStandingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StoryStandingDefinition)obj).TextKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StoryStandingDefinition).GetProperty("TextKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // TextKey is configured like SpeakerId: required and non-nullable in both directions.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StoryStandingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StoryStandingDefinition)obj).Tone,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Tone",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StoryStandingDefinition).GetProperty("Tone", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Tone is an int and carries no required or nullability flags, so it gets none of the
            // extra checks applied to the two strings.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            // Conditions is the one member with a working setter and no constructor-parameter
            // entry. It is therefore assigned after the creator has built the object, and only if
            // the payload contains it.
            var info3 = new JsonPropertyInfoValues<global::Game.Content.StoryConditionDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StoryStandingDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StoryStandingDefinition)obj).Conditions,
                Setter = static (obj, value) => ((global::Game.Content.StoryStandingDefinition)obj).Conditions = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Conditions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StoryStandingDefinition).GetProperty("Conditions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.StoryConditionDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.StoryConditionDefinition[]>(options, info3);
            // Conditions is not required, but it is flagged non-nullable just like the strings.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// The JSON names are encoded once, when the type is first used, so each write emits
        /// already-escaped bytes. They are camelCase literals, unlike the member names given in the
        /// property metadata.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_speakerId = global::System.Text.Json.JsonEncodedText.Encode("speakerId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_textKey = global::System.Text.Json.JsonEncodedText.Encode("textKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_conditions = global::System.Text.Json.JsonEncodedText.Encode("conditions");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tone = global::System.Text.Json.JsonEncodedText.Encode("tone");
        /// <summary>
        /// Writes the four members in the fixed order speakerId, textKey, tone, conditions. A null
        /// value at the top becomes a JSON null. A null string or a null Conditions array throws a
        /// JsonException partway through the object, leaving the writer with an open object.
        /// </summary>
        private void StoryStandingDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.StoryStandingDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The value is read into a local once, so the null check and the write see the same
            // reference.
            string? __value_SpeakerId = value.SpeakerId;
            if (__value_SpeakerId == null)
            {
                ThrowPropertyNullException("speakerId");
            }
            writer.WriteString(PropName_speakerId, __value_SpeakerId);

            string? __value_TextKey = value.TextKey;
            if (__value_TextKey == null)
            {
                ThrowPropertyNullException("textKey");
            }
            writer.WriteString(PropName_textKey, __value_TextKey);

            // Tone needs no check because an int cannot be null, and it is always written as a
            // JSON number.
            writer.WriteNumber(PropName_tone, value.Tone);

            // The null check happens here, so the array handler's own null branch is never reached
            // from this method.
            global::Game.Content.StoryConditionDefinition[]? __value_Conditions = value.Conditions;
            if (__value_Conditions == null)
            {
                ThrowPropertyNullException("conditions");
            }

            // The name must be written before the array handler runs, because that handler only
            // emits the value.
            writer.WritePropertyName(PropName_conditions);
            StoryConditionDefinitionArraySerializeHandler(writer, __value_Conditions);

            writer.WriteEndObject();

            // The placeholders are filled by string replacement. For a null TextKey the message
            // reads: The property or field 'textKey' on type 'StoryStandingDefinition' doesn't
            // allow getting null values. Consider updating its nullability annotation.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.".Replace("{0}", propertyName).Replace("{1}", "StoryStandingDefinition"));
            }
        }


        /// <summary>
        /// Describes the three creator arguments. Each Position must equal the index read in the
        /// creator lambda; for example Tone is Position 2 and is read as (int)args[2].
        /// IsMemberInitializer marks them as members set by an object initializer rather than true
        /// constructor parameters. Reordering any entry here without changing the creator would
        /// send values to the wrong member or fail the cast.
        /// </summary>
        private static JsonParameterInfoValues[] StoryStandingDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "SpeakerId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Tone",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Cached like the other type-info properties: the first read resolves through Options and
        /// stores the result.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.StoryStandingDefinition[]> StoryStandingDefinitionArray => _StoryStandingDefinitionArray ??= (JsonTypeInfo<global::Game.Content.StoryStandingDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.StoryStandingDefinition[]));
        private JsonTypeInfo<global::Game.Content.StoryStandingDefinition[]> Create_StoryStandingDefinitionArray(JsonSerializerOptions options)
        {
            // As with the speaker array, a converter registered for this type in the options takes
            // precedence over the metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StoryStandingDefinition[]>(options, out JsonTypeInfo<global::Game.Content.StoryStandingDefinition[]>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.StoryStandingDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StoryStandingDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.StoryStandingDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array becomes null and an empty array becomes []. For each element it calls
        /// StoryStandingDefinitionSerializeHandler, so one element with a null SpeakerId aborts the
        /// whole array with a JsonException.
        /// </summary>
        private void StoryStandingDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.StoryStandingDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StoryStandingDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// The first access resolves the thread definition's metadata through Options and caches it
        /// in the backing field.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.StoryThreadDefinition> StoryThreadDefinition => _StoryThreadDefinition ??= (JsonTypeInfo<global::Game.Content.StoryThreadDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.StoryThreadDefinition));
        private JsonTypeInfo<global::Game.Content.StoryThreadDefinition> Create_StoryThreadDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StoryThreadDefinition>(options, out JsonTypeInfo<global::Game.Content.StoryThreadDefinition>? jsonTypeInfo))
            {
                // The creator takes seven arguments. Slots 0 through 4 and slot 6 are cast to
                // string, and slot 5 is unboxed to int for Turns. They are assigned as Id,
                // TitleKey, TextKey, Flag, CloseFlag, Turns and TargetId. Unboxing slot 5 expects
                // a boxed int, so whatever fills the argument array must supply one there.
                JsonObjectInfoValues<global::Game.Content.StoryThreadDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.StoryThreadDefinition { Id = (string)args[0], TitleKey = (string)args[1], TextKey = (string)args[2], Flag = (string)args[3], CloseFlag = (string)args[4], Turns = (int)args[5], TargetId = (string)args[6] },
                    PropertyMetadataInitializer = _ => StoryThreadDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StoryThreadDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.StoryThreadDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder:null, global::System.Array.Empty<global::System.Type>(), modifiers:null), 
                    SerializeHandler = StoryThreadDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.StoryThreadDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamping the resolver happens outside the if, so it also applies to info obtained
            // from a runtime custom converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
