/*
 * Describes to System.Text.Json how each of the eighteen public properties of
 * AdmiralRulesDefinition is read and written, within the ContentJsonContext partial class whose
 * attributes set camel-case JSON names, reject unknown and duplicate JSON members, and enforce
 * nullable annotations. AdmiralRulesDefinitionPropInit takes the options in force and creates one
 * JsonPropertyInfo per property through JsonMetadataServices. It then marks which properties must
 * appear in the JSON and which may never be null. The serializer walks the returned array in index
 * order for every AdmiralRulesDefinition it writes, and matches incoming JSON names against it
 * when reading.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
[JsonSourceGenerationOptions(PropertyNamingPolicy=JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling=JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties=false, RespectNullableAnnotations=true)]
[JsonSerializable(typeof(global::Game.Content.ContentDocument))]
[JsonSerializable(typeof(global::Game.Content.ModManifest))]
[JsonSerializable(typeof(global::Game.Content.TextDocument))]
[JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
[JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
[JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the full property list for AdmiralRulesDefinition against the given options, so
    /// converters and naming come from those options rather than being fixed here. Each entry pairs
    /// a getter delegate that casts the boxed instance to AdmiralRulesDefinition with either a real
    /// setter or one that throws. After creation, the entry is tagged with required and nullability
    /// flags.
    /// </summary>
    private static JsonPropertyInfo[] AdmiralRulesDefinitionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the highest index used below plus one. A new property needs both a
        // larger array and a new slot, or the assignment throws IndexOutOfRangeException.
        var properties = new JsonPropertyInfo[18];

        // Id is read through its getter, but its setter delegate throws InvalidOperationException
        // if called, so this delegate can never store a value into Id. JsonPropertyName is null,
        // so the camel-case policy gives the JSON name "id". Matching is case-sensitive under the
        // context settings, so a key spelled "Id" counts as an unknown member and fails under
        // Disallow.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(
            options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Id,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null)
            });
        // When the JSON object has no "id" key, deserialization throws JsonException instead of
        // leaving Id at its default.
        properties[0].IsRequired = true;
        // With RespectNullableAnnotations on, writing an instance whose Id is null throws
        // JsonException instead of emitting "id": null.
        properties[0].IsGetNullable = false;
        // On reading, "id": null is rejected with JsonException, so a present key still has to
        // carry a string.
        properties[0].IsSetNullable = false;

        // Ranks is an array of AdmiralRankDefinition, written under "ranks". Because Converter is
        // null, the array and its elements use whatever converters the options resolve for those
        // types, so each rank object is checked by its own metadata.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralRankDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralRankDefinition[]>
            {
                // IgnoreCondition null leaves ignore decisions to the options' default, and the
                // context does not change that default, so Ranks is always written. HasJsonInclude
                // and IsExtensionData are false, so no leftover JSON is collected here. That is
                // why unknown keys end in an error under the Disallow setting.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Ranks,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ranks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Ranks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralRankDefinition[]), [], null)
            });
        // Leaving out "ranks" throws. An empty array [] passes, because only a missing key or a
        // null fails these three checks.
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // SkillPointsPerRank is an int under the JSON name "skillPointsPerRank". NumberHandling
        // null means the options' number handling applies. Unless those options say otherwise, a
        // quoted value such as "3" is rejected and only a bare 3 is accepted.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(
            options,
            new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).SkillPointsPerRank,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SkillPointsPerRank",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("SkillPointsPerRank", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), [], null)
            });
        // Only the required flag is set, because an int can never be null. A JSON null here still
        // fails, since the int converter cannot read null into a value type.
        properties[2].IsRequired = true;

        // Experience is a single nested AdmiralExperienceDefinition object under "experience". Its
        // contents are validated by that type's own metadata, including its own required members
        // and unknown-key rules.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralExperienceDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralExperienceDefinition>
            {
                // The AttributeProviderFactory further down looks up the property by reflection
                // only when first needed. It matches the exact name, the declared type and an
                // empty index-parameter list, so renaming or retyping the property without
                // updating this entry makes that lookup return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Experience,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Experience",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Experience", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralExperienceDefinition), [], null)
            });
        // A missing "experience" key or an explicit null both throw JsonException, and so does
        // writing an instance whose Experience is null.
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        // Loyalty follows the same pattern as Experience: one required nested object under
        // "loyalty". Its setter delegate throws, so it cannot be used to assign the value.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralLoyaltyDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralLoyaltyDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Loyalty,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Loyalty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Loyalty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralLoyaltyDefinition), [], null)
            });
        // All three flags together mean Loyalty must be present and non-null both on reading and
        // on writing.
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // Stakes is a required nested AdmiralStakesDefinition written as "stakes". The entries
        // from here down keep declaration order, which is also the order keys appear in the
        // written JSON.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralStakesDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralStakesDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Stakes,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Stakes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Stakes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralStakesDefinition), [], null)
            });
        // Same contract as the entries above. An absent "stakes" or "stakes": null aborts the
        // whole document with JsonException.
        properties[5].IsRequired = true;
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // Recruitment is a required nested object under "recruitment". Its setter delegate throws,
        // so it is never set through this entry.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralRecruitmentDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralRecruitmentDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Recruitment,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Recruitment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Recruitment", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralRecruitmentDefinition), [], null)
            });
        // Present, non-null and required, exactly as for Stakes.
        properties[6].IsRequired = true;
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        // EventPacing uses the camel-case name "eventPacing". Only the first letter is lowered, so
        // the inner capital P stays.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralEventPacingDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralEventPacingDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).EventPacing,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EventPacing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("EventPacing", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralEventPacingDefinition), [], null)
            });
        // A null EventPacing on an instance being written throws before the property is emitted.
        properties[7].IsRequired = true;
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        // Lines is an array of AdmiralSkillLineDefinition, written under "lines". Each element is
        // read with that element type's own metadata.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralSkillLineDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralSkillLineDefinition[]>
            {
                // As with Ranks, Converter and NumberHandling are null, so the options decide both
                // for this array and its elements.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Lines,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Lines",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Lines", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralSkillLineDefinition[]), [], null)
            });
        // "lines": [] is valid. "lines": null and a missing key are not.
        properties[8].IsRequired = true;
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        // Skills is an array of AdmiralSkillDefinition under "skills". It is required and non-null
        // like the other arrays.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralSkillDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralSkillDefinition[]>
            {
                // Its setter delegate throws, so this entry cannot assign the array to the
                // property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Skills,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Skills",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Skills", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralSkillDefinition[]), [], null)
            });
        // Omitting "skills" or sending null throws. Duplicate "skills" keys in one object also
        // throw, because the context disallows duplicate properties.
        properties[9].IsRequired = true;
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;

        // Traits is an array of AdmiralTraitDefinition, written under "traits".
        properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralTraitDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralTraitDefinition[]>
            {
                // Its getter delegate casts the boxed instance to AdmiralRulesDefinition. Passing
                // any other object type would throw InvalidCastException.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Traits,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Traits",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Traits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralTraitDefinition[]), [], null)
            });
        // Required and non-null: an empty array passes, while a missing key or null fails.
        properties[10].IsRequired = true;
        properties[10].IsGetNullable = false;
        properties[10].IsSetNullable = false;

        // BackgroundTraits holds an IntRangeDefinition under the name "backgroundTraits". How that
        // range's own fields are checked is left to IntRangeDefinition's metadata.
        properties[11] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                // Converter is null, so the converter the options resolve for IntRangeDefinition
                // handles this value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).BackgroundTraits,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BackgroundTraits",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("BackgroundTraits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), [], null)
            });
        // "backgroundTraits" must be present and non-null.
        properties[11].IsRequired = true;
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;

        // Events is an array of AdmiralEventDefinition under "events".
        properties[12] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralEventDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralEventDefinition[]>
            {
                // Its setter delegate throws like the other required entries, so this entry never
                // stores Events.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Events,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Events",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Events", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralEventDefinition[]), [], null)
            });
        // Missing or null "events" throws. Like the other arrays, an empty array is accepted.
        properties[12].IsRequired = true;
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;

        // Starts differs from the entries above: its setter assigns the deserialized array
        // directly to the property, and it is not marked required.
        properties[13] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralStartDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralStartDefinition[]>
            {
                // Because the setter really writes the property, a "starts" key in the JSON
                // replaces whatever value the instance held before.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Starts,
                Setter = static (obj, value) 
                    => ((global::Game.Content.AdmiralRulesDefinition)obj).Starts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Starts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Starts", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralStartDefinition[]), [], null)
            });
        // With no IsRequired here, a missing "starts" key is accepted and the property keeps its
        // value. An explicit "starts": null still throws, and writing a null Starts throws as
        // well.
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;

        // Backstory is an array of AdmiralBackstoryFragmentDefinition under "backstory". Like the
        // init-only group, its setter delegate throws and it is required.
        properties[14] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralBackstoryFragmentDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralBackstoryFragmentDefinition[]>
            {
                // The name passed to GetProperty in the factory below must match the property
                // exactly, including case, so it stays "Backstory" even though the JSON key is
                // lower-cased.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).Backstory,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Backstory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("Backstory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralBackstoryFragmentDefinition[]), [], null)
            });
        // Absent or null "backstory" throws JsonException.
        properties[14].IsRequired = true;
        properties[14].IsGetNullable = false;
        properties[14].IsSetNullable = false;

        // AuthoredBackstories has a working setter and is optional, like Starts. Its JSON key is
        // "authoredBackstories".
        properties[15] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralAuthoredBackstoryDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralAuthoredBackstoryDefinition[]>
            {
                // The setter writes the array into the property as soon as the key is read,
                // replacing the previous value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).AuthoredBackstories,
                Setter = static (obj, value) 
                    => ((global::Game.Content.AdmiralRulesDefinition)obj).AuthoredBackstories = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AuthoredBackstories",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("AuthoredBackstories", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralAuthoredBackstoryDefinition[]), [], null)
            });
        // Omitting "authoredBackstories" is fine, but sending null for it, or writing an instance
        // where it is null, throws.
        properties[15].IsGetNullable = false;
        properties[15].IsSetNullable = false;

        // FactionCultures is the third optional, settable array. It is written under
        // "factionCultures".
        properties[16] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.AdmiralFactionCultureDefinition[]>(
            options,
            new JsonPropertyInfoValues<global::Game.Content.AdmiralFactionCultureDefinition[]>
            {
                // Its setter assigns the property directly, so this is another entry whose value
                // really comes from this delegate.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).FactionCultures,
                Setter = static (obj, value) 
                    => ((global::Game.Content.AdmiralRulesDefinition)obj).FactionCultures = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FactionCultures",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("FactionCultures", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.AdmiralFactionCultureDefinition[]), [], null)
            });
        // Like Starts and AuthoredBackstories, it may be missing from the JSON but may not be
        // null.
        properties[16].IsGetNullable = false;
        properties[16].IsSetNullable = false;

        // NameSetId is a string under "nameSetId". Its setter delegate throws if called, so this
        // entry never stores the value.
        properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(
            options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralRulesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralRulesDefinition)obj).NameSetId,
                Setter = static (obj, value) 
                    => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameSetId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralRulesDefinition).GetProperty("NameSetId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null)
            });
        // Required and non-null. An empty string "" passes these checks, because only absence and
        // null are rejected here.
        properties[17].IsRequired = true;
        properties[17].IsGetNullable = false;
        properties[17].IsSetNullable = false;

        // The index order sets the write order: id, ranks, skillPointsPerRank and so on through
        // nameSetId. Reading accepts the keys in any order, but every key must match one of these
        // eighteen names.
        return properties;
    }
}
