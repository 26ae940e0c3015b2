/*
 * Supplies System.Text.Json metadata and direct writers for the demo question, question-choice and
 * showcase content types, as part of a partial serializer context. Each public property asks
 * Options for its JsonTypeInfo once and caches it. The matching Create_ method builds that info
 * unless the options carry a runtime converter for the type, and attaches the property list,
 * constructor-parameter list and serialize handler. The writers form a chain: the question handler
 * writes its own fields, then passes the choices array to the array handler, which calls the
 * choice handler for each element. The encoded names declared at the top are shared by all these
 * writers.
 */
#pragma warning disable CS1591

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Property names.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_textKey = global::System.Text.Json.JsonEncodedText.Encode("textKey");
        /// <summary>
        /// Each name is encoded once and reused, so writes skip escaping. The handlers emit these
        /// lowercase-first spellings directly, not the C# names Id, TextKey and Choices that the
        /// property metadata carries.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_choices = global::System.Text.Json.JsonEncodedText.Encode("choices");

        // DemoQuestionChoiceDefinition
        private void DemoQuestionChoiceDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.DemoQuestionChoiceDefinition? value)
        {
            // A null instance becomes the JSON literal null rather than an error; only a null
            // member inside a non-null instance throws.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Fields are written in a fixed order, id then textKey. For Id "a" and TextKey "t" the
            // output is {"id":"a","textKey":"t"}.
            writer.WriteStartObject();
            string __value_Id = value.Id;
            if (__value_Id == null)
            {
                // This throws after WriteStartObject has run, so when the exception propagates the
                // writer already holds an open, partial object.
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, __value_Id);
            string __value_TextKey = value.TextKey;
            if (__value_TextKey == null)
            {
                ThrowPropertyNullException("textKey");
            }
            writer.WriteString(PropName_textKey, __value_TextKey);
            writer.WriteEndObject();
            // Both null checks share this local function, so each message names the property and
            // this type.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{@"DemoQuestionChoiceDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
        }
        /// <summary>
        /// Describes the two values that reach a creator through its args array, where Position is
        /// the index: Id is args[0] and TextKey is args[1]. IsMemberInitializer marks them as
        /// members assigned in an object initializer rather than true constructor parameters, and
        /// IsNullable false marks both as non-nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DemoQuestionChoiceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,            }
            ,
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,            }
        };

        // DemoQuestionChoiceDefinition[]
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionChoiceDefinition[]> DemoQuestionChoiceDefinitionArray => _DemoQuestionChoiceDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionChoiceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.DemoQuestionChoiceDefinition[]));
        /// <summary>
        /// Called with the options being resolved. It yields either the info built for a converter
        /// that is registered at runtime, or array metadata wired to the direct writer below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionChoiceDefinition[]> Create_DemoQuestionChoiceDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a custom converter for this array type, the out value is already
            // set and the manual build is skipped; the lines after the block still run in both
            // cases.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DemoQuestionChoiceDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionChoiceDefinition[]>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.DemoQuestionChoiceDefinition[]>()
                {
                    ObjectCreator = null,
                    SerializeHandler = DemoQuestionChoiceDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.DemoQuestionChoiceDefinition>(options, objectInfo);
                // A null here sets no number handling for this type, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches mark this context as the resolver that produced the info before
            // returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array element by element through the choice writer, so each choice keeps that
        /// writer's field order and null-member checks.
        /// </summary>
        private void DemoQuestionChoiceDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.DemoQuestionChoiceDefinition[]? value)
        {
            // A null array is written as null here. The question writer checks for null before
            // calling, so through that path this branch does not run.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            // An empty array gives "[]". A null element is written as null by the element writer
            // and does not throw.
            for (int i = 0; i < value.Length; i++)
            {
                DemoQuestionChoiceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        // DemoQuestionDefinition
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionDefinition> DemoQuestionDefinition => _DemoQuestionDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.DemoQuestionDefinition));
        /// <summary>
        /// Builds the question metadata the same way as the array version, but as object info with
        /// a creator, a property list and constructor-parameter metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionDefinition> Create_DemoQuestionDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DemoQuestionDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoQuestionDefinition>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.DemoQuestionDefinition>()
                {
                    // With ObjectCreator null, instances are built through the parameterized
                    // creator. It fills Id and TextKey from args[0] and args[1]. Choices is not
                    // among the args, so it is set through its property setter.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => (global::Game.Content.DemoQuestionDefinition)new global::Game.Content.DemoQuestionDefinition(){Id = (string)args[0], TextKey = (string)args[1]},
                    PropertyMetadataInitializer = _ => DemoQuestionDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = DemoQuestionDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DemoQuestionDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.DemoQuestionDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns three property entries in the order Id, TextKey, Choices. The options are
        /// captured by the creator's lambda, which ignores its own argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DemoQuestionDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Id's setter throws because the property is init-only; its value enters the object
            // through args[0] of the creator.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DemoQuestionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DemoQuestionDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Id is required, so input that omits it fails when read; the non-nullable flags mark
            // it as not accepting null.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // TextKey follows the same pattern as Id: its setter throws, its value comes through
            // args[1], and it is required.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DemoQuestionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DemoQuestionDefinition)obj).TextKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionDefinition).GetProperty("TextKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // Choices differs from the first two: its setter really assigns the value, and it is
            // not marked required, so input may leave it out.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.DemoQuestionChoiceDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DemoQuestionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DemoQuestionDefinition)obj).Choices,
                Setter = static (obj, value) => ((global::Game.Content.DemoQuestionDefinition)obj).Choices = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Choices",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.DemoQuestionDefinition).GetProperty("Choices", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.DemoQuestionChoiceDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.DemoQuestionChoiceDefinition[]>(options, info2);
            // Non-nullable for reads and writes, although the missing-member case is allowed by
            // the absent IsRequired.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Writes a question as id, textKey, then choices. For Id "q1", TextKey "k" and one choice
        /// ("a", "t") the output is {"id":"q1","textKey":"k","choices":[{"id":"a","textKey":"t"}]}.
        /// </summary>
        private void DemoQuestionDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.DemoQuestionDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            string __value_Id = value.Id;
            if (__value_Id == null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, __value_Id);
            string __value_TextKey = value.TextKey;
            if (__value_TextKey == null)
            {
                ThrowPropertyNullException("textKey");
            }
            writer.WriteString(PropName_textKey, __value_TextKey);
            // A null Choices throws like the string members, even though the property metadata
            // does not mark Choices as required.
            global::Game.Content.DemoQuestionChoiceDefinition[] __value_Choices = value.Choices;
            if (__value_Choices == null)
            {
                ThrowPropertyNullException("choices");
            }
            // The property name is written first, and then the array writer emits the value that
            // belongs to that name.
            writer.WritePropertyName(PropName_choices);
            DemoQuestionChoiceDefinitionArraySerializeHandler(writer, __value_Choices);
            writer.WriteEndObject();
            // The message names DemoQuestionDefinition, so a null choices array is reported
            // against the question and not the choice type.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{@"DemoQuestionDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
        }
        /// <summary>
        /// Matches the creator in Create_DemoQuestionDefinition: position 0 feeds Id from args[0]
        /// and position 1 feeds TextKey from args[1]. Choices has no entry because it is not passed
        /// through args.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DemoQuestionDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,            }
            ,
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,            }
        };

        // DemoShowcaseDefinition
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoShowcaseDefinition> DemoShowcaseDefinition => _DemoShowcaseDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoShowcaseDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.DemoShowcaseDefinition));
        /// <summary>
        /// Builds the showcase metadata in the same way as the question. Its property list,
        /// parameter list and serialize handler are supplied by methods named in the object info.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoShowcaseDefinition> Create_DemoShowcaseDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DemoShowcaseDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoShowcaseDefinition>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.DemoShowcaseDefinition>()
                {
                    // The creator reads eleven args, indices 0 through 10, and assigns them by
                    // object initializer. Seed is cast to int?, so a null there gives a null Seed.
                    // LeadCards and SupportCards are unboxed as int and OpeningCameraSeconds as
                    // float, so each of these slots must hold a boxed value of exactly that type.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => (global::Game.Content.DemoShowcaseDefinition)new global::Game.Content.DemoShowcaseDefinition(){NameKey = (string)args[0], DescriptionKey = (string)args[1], CampaignId = (string)args[2], Seed = (int?)args[3], AttackerFactionId = (string)args[4], DefenderFactionId = (string)args[5], TargetSystemId = (string)args[6], LeadCards = (int)args[7], SupportCards = (int)args[8], OpeningCameraSeconds = (float)args[9], SkirmishMapSizeId = (string)args[10]},
                    PropertyMetadataInitializer = _ => DemoShowcaseDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = DemoShowcaseDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DemoShowcaseDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DemoShowcaseDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.DemoShowcaseDefinition>(options, objectInfo);
                // No type-level number handling is set, so the options decide how these number
                // members are read and written.
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, this context is recorded as the origin whichever
            // branch produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS1591
