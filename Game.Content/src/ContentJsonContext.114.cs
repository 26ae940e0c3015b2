#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

namespace Game.Content
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for ShipKitDefinition against the given options and returns
        /// it as an array in a fixed index order. The work has four steps: fill a
        /// JsonPropertyInfoValues record per property, turn it into a JsonPropertyInfo with
        /// JsonMetadataServices.CreatePropertyInfo, add the required and nullability flags, and
        /// store it in its slot. The options object is passed to every CreatePropertyInfo call, so
        /// naming policy, converters and the type resolver all come from it. No JsonPropertyOrder
        /// is set here, so properties are written in array order, from Id at slot 0 to
        /// ReferenceModelId at slot 40.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShipKitDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 41 matches the slots 0 through 40 filled below, and each slot is written
            // exactly once. If a property is added without growing the array, the new assignment
            // throws IndexOutOfRangeException. If the array grows without a matching assignment, a
            // slot is left null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[41];

            // Id is a string whose setter throws, so this delegate never assigns it. It is also
            // required and non-nullable, which makes it the strictest kind of member in this list.
            var info61 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // These three flags say the member is a public, non-virtual property rather than a
                // field. Every record in this method sets the same three values.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "Id",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string),global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds the record to the options. With no explicit JSON name
            // given, the JSON name comes from the options' naming policy. Under the context's
            // camel-case policy, Id is read and written as "id".
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info61);
            // Required means a ship kit object with no "id" member fails to deserialize with a
            // JsonException. Because unmapped members are disallowed, a misspelled "ID" or
            // "identifier" fails as an unknown member rather than being ignored.
            properties[0].IsRequired = true;
            // With nullable annotations respected, setting IsGetNullable to false makes
            // serialization throw when an instance's Id is null, instead of writing "id": null.
            properties[0].IsGetNullable = false;
            // IsSetNullable false rejects an explicit "id": null during reading. Together with
            // IsRequired above, the property must be present and must hold a string.
            properties[0].IsSetNullable = false;

            // NameKey can also be set only at initialization, but unlike Id it is not marked
            // required. It is read as "nameKey" and may be left out of the JSON entirely.
            var info68 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The flag block and the AttributeProviderFactory pattern are the same as for Id.
                // Only the property name, type and getter differ from the record above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "NameKey",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string),global::System.Array.Empty<global::System.Type>(), null),
            };
            // No IsRequired or nullability flags are applied to this slot, so the defaults for a
            // string property hold. Missing and null values for "nameKey" are both accepted, and a
            // null NameKey is written as null.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info68);

            // Hulls is a string array, init-only, and its AttributeProviderFactory looks up the
            // property by name with the exact type string[]. Changing the property's declared type
            // without updating this lookup makes GetProperty find nothing.
            var info75 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The Getter casts obj to ShipKitDefinition, so it only works on instances of that
                // type. The serializer passes only such instances to it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Hulls,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "Hulls",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Hulls", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "hulls", and its elements are read and written using the string
            // converter that the options provide for string[], because Converter is null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info75);
            // A document without "hulls" is rejected. An empty array "hulls": [] satisfies the
            // requirement, because only presence is checked.
            properties[2].IsRequired = true;
            // Writing a ShipKitDefinition whose Hulls is null throws rather than emitting null.
            properties[2].IsGetNullable = false;
            // Reading "hulls": null throws. Null entries inside the array are not checked by these
            // flags, which apply only to the property value itself.
            properties[2].IsSetNullable = false;

            // PrimaryHulls has an ordinary setter, so the serializer assigns the deserialized
            // array directly through the cast in Setter.
            var info82 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The flag values repeat the pattern used for every property here. From this point
                // on, the notes cover only what differs per property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).PrimaryHulls,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).PrimaryHulls = value,
                PropertyName = "PrimaryHulls",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("PrimaryHulls", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // PrimaryHulls is not required. When "primaryHulls" is absent, Setter is never called
            // and the property keeps whatever value the object had after construction.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info82);
            // Although optional, the property is still non-nullable on write. If an instance holds
            // null here, serialization throws.
            properties[3].IsGetNullable = false;
            // Being optional does not make null acceptable on read. The member may be omitted, but
            // "primaryHulls": null throws.
            properties[3].IsSetNullable = false;

            // HullRoots holds ShipHullRootDefinition objects. Their own metadata is resolved
            // through the options' type resolver when the array is processed, not in this method.
            var info90 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipHullRootDefinition[]>
            {
                // Converter is null here as well, so the options' resolver supplies both the array
                // handling and the element type's converter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).HullRoots,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).HullRoots = value,
                PropertyName = "HullRoots",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("HullRoots", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipHullRootDefinition[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // HullRoots is settable and optional, read and written as "hullRoots". Unknown members
            // inside each root object are rejected only if that element type's metadata also
            // disallows them under the same options.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info90);
            // Non-nullable on write, like the other arrays.
            properties[4].IsGetNullable = false;
            // An explicit "hullRoots": null is rejected, while omitting the member leaves the
            // constructed value in place.
            properties[4].IsSetNullable = false;

            // LargeHullRoots mirrors HullRoots: same element type, settable, optional and
            // non-nullable. It appears in JSON as "largeHullRoots".
            var info98 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipHullRootDefinition[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeHullRoots,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).LargeHullRoots = value,
                PropertyName = "LargeHullRoots",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeHullRoots", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipHullRootDefinition[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The slot order places LargeHullRoots directly after HullRoots, so the two appear
            // next to each other in written output.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info98);
            // Non-nullable on write.
            properties[5].IsGetNullable = false;
            // Non-nullable on read.
            properties[5].IsSetNullable = false;

            // Engines is init-only and required, the third such string array after Id and Hulls.
            // Its setter throws like theirs.
            var info105 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Engines,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "Engines",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Engines", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "engines". Note that PrimaryEngines, at slot 21, is a separate
            // optional member and does not satisfy this requirement.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info105);
            // A kit without "engines" fails to load, even if "primaryEngines" is supplied.
            properties[6].IsRequired = true;
            // Non-nullable on write.
            properties[6].IsGetNullable = false;
            // Non-nullable on read.
            properties[6].IsSetNullable = false;

            // Bows begins a run of settable, optional, non-nullable string arrays that continues
            // through RequiredLateralWings at slot 13. Each member in the run has the same read
            // and write rules.
            var info112 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Bows,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Bows = value,
                PropertyName = "Bows",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Bows", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "bows". It may be omitted, but when present it must be an array
            // and not null.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info112);
            // Non-nullable on write.
            properties[7].IsGetNullable = false;
            // Non-nullable on read.
            properties[7].IsSetNullable = false;

            // Sterns follows the same rules as Bows.
            var info119 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Sterns,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Sterns = value,
                PropertyName = "Sterns",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Sterns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "sterns".
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info119);
            // Non-nullable on write.
            properties[8].IsGetNullable = false;
            // Non-nullable on read.
            properties[8].IsSetNullable = false;

            // EndCaps follows the same rules as Bows. Its camel-case name is "endCaps", with only
            // the leading capital lowered.
            var info126 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).EndCaps,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).EndCaps = value,
                PropertyName = "EndCaps",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("EndCaps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 9.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info126);
            // Non-nullable on write.
            properties[9].IsGetNullable = false;
            // Non-nullable on read.
            properties[9].IsSetNullable = false;

            // Armour follows the same rules as Bows. The name is matched exactly as spelled, so
            // under the camel-case policy the JSON member is "armour", and a member spelled
            // "armor" is rejected as unmapped.
            var info133 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Armour,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Armour = value,
                PropertyName = "Armour",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Armour", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 10.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info133);
            // Non-nullable on write.
            properties[10].IsGetNullable = false;
            // Non-nullable on read.
            properties[10].IsSetNullable = false;

            // Decks follows the same rules as Bows and is read as "decks".
            var info140 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Decks,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Decks = value,
                PropertyName = "Decks",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Decks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 11.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info140);
            // Non-nullable on write.
            properties[11].IsGetNullable = false;
            // Non-nullable on read.
            properties[11].IsSetNullable = false;

            // Wings follows the same rules as Bows and is read as "wings".
            var info147 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Wings,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Wings = value,
                PropertyName = "Wings",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Wings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 12.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info147);
            // Non-nullable on write.
            properties[12].IsGetNullable = false;
            // Non-nullable on read.
            properties[12].IsSetNullable = false;

            // RequiredLateralWings is settable and, despite its name, not marked required for
            // JSON. A document may omit "requiredLateralWings" without error.
            var info154 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).RequiredLateralWings,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).RequiredLateralWings = value,
                PropertyName = "RequiredLateralWings",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("RequiredLateralWings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 13.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info154);
            // Non-nullable on write.
            properties[13].IsGetNullable = false;
            // Non-nullable on read.
            properties[13].IsSetNullable = false;

            // RequiredStructure holds ShipRequiredModule objects. It is settable and optional, and
            // its element metadata comes from the options' resolver.
            var info161 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipRequiredModule[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).RequiredStructure,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).RequiredStructure = value,
                PropertyName = "RequiredStructure",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("RequiredStructure", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipRequiredModule[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "requiredStructure". As with RequiredLateralWings, the word in
            // its name does not make the member mandatory.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info161);
            // Non-nullable on write.
            properties[14].IsGetNullable = false;
            // Non-nullable on read.
            properties[14].IsSetNullable = false;

            // LargeRequiredLateralWings is init-only and is required, unlike RequiredLateralWings
            // at slot 13, which is settable and optional.
            var info168 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeRequiredLateralWings,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeRequiredLateralWings",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeRequiredLateralWings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeRequiredLateralWings".
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info168);
            // A kit without "largeRequiredLateralWings" fails to load, even though
            // "requiredLateralWings" may be absent.
            properties[15].IsRequired = true;
            // Non-nullable on write.
            properties[15].IsGetNullable = false;
            // Non-nullable on read.
            properties[15].IsSetNullable = false;

            // Equipment is a settable, optional, non-nullable string array read as "equipment".
            var info175 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Equipment,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Equipment = value,
                PropertyName = "Equipment",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Equipment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 16.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info175);
            // Non-nullable on write.
            properties[16].IsGetNullable = false;
            // Non-nullable on read.
            properties[16].IsSetNullable = false;

            // Turrets follows the same rules as Equipment and is read as "turrets".
            var info182 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Turrets,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Turrets = value,
                PropertyName = "Turrets",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Turrets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 17.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info182);
            // Non-nullable on write.
            properties[17].IsGetNullable = false;
            // Non-nullable on read.
            properties[17].IsSetNullable = false;

            // Connections holds ShipModuleConnection objects. It is settable, optional and
            // non-nullable.
            var info189 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipModuleConnection[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).Connections,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).Connections = value,
                PropertyName = "Connections",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("Connections", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipModuleConnection[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "connections", and each element's shape is checked by
            // ShipModuleConnection's own metadata.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info189);
            // Non-nullable on write.
            properties[18].IsGetNullable = false;
            // Non-nullable on read.
            properties[18].IsSetNullable = false;

            // KnownOverlaps uses the same element type, ShipModuleConnection, as Connections, so
            // both members accept the same element shape.
            var info196 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipModuleConnection[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).KnownOverlaps,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).KnownOverlaps = value,
                PropertyName = "KnownOverlaps",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("KnownOverlaps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipModuleConnection[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "knownOverlaps".
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info196);
            // Non-nullable on write.
            properties[19].IsGetNullable = false;
            // Non-nullable on read.
            properties[19].IsSetNullable = false;

            // ModuleLimits holds ShipModuleLimit objects. It is settable, optional and
            // non-nullable.
            var info203 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipModuleLimit[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).ModuleLimits,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).ModuleLimits = value,
                PropertyName = "ModuleLimits",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("ModuleLimits", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipModuleLimit[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "moduleLimits".
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info203);
            // Non-nullable on write.
            properties[20].IsGetNullable = false;
            // Non-nullable on read.
            properties[20].IsSetNullable = false;

            // PrimaryEngines is a settable, optional string array. It is independent of the
            // required Engines member at slot 6.
            var info210 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).PrimaryEngines,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).PrimaryEngines = value,
                PropertyName = "PrimaryEngines",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("PrimaryEngines", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "primaryEngines".
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info210);
            // Non-nullable on write.
            properties[21].IsGetNullable = false;
            // Non-nullable on read.
            properties[21].IsSetNullable = false;

            // EngineHousings is a settable, optional, non-nullable string array read as
            // "engineHousings".
            var info217 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).EngineHousings,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).EngineHousings = value,
                PropertyName = "EngineHousings",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("EngineHousings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 22.
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info217);
            // Non-nullable on write.
            properties[22].IsGetNullable = false;
            // Non-nullable on read.
            properties[22].IsSetNullable = false;

            // LengthBreadthRatio is a single FloatRangeDefinition object, not an array. It is
            // settable and optional, and the nullability flags below are applied to it.
            var info224 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LengthBreadthRatio,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).LengthBreadthRatio = value,
                PropertyName = "LengthBreadthRatio",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LengthBreadthRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "lengthBreadthRatio". Its inner members follow
            // FloatRangeDefinition's own metadata.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info224);
            // Non-nullable on write.
            properties[23].IsGetNullable = false;
            // Non-nullable on read.
            properties[23].IsSetNullable = false;

            // HeightLengthRatio matches LengthBreadthRatio in type and rules and is read as
            // "heightLengthRatio".
            var info231 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).HeightLengthRatio,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).HeightLengthRatio = value,
                PropertyName = "HeightLengthRatio",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("HeightLengthRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition),global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at slot 24.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info231);
            // Non-nullable on write.
            properties[24].IsGetNullable = false;
            // Non-nullable on read.
            properties[24].IsSetNullable = false;

            // LargeLengthBreadthRatio is the init-only, required counterpart of
            // LengthBreadthRatio. Its setter throws instead of assigning.
            var info238 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeLengthBreadthRatio,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeLengthBreadthRatio",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeLengthBreadthRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeLengthBreadthRatio".
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info238);
            // Unlike the optional "lengthBreadthRatio", this member must appear in every kit.
            properties[25].IsRequired = true;
            // Non-nullable on write.
            properties[25].IsGetNullable = false;
            // Non-nullable on read.
            properties[25].IsSetNullable = false;

            // LargeHeightLengthRatio is the init-only, required counterpart of HeightLengthRatio.
            var info245 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeHeightLengthRatio,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeHeightLengthRatio",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeHeightLengthRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeHeightLengthRatio".
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info245);
            // Omitting this member is a deserialization error.
            properties[26].IsRequired = true;
            // Non-nullable on write.
            properties[26].IsGetNullable = false;
            // Non-nullable on read.
            properties[26].IsSetNullable = false;

            // HullProportions is an init-only array of ShipHullProportion objects and is required.
            var info252 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipHullProportion[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).HullProportions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "HullProportions",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("HullProportions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipHullProportion[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "hullProportions".
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info252);
            // The member must be present, but an empty array meets the requirement.
            properties[27].IsRequired = true;
            // Non-nullable on write.
            properties[27].IsGetNullable = false;
            // Non-nullable on read.
            properties[27].IsSetNullable = false;

            // LargeHullProportions pairs with HullProportions and has the same element type,
            // init-only setter and requirement.
            var info259 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ShipHullProportion[]>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeHullProportions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeHullProportions",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeHullProportions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ShipHullProportion[]),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeHullProportions".
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info259);
            // Omitting this member is a deserialization error.
            properties[28].IsRequired = true;
            // Non-nullable on write.
            properties[28].IsGetNullable = false;
            // Non-nullable on read.
            properties[28].IsSetNullable = false;

            // MaximumExtentsInHullLengths is a single PositionDefinition object, init-only and
            // required.
            var info266 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MaximumExtentsInHullLengths,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "MaximumExtentsInHullLengths",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MaximumExtentsInHullLengths", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "maximumExtentsInHullLengths".
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info266);
            // Only IsRequired is set for this slot. No nullability flags are applied here, so the
            // defaults for the PositionDefinition type decide whether null is accepted.
            properties[29].IsRequired = true;

            // StructuralPartFraction is a float and is settable and optional. Being a value type,
            // it gets no nullability flags.
            var info273 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).StructuralPartFraction,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).StructuralPartFraction = value,
                PropertyName = "StructuralPartFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("StructuralPartFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // When "structuralPartFraction" is absent, the constructed value stays. A JSON null
            // cannot be stored in a float, so "structuralPartFraction": null fails to deserialize.
            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info273);

            // LargeStructuralPartFraction is the init-only, required float counterpart of
            // StructuralPartFraction.
            var info280 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeStructuralPartFraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeStructuralPartFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeStructuralPartFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeStructuralPartFraction". The value must be a JSON number
            // that fits a float.
            properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info280);
            // Omitting this member is an error. Slots 31 through 35 are all required init-only
            // floats.
            properties[31].IsRequired = true;

            // MinimumHullLengthFraction is an init-only float.
            var info287 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MinimumHullLengthFraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "MinimumHullLengthFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MinimumHullLengthFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "minimumHullLengthFraction".
            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info287);
            // This is required. Unlike StructuralPartFraction, this unprefixed member has no
            // optional form.
            properties[32].IsRequired = true;

            // LargeMinimumHullLengthFraction pairs with MinimumHullLengthFraction and is also
            // init-only.
            var info294 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeMinimumHullLengthFraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeMinimumHullLengthFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeMinimumHullLengthFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeMinimumHullLengthFraction".
            properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info294);
            // Omitting this member is a deserialization error.
            properties[33].IsRequired = true;

            // MinimumHullFootprintFraction is an init-only float.
            var info301 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MinimumHullFootprintFraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "MinimumHullFootprintFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MinimumHullFootprintFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "minimumHullFootprintFraction".
            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info301);
            // Omitting this member is a deserialization error.
            properties[34].IsRequired = true;

            // LargeMinimumHullFootprintFraction pairs with MinimumHullFootprintFraction and is
            // also init-only.
            var info308 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).LargeMinimumHullFootprintFraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "LargeMinimumHullFootprintFraction",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("LargeMinimumHullFootprintFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "largeMinimumHullFootprintFraction".
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info308);
            // This is the last required member in the list. The remaining slots 36 through 40 are
            // all optional.
            properties[35].IsRequired = true;

            // MinimumParts is a settable int. A JSON value such as 2.5, or one beyond the Int32
            // range, fails to deserialize instead of being rounded or clipped.
            var info315 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MinimumParts,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).MinimumParts = value,
                PropertyName = "MinimumParts",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MinimumParts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "minimumParts". Being optional, it keeps its constructed value
            // when absent. Nothing in this metadata checks it against MaximumParts.
            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info315);

            // MaximumParts is a settable int and follows the same number rules as MinimumParts.
            var info322 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MaximumParts,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).MaximumParts = value,
                PropertyName = "MaximumParts",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MaximumParts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "maximumParts".
            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info322);

            // MinimumLengthMeters is an init-only float but is not required, so it may be absent
            // from the JSON.
            var info329 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MinimumLengthMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "MinimumLengthMeters",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MinimumLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "minimumLengthMeters". With no flags set, a missing member simply
            // leaves the value it had at construction.
            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info329);

            // MaximumLengthMeters is settable, unlike MinimumLengthMeters, and is likewise
            // optional.
            var info336 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).MaximumLengthMeters,
                Setter = static (obj, value) => ((global::Game.Content.ShipKitDefinition)obj).MaximumLengthMeters = value,
                PropertyName = "MaximumLengthMeters",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("MaximumLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "maximumLengthMeters".
            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info336);

            // ReferenceModelId is an init-only string that is not required and carries no
            // nullability flags, the same combination as NameKey.
            var info343 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The same flag pattern as above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipKitDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipKitDefinition)obj).ReferenceModelId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                PropertyName = "ReferenceModelId",
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipKitDefinition).GetProperty("ReferenceModelId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string),global::System.Array.Empty<global::System.Type>(), null),
            };
            // The JSON member is "referenceModelId". Both an absent member and an explicit null
            // are accepted under the string defaults.
            properties[40] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info343);

            // The array is returned with every slot from 0 to 40 filled. Its order is the order in
            // which properties are written.
            return properties;
        }
    }
}

#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS1591
