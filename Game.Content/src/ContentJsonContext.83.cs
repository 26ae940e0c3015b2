/*
 * Supplies System.Text.Json metadata and direct JSON writers for faction trait types on the
 * ContentJsonContext resolver. Each Create_ method first checks the options for a runtime
 * converter for its type, and only builds array or object metadata from this context's handlers
 * when none is found. In both cases it then stamps the result with this context as its resolver.
 * The public FactionTraitLink and FactionTraitLinks properties fetch their type info through
 * Options.GetTypeInfo and cache it in backing fields. FactionTraitLink is read through a creator
 * that receives its two required init-only members as arguments, while FactionTraitLinks is
 * created empty and then filled through its property metadata.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Game.Content
{
    internal sealed partial class ContentJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Encoded once, when the type is initialized, so each write can skip escaping. These are
        /// the exact property names that FactionTraitLinkSerializeHandler emits.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_trait = global::System.Text.Json.JsonEncodedText.Encode("trait");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_percent = global::System.Text.Json.JsonEncodedText.Encode("percent");
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitDefinition[]> Create_FactionTraitDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a converter for this type, the metadata built for that converter
            // is used and no handler-based info is built. OriginatingResolver is still set below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionTraitDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.FactionTraitDefinition[]> info = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = FactionTraitDefinitionArraySerializeHandler
                };

                // No ObjectCreator is given, so CreateArrayInfo is left to build and fill the
                // array on read. Writing goes through the handler below.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.FactionTraitDefinition>(options, info);
                // A null NumberHandling adds no per-type setting, so the handling in the options
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the info on both paths, including one that
            // came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array writes JSON null and an empty array writes []. Otherwise every element goes
        /// through FactionTraitDefinitionSerializeHandler in index order, so an array of two
        /// definitions becomes [ {...}, {...} ].
        /// </summary>
        private void FactionTraitDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionTraitDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                FactionTraitDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// The first read calls Options.GetTypeInfo and stores the cast result in
        /// _FactionTraitLink. Later reads return the stored value without asking the options again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLink> FactionTraitLink => _FactionTraitLink ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLink>)Options.GetTypeInfo(typeof(global::Game.Content.FactionTraitLink));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLink> Create_FactionTraitLink(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionTraitLink>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLink>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionTraitLink> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionTraitLink { Trait = ((global::Game.Content.FactionPersonalityAxis)args[0]), Percent = ((int)args[1]), },
                    PropertyMetadataInitializer = _ => FactionTraitLinkPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionTraitLinkCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionTraitLink).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], modifiers: null),
                    SerializeHandler = FactionTraitLinkSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionTraitLink>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionTraitLinkPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Holds two entries, with Trait at index 0 and Percent at index 1, matching the
            // parameter positions declared further down.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionPersonalityAxis>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionTraitLink),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionTraitLink)obj).Trait,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Trait",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionTraitLink).GetProperty("Trait", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Game.Content.FactionPersonalityAxis), types: [], modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionPersonalityAxis>(options, info0);
            // Marked required, so reading a JSON object that lacks this property fails with a
            // JsonException instead of leaving the default value.
            properties[0].IsRequired = true;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionTraitLink),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionTraitLink)obj).Percent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Percent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionTraitLink).GetProperty("Percent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), types: [], modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            // Percent is required as well, so a link object must carry both values to be read.
            properties[1].IsRequired = true;
            return properties;
        }

        private void FactionTraitLinkSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionTraitLink? value)
        {
            if (value == null)
            {
                // A null link writes a literal null instead of an object.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_trait);
            // Trait is written through the FactionPersonalityAxis type info of this context, so
            // its JSON form follows that metadata. Percent is written directly as a number, so a
            // link with Percent 25 produces "percent":25.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Trait, FactionPersonalityAxis);
            writer.WriteNumber(PropName_percent, value.Percent);
            writer.WriteEndObject();
        }


        /// <summary>
        /// IsMemberInitializer marks both entries as init members fed through the object
        /// initializer rather than real constructor parameters. Each Position is the index the
        /// creator reads from args.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionTraitLinkCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Must match the PropertyName in FactionTraitLinkPropInit, since that name ties
                // this parameter to the property's value on read.
                Name = "Trait",
                ParameterType = typeof(global::Game.Content.FactionPersonalityAxis),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Percent",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Cached in the same way as FactionTraitLink: fetched once from the options and then
        /// reused from _FactionTraitLinks.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLinks> FactionTraitLinks => _FactionTraitLinks ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLinks>)Options.GetTypeInfo(typeof(global::Game.Content.FactionTraitLinks));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLinks> Create_FactionTraitLinks(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionTraitLinks>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionTraitLinks>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionTraitLinks> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Game.Content.FactionTraitLinks(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FactionTraitLinksPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionTraitLinks).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], modifiers: null),
                    SerializeHandler = FactionTraitLinksSerializeHandler
                };

                // Falls through to the same OriginatingResolver stamp as the other Create_
                // methods, and NumberHandling is left to the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionTraitLinks>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
