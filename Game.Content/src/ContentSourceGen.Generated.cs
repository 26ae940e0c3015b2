/*
 * Provides System.Text.Json metadata and a direct write path for ResearchDefinition inside the
 * ContentJsonContext serializer context. ResearchDefinitionPropInit builds one descriptor per
 * serialized member, covering how it is read, whether it can be assigned after construction, which
 * members must be present in input, and which reject null. ResearchDefinitionCtorParamInit lists
 * the init-only members that the deserializer supplies while it creates the object, because their
 * property setters cannot be called afterwards. ResearchDefinitionSerializeHandler writes an
 * instance straight to a Utf8JsonWriter in the same member order as the descriptors, handing
 * arrays and the breakthrough to sibling handlers. Reading therefore relies on the descriptor list
 * and the parameter list agreeing on names, types and positions.
 */
namespace Game.Content
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the sixteen JsonPropertyInfo entries for ResearchDefinition against the given
        /// options. Each entry pairs a typed JsonPropertyInfoValues with optional flags set after
        /// creation. Members backed by init-only properties get a setter that throws, so
        /// deserialization must fill them through the matching entry in
        /// ResearchDefinitionCtorParamInit instead. Members with a real setter are assigned after
        /// the object exists. The array order matches the write order in
        /// ResearchDefinitionSerializeHandler, so adding, removing or reordering a member means
        /// updating both places, plus the parameter list if the member is init-only.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ResearchDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The fixed size must equal the number of entries filled below. Indices 0 to 15 are
            // each written exactly once, and a leftover null slot would be handed to the
            // serializer as is.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[16];
            // Id is read through a cast of the boxed instance, so the getter only works on
            // ResearchDefinition objects. Its setter throws because the property is init-only, and
            // its value arrives through constructor parameter position 0 instead. With Converter
            // null, the options resolve the standard string converter.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The AttributeProviderFactory below is only invoked when attributes are
                // requested. It looks the property up by name, exact type and an empty index list,
                // so renaming or retyping the property without updating this string makes that
                // lookup return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Binds the descriptor to these options. The flags set on the returned object
            // afterwards refine it before the context hands the array to the serializer.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks Id as required. Deserializing an object that has no Id member fails with a
            // JsonException rather than producing a definition with a missing identifier.
            properties[0].IsRequired = true;
            // Id is declared non-nullable for both reading and writing. The write side is also
            // checked by hand in ResearchDefinitionSerializeHandler, which throws before emitting
            // a null Id.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // NameKey follows the same pattern as Id: init-only, so its setter throws and the
            // value comes from constructor parameter position 1.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Required in the same way as Id, so input that has no NameKey member is rejected.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // DescriptionKey is init-only and required, and it is filled from constructor
            // parameter position 2.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            // FieldId is init-only and required, and it is filled from constructor parameter
            // position 3. With this entry, indices 0 to 3 are all required non-nullable strings.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).FieldId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FieldId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("FieldId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // Tier is the only int among the required members. Being a value type, it needs no
            // nullable flags.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Tier,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Tier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Required here means the JSON member must appear. A definition whose Tier happens to
            // be 0 still needs an explicit "Tier": 0 in the input, because a missing member is not
            // replaced by the default.
            properties[4].IsRequired = true;
            // CostPercent has a working setter, so it is neither required nor an init-only
            // parameter. When the JSON omits it, the property keeps whatever value the newly
            // created object already holds.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).CostPercent,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).CostPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CostPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("CostPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // No IsRequired or nullable flags are set, so this entry keeps the defaults that
            // CreatePropertyInfo produced.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Repeatable is init-only, so its setter throws, but unlike Tier it is not marked
            // required. It is supplied through constructor parameter position 5 when present.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Repeatable,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Repeatable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Repeatable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Weight is an ordinary settable int, assigned after construction in the same way as
            // CostPercent.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Weight,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).Weight = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Weight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Weight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            // Rare is init-only and optional, and it is supplied through constructor parameter
            // position 6.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Rare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Rare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Rare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // FactionIds is a settable string array, so it is assigned after construction, and the
            // element type's own metadata handles the individual strings.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).FactionIds,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).FactionIds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FactionIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("FactionIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            // The array itself is declared non-nullable for reading and writing, while its absence
            // from the JSON is still allowed because no IsRequired is set.
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            // DoctrineOnly is init-only and optional, and it is supplied through constructor
            // parameter position 7.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).DoctrineOnly,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DoctrineOnly",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("DoctrineOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            // PrerequisiteIds is handled like FactionIds: a settable, non-nullable string array
            // that is assigned after construction.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).PrerequisiteIds,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).PrerequisiteIds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PrerequisiteIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("PrerequisiteIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;
            // Effects is a settable array of EffectDefinition, and its element metadata comes from
            // that type's own entries in the context.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.EffectDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Effects,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).Effects = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Effects",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Effects", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.EffectDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
            // Declared non-nullable on both sides, which matches the null check the write handler
            // performs before emitting "effects".
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;
            // Weights is a settable ResearchWeightDefinition array carrying the same non-nullable
            // flags as the other arrays.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ResearchWeightDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Weights,
                Setter = static (obj, value) => ((global::Game.Content.ResearchDefinition)obj).Weights = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Weights",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Weights", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.ResearchWeightDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;
            // Breakthrough is the one init-only reference member with no nullable flags and no
            // required flag. Its constructor parameter at position 8 is marked IsNullable true, so
            // null is an accepted value for it.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ResearchBreakthroughDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).Breakthrough,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Breakthrough",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("Breakthrough", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.ResearchBreakthroughDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);
            // OpenToAll has a getter but Setter null and no constructor parameter. It is therefore
            // written out but never read back, and any "OpenToAll" value in the input has no
            // effect on the created object.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ResearchDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ResearchDefinition)obj).OpenToAll,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OpenToAll",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ResearchDefinition).GetProperty("OpenToAll", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);
            // The caller receives the fully populated array. Since every index from 0 to 15 was
            // assigned above, no slot is left null.
            return properties;
        }

        /// <summary>
        /// Writes a ResearchDefinition without going through the per-property metadata, emitting
        /// members in the same order as ResearchDefinitionPropInit. The JSON names come from the
        /// PropName_ fields. Strings and value types are written directly, and arrays and the
        /// breakthrough go to their sibling handlers.
        /// </summary>
        private void ResearchDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ResearchDefinition? value)
        {
            // Local helper that turns a null non-nullable member into a JsonException. The message
            // names the member as passed in and the type as "ResearchDefinition".
            void ThrowPropertyNullException(string propertyName)
            {
                // Example: a definition whose FactionIds is null reaches this after Id through
                // Rare have already been written. The message reads "The property or field
                // 'factionIds' on type 'ResearchDefinition' doesn't allow getting null values...",
                // and the writer is left holding an unfinished object.
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ResearchDefinition"));
            }

            // A null root instance is valid and becomes the JSON literal null instead of an
            // object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every member below is written between this call and the matching WriteEndObject, so
            // any throw in between leaves the object open in the writer.
            writer.WriteStartObject();
            // The getter is read once into a local, so the value checked for null is the same
            // value that gets written.
            var __value_Id = value.Id;
            if (__value_Id is null)
            {
                ThrowPropertyNullException("id");
            }
            // This point is only reached with a non-null Id, because the helper above always
            // throws.
            writer.WriteString(PropName_id, __value_Id);
            var __value_NameKey = value.NameKey;
            if (__value_NameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, __value_NameKey);
            var __value_DescriptionKey = value.DescriptionKey;
            if (__value_DescriptionKey is null)
            {
                ThrowPropertyNullException("descriptionKey");
            }
            writer.WriteString(PropName_descriptionKey, __value_DescriptionKey);
            var __value_FieldId = value.FieldId;
            if (__value_FieldId is null)
            {
                ThrowPropertyNullException("fieldId");
            }
            writer.WriteString(PropName_fieldId, __value_FieldId);
            // Value-type members need no null check and are written straight from the instance, so
            // 0 or false are emitted like any other value.
            writer.WriteNumber(PropName_tier, value.Tier);
            writer.WriteNumber(PropName_costPercent, value.CostPercent);
            writer.WriteBoolean(PropName_repeatable, value.Repeatable);
            writer.WriteNumber(PropName_weight, value.Weight);
            writer.WriteBoolean(PropName_rare, value.Rare);
            var __value_FactionIds = value.FactionIds;
            if (__value_FactionIds is null)
            {
                ThrowPropertyNullException("factionIds");
            }
            // The property name is written first and the array contents are delegated to
            // StringArraySerializeHandler. The null check above guarantees that handler receives a
            // non-null array.
            writer.WritePropertyName(PropName_factionIds);
            StringArraySerializeHandler(writer, __value_FactionIds);
            writer.WriteBoolean(PropName_doctrineOnly, value.DoctrineOnly);
            var __value_PrerequisiteIds = value.PrerequisiteIds;
            if (__value_PrerequisiteIds is null)
            {
                ThrowPropertyNullException("prerequisiteIds");
            }
            writer.WritePropertyName(PropName_prerequisiteIds);
            // PrerequisiteIds reuses the same string-array handler as FactionIds after its own
            // null check.
            StringArraySerializeHandler(writer, __value_PrerequisiteIds);
            var __value_Effects = value.Effects;
            if (__value_Effects is null)
            {
                ThrowPropertyNullException("effects");
            }
            writer.WritePropertyName(PropName_effects);
            // Effects elements are written by EffectDefinitionArraySerializeHandler. This method
            // only ensures the array reference is not null.
            EffectDefinitionArraySerializeHandler(writer, __value_Effects);
            var __value_Weights = value.Weights;
            if (__value_Weights is null)
            {
                ThrowPropertyNullException("weights");
            }
            writer.WritePropertyName(PropName_weights);
            // Weights is handled the same way, through
            // ResearchWeightDefinitionArraySerializeHandler.
            ResearchWeightDefinitionArraySerializeHandler(writer, __value_Weights);
            // Breakthrough has no null check here, which is consistent with its nullable
            // constructor parameter. The value is passed on unchanged, null included, and
            // ResearchBreakthroughDefinitionSerializeHandler decides how to write it.
            writer.WritePropertyName(PropName_breakthrough);
            ResearchBreakthroughDefinitionSerializeHandler(writer, value.Breakthrough);
            // OpenToAll is always emitted, even though deserialization ignores it because it has
            // no setter.
            writer.WriteBoolean(PropName_openToAll, value.OpenToAll);
            // Closes the object. It is only reached when every non-nullable reference member
            // passed its check.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the nine init-only members that the deserializer collects from the JSON and
        /// applies while creating a ResearchDefinition. IsMemberInitializer true means they are set
        /// as member initializers rather than passed to a real constructor. Positions run from 0 to
        /// 8 without gaps, and the order here is Id, NameKey, DescriptionKey, FieldId, Tier,
        /// Repeatable, Rare, DoctrineOnly, Breakthrough. Members with working setters, along with
        /// OpenToAll, are not listed.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ResearchDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Names must match the PropertyName values in ResearchDefinitionPropInit so that
                // each JSON member is routed to the right slot. All entries except Breakthrough at
                // position 8 have IsNullable false.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FieldId",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Tier",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Repeatable",
                ParameterType = typeof(bool),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Rare",
                ParameterType = typeof(bool),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DoctrineOnly",
                ParameterType = typeof(bool),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Breakthrough",
                ParameterType = typeof(global::Game.Content.ResearchBreakthroughDefinition),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };
    }
}
