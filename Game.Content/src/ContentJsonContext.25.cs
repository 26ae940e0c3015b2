#pragma warning disable CS8618
#pragma warning disable CS0219
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603

namespace Game.Content
{
    using System;
    using System.Buffers;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.Diagnostics.CodeAnalysis;
    
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each descriptor is bound to the JsonSerializerOptions instance passed in, and every
        /// entry passes a null Converter, so the converter for each property type is resolved from
        /// those options. The returned array's order is the order in which properties are written
        /// when serializing. Inserting an entry therefore means shifting every later index,
        /// including the indices in the flag assignments that follow each slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleEffectHitDefinitionPropInit(JsonSerializerOptions options)
        {
            // The length of 17 must equal the number of slots filled below. An extra slot would
            // leave a null entry, and an assignment beyond the length would throw
            // IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[17];
            // Slot 0, SparkTextureId, is a string read by casting the untyped object to
            // BattleEffectHitDefinition; the cast throws InvalidCastException if any other type is
            // passed. Its setter throws InvalidOperationException because the property is
            // init-only, so the value cannot be assigned through this descriptor. With
            // JsonPropertyName null, the JSON name comes from PropertyName, subject to any naming
            // policy in the options. The attribute factory looks the property up by name, type and
            // an empty index list, so its custom attributes can be read on demand.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).SparkTextureId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SparkTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("SparkTextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required means deserialization throws JsonException when the JSON object lacks this
            // property entirely. An explicit null is a separate case, governed by the two
            // nullability flags that follow.
            properties[0].IsRequired = true;
            // Marks the getter as non-nullable. When the options enable
            // RespectNullableAnnotations, serializing an object whose SparkTextureId is null
            // throws instead of writing null.
            properties[0].IsGetNullable = false;
            // Likewise, with RespectNullableAnnotations on, a JSON null for this property fails on
            // deserialization. With that option off, these two flags have no effect.
            properties[0].IsSetNullable = false;
            // Slot 1, Sparks, is an IntRangeDefinition nested as an object in the JSON. Because no
            // converter is given here, its shape comes from whatever metadata the options resolve
            // for that type.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).Sparks,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Sparks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("Sparks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Sparks takes the same three flags as the texture id: the range must appear in the
            // JSON and must not be null under nullable-annotation checking.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // Slot 2, SparkSeconds, is a float. NumberHandling left at default means the value
            // must be a JSON number unless the options say otherwise, so a quoted "0.5" is
            // rejected by default.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).SparkSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SparkSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("SparkSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Only the required flag is set for floats, because a value type can never be null and
            // the nullability flags would have nothing to check. A missing SparkSeconds still
            // fails deserialization rather than defaulting to 0.
            properties[2].IsRequired = true;
            // Slot 3, SparkReachMeters, is a FloatRangeDefinition. Like Sparks, it is an init-only
            // nested object whose descriptor forbids assignment through the setter delegate.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).SparkReachMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SparkReachMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("SparkReachMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Takes the same required and non-null flags as slots 0 and 1.
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // Slot 4, SparkWidthMeters, is a plain float with a throwing init-only setter.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).SparkWidthMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SparkWidthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("SparkWidthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Only required is set, following the value-type pattern used for every float slot
            // here.
            properties[4].IsRequired = true;
            // Slot 5, GlowTextureId, is the second string id. It shares every setting with slot 0,
            // differing only in the property read by the getter and named in the attribute lookup.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).GlowTextureId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlowTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("GlowTextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required and non-null for both reading and writing, so a glow texture id must be
            // present, and must not be null when annotation checking is on.
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            // Slot 6, GlowColor, is a ColorDefinition and is init-only like the other values
            // before it.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ColorDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).GlowColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlowColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("GlowColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ColorDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Only required is set here. The nullability flags stay at their defaults, which allow
            // null for any type that can hold it, so annotation checking does not reject a JSON
            // null for this slot.
            properties[6].IsRequired = true;
            // Slot 7, GlowSizeMeters, is a FloatRangeDefinition described the same way as
            // SparkReachMeters.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).GlowSizeMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlowSizeMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("GlowSizeMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required, and non-null in both directions, as for the other range slots.
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            // Slot 8, GlowSeconds, is an init-only float.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).GlowSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlowSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("GlowSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required, with no nullability flags because a float cannot be null.
            properties[8].IsRequired = true;
            // Slot 9, DamageForFull, is an init-only float and the last float within the required
            // block, which runs from slot 0 through slot 10.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).DamageForFull,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DamageForFull",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("DamageForFull", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Required, like every slot before it.
            properties[9].IsRequired = true;
            // Slot 10, CueIds, is a string array. Its elements are handled by whatever converter
            // the options supply for arrays of string.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).CueIds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CueIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("CueIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            });
            // This is the last required slot. From index 11 on, properties may be absent from the
            // JSON without error.
            properties[10].IsRequired = true;
            // The non-null rule applies to the array reference itself, not to its elements, so
            // these flags do not check for a null element inside the array.
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;
            // Slot 11, HeavyCueIds, is the first slot with a working setter. The setter casts the
            // target and assigns the deserialized array directly, so the property can be set after
            // construction.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).HeavyCueIds,
                Setter = static (obj, value) => ((global::Game.Content.BattleEffectHitDefinition)obj).HeavyCueIds = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HeavyCueIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("HeavyCueIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            });
            // It is not marked required, so when the JSON omits it the setter is never called and
            // the property keeps its value from construction. Non-null checking still applies when
            // the property is present.
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;
            // Slot 12, HeavyDamage, is init-only like the required floats but is not marked
            // required, and no flags are set on it after creation.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).HeavyDamage,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HeavyDamage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("HeavyDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Slot 13, Flash, is a BattleEffectHitFlashDefinition with an assignable setter. It is
            // optional in the JSON and has no non-null flags, so under default options both an
            // omitted value and a JSON null are accepted.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleEffectHitFlashDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).Flash,
                Setter = static (obj, value) => ((global::Game.Content.BattleEffectHitDefinition)obj).Flash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Flash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("Flash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleEffectHitFlashDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Slot 14, Scorch, is configured like Flash: settable, optional and nullable. Only its
            // getter, setter target and declared type differ.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleEffectHitScorchDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).Scorch,
                Setter = static (obj, value) => ((global::Game.Content.BattleEffectHitDefinition)obj).Scorch = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Scorch",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("Scorch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleEffectHitScorchDefinition), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Slot 15, Kinds, is an array of BattleEffectHitKindDefinition with an assignable
            // setter.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleEffectHitKindDefinition[]>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).Kinds,
                Setter = static (obj, value) => ((global::Game.Content.BattleEffectHitDefinition)obj).Kinds = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kinds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("Kinds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleEffectHitKindDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Kinds is optional but non-null. The JSON may omit it, yet under annotation checking
            // an explicit null is rejected and serializing a null array throws.
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;
            // Slot 16, Vents, is an array of BattleEffectHitPartDefinition with a settable
            // property. It is the final entry, so its index is the array length minus one.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleEffectHitPartDefinition[]>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectHitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectHitDefinition)obj).Vents,
                Setter = static (obj, value) => ((global::Game.Content.BattleEffectHitDefinition)obj).Vents = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Vents",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectHitDefinition).GetProperty("Vents", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleEffectHitPartDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
            });
            // Vents follows the same rule as Kinds: optional, but non-null in both directions.
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;
            // Every index from 0 to 16 has been assigned by this point, so the caller receives a
            // fully populated array with no null descriptors.
            return properties;
        }
    }
}
