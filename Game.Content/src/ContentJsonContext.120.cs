/*
 * Gives System.Text.Json fixed metadata and direct write paths for ship segment tiers, ship
 * varieties and site categories, so content files are read and written without discovering members
 * by reflection. Each public type-info property fetches its metadata from Options once and caches
 * it. The Create_ methods either use a converter registered at run time or build object, array and
 * property metadata with a serialize handler attached. The handlers write members in a fixed order
 * using pre-encoded camelCase names, and call one another for nested types. The options attribute
 * makes reading strict: unknown members, repeated property names and nulls in non-nullable members
 * all fail.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{

    /// <summary>
    /// Each name is encoded once into its escaped UTF-8 form, so every write copies bytes instead
    /// of transcoding a string. The write handlers use these fixed spellings rather than the naming
    /// policy. They must therefore stay equal to what the CamelCase policy derives from the C#
    /// names, for example FeaturedShare becoming featuredShare.
    /// </summary>
    private static readonly JsonEncodedText PropName_role = JsonEncodedText.Encode(@"role");
    private static readonly JsonEncodedText PropName_size = JsonEncodedText.Encode(@"size");
    private static readonly JsonEncodedText PropName_offset = JsonEncodedText.Encode(@"offset");
    private static readonly JsonEncodedText PropName_tier = JsonEncodedText.Encode(@"tier");
    private static readonly JsonEncodedText PropName_moduleId = JsonEncodedText.Encode(@"moduleId");
    private static readonly JsonEncodedText PropName_keelStation = JsonEncodedText.Encode(@"keelStation");
    private static readonly JsonEncodedText PropName_baseAspect = JsonEncodedText.Encode(@"baseAspect");
    private static readonly JsonEncodedText PropName_featuredShare = JsonEncodedText.Encode(@"featuredShare");
    private static readonly JsonEncodedText PropName_featuredWeight = JsonEncodedText.Encode(@"featuredWeight");
    private static readonly JsonEncodedText PropName_fitTolerance = JsonEncodedText.Encode(@"fitTolerance");
    private static readonly JsonEncodedText PropName_secondaryStackPresence = JsonEncodedText.Encode(@"secondaryStackPresence");
    private static readonly JsonEncodedText PropName_tileSpacing = JsonEncodedText.Encode(@"tileSpacing");
    private static readonly JsonEncodedText PropName_tilePresence = JsonEncodedText.Encode(@"tilePresence");

    /// <summary>
    /// Writes one tier as a JSON object in the fixed order offset, size, moduleId, role, tier,
    /// keelStation, baseAspect. For example, Tier 3 and KeelStation 0.5 appear as
    /// "tier":3,"keelStation":0.5 after the two strings. A null instance becomes JSON null, which
    /// is also how the array handler writes null elements.
    /// </summary>
    private void ShipSegmentTierDefinitionSerializeHandler(Utf8JsonWriter writer, ShipSegmentTierDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Offset and Size are each written by the PositionDefinition handler, directly after their
        // property names.
        writer.WritePropertyName(PropName_offset);
        PositionDefinitionSerializeHandler(writer, value.Offset);
        writer.WritePropertyName(PropName_size);
        PositionDefinitionSerializeHandler(writer, value.Size);
        // Each string is checked before its name is written, so a null ModuleId or Role throws a
        // JsonException instead of producing null. This mirrors the non-nullable annotation that
        // RespectNullableAnnotations enforces when reading.
        string valueModuleId = value.ModuleId;
        if (valueModuleId == null)
        {
            ThrowPropertyNullException("moduleId");
        }
        writer.WriteString(PropName_moduleId, valueModuleId);
        string valueRole = value.Role;
        if (valueRole == null)
        {
            ThrowPropertyNullException("role");
        }
        writer.WriteString(PropName_role, valueRole);
        // The int and the two floats are written as plain JSON numbers with no null check, since
        // value types cannot be null.
        writer.WriteNumber(PropName_tier, value.Tier);
        writer.WriteNumber(PropName_keelStation, value.KeelStation);
        writer.WriteNumber(PropName_baseAspect, value.BaseAspect);

        writer.WriteEndObject();

        // DoesNotReturn tells nullable flow analysis that the checked string is non-null after the
        // if. The message names both the JSON property and the declaring type, so a failing write
        // points at the member to correct.
        [DoesNotReturn]
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipSegmentTierDefinition"));
        }
    }

    /// <summary>
    /// Describes the seven init members used when reading a tier. Position is the index into the
    /// argument array passed to the creator, and IsMemberInitializer marks these as
    /// object-initializer members rather than constructor parameters. Because every entry has
    /// IsNullable false and RespectNullableAnnotations is on, a JSON null for any of them fails.
    /// </summary>
    private static JsonParameterInfoValues[] ShipSegmentTierDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Offset",
            ParameterType = typeof(PositionDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Size",
            ParameterType = typeof(PositionDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "ModuleId",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Role",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Tier",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "KeelStation",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "BaseAspect",
            ParameterType = typeof(float),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Caches the array type info in a field on first access. The cast holds because
    /// Create_ShipSegmentTierDefinitionArray returns this exact generic type.
    /// </summary>
    public JsonTypeInfo<ShipSegmentTierDefinition[]> ShipSegmentTierDefinitionArray => _ShipSegmentTierDefinitionArray ??= (JsonTypeInfo<ShipSegmentTierDefinition[]>)Options.GetTypeInfo(typeof(ShipSegmentTierDefinition[]));

    /// <summary>
    /// Builds metadata for an array of tiers. If the options carry a converter for this array type
    /// added at run time, that converter's type info is used and the block below is skipped.
    /// </summary>
    private JsonTypeInfo<ShipSegmentTierDefinition[]> Create_ShipSegmentTierDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ShipSegmentTierDefinition[]>(options, out JsonTypeInfo<ShipSegmentTierDefinition[]> jsonTypeInfo))
        {
            // ObjectCreator stays null because an array has no parameterless creator.
            // SerializeHandler gives the serializer a direct write path for the whole array.
            JsonCollectionInfoValues<ShipSegmentTierDefinition[]> jsonCollectionInfoValues = new()
            {
                ObjectCreator = null,
                SerializeHandler = ShipSegmentTierDefinitionArraySerializeHandler,
            };

            // CreateArrayInfo wraps these values in the library's array handling, which reads the
            // elements and builds the array itself.
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonCollectionInfoValues);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // Set after both branches, so the type info names this context as its resolver even when a
        // custom converter supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null array becomes JSON null. Otherwise each element, null or not, is written in index
    /// order, so an empty array yields [].
    /// </summary>
    private void ShipSegmentTierDefinitionArraySerializeHandler(Utf8JsonWriter writer, ShipSegmentTierDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            ShipSegmentTierDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }
    /// <summary>
    /// Uses the same caching pattern as the array property, this time for ShipVarietyDefinition.
    /// </summary>
    public JsonTypeInfo<ShipVarietyDefinition> ShipVarietyDefinition => _ShipVarietyDefinition ??= (JsonTypeInfo<ShipVarietyDefinition>)Options.GetTypeInfo(typeof(ShipVarietyDefinition));

    /// <summary>
    /// Unlike the tier, a variety is read by calling its parameterless constructor and then
    /// assigning each property through the setters from ShipVarietyDefinitionPropInit. For that
    /// reason no constructor parameter metadata is supplied.
    /// </summary>
    private JsonTypeInfo<ShipVarietyDefinition> Create_ShipVarietyDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ShipVarietyDefinition>(options, out JsonTypeInfo<ShipVarietyDefinition> jsonTypeInfo))
        {
            // ConstructorAttributeProviderFactory looks up the parameterless instance constructor
            // by reflection, public or not, only when its attributes are requested.
            JsonObjectInfoValues<ShipVarietyDefinition> objectInfo = new()
            {
                ObjectCreator = () => new ShipVarietyDefinition(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ShipVarietyDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(ShipVarietyDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = ShipVarietyDefinitionSerializeHandler
            };

            // CreateObjectInfo joins the creator, the lazily built property list and the write
            // handler into one type info.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns six property descriptors, one for each FloatRangeDefinition member, in the same
    /// order the serialize handler writes them. JsonPropertyName is null on each, so the CamelCase
    /// policy derives the JSON name, for example TileSpacing to tileSpacing. Converter is null, so
    /// the converter for FloatRangeDefinition comes from the options.
    /// </summary>
    private static JsonPropertyInfo[] ShipVarietyDefinitionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[6];

        // The getter and setter cast the boxed owner to ShipVarietyDefinition. The null-forgiving
        // operator only silences the nullable warning; the flags set after creation are what block
        // null.
        var info0 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).FeaturedShare,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).FeaturedShare = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FeaturedShare",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("FeaturedShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Clearing both flags makes the serializer reject a null from the getter when writing and
        // a JSON null for this property when reading, because RespectNullableAnnotations is on.
        // The same pair is cleared for every property below.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).FeaturedWeight,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).FeaturedWeight = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FeaturedWeight",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("FeaturedWeight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).FitTolerance,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).FitTolerance = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FitTolerance",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("FitTolerance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).SecondaryStackPresence,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).SecondaryStackPresence = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "SecondaryStackPresence",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("SecondaryStackPresence", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).TileSpacing,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).TileSpacing = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "TileSpacing",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("TileSpacing", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new JsonPropertyInfoValues<FloatRangeDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ShipVarietyDefinition),
            Converter = null,
            Getter = static obj => ((ShipVarietyDefinition)obj).TilePresence,
            Setter = static (obj, value) => ((ShipVarietyDefinition)obj).TilePresence = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "TilePresence",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ShipVarietyDefinition).GetProperty("TilePresence", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes the six ranges in a fixed order, each through the FloatRangeDefinition handler. A
    /// null ShipVarietyDefinition becomes JSON null.
    /// </summary>
    private void ShipVarietyDefinitionSerializeHandler(Utf8JsonWriter writer, ShipVarietyDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Each range is read into a local once and checked before its name is written. A null
        // member therefore throws a JsonException naming it, before that property name reaches the
        // output.
        FloatRangeDefinition? valueFeaturedShare = value.FeaturedShare;
        if (valueFeaturedShare == null)
        {
            ThrowPropertyNullException("featuredShare");
        }
        writer.WritePropertyName(PropName_featuredShare);
        FloatRangeDefinitionSerializeHandler(writer, valueFeaturedShare);

        FloatRangeDefinition? valueFeaturedWeight = value.FeaturedWeight;
        if (valueFeaturedWeight == null)
        {
            ThrowPropertyNullException("featuredWeight");
        }
        writer.WritePropertyName(PropName_featuredWeight);
        FloatRangeDefinitionSerializeHandler(writer, valueFeaturedWeight);

        FloatRangeDefinition? valueFitTolerance = value.FitTolerance;
        if (valueFitTolerance == null)
        {
            ThrowPropertyNullException("fitTolerance");
        }
        writer.WritePropertyName(PropName_fitTolerance);
        FloatRangeDefinitionSerializeHandler(writer, valueFitTolerance);

        FloatRangeDefinition? valueSecondaryStackPresence = value.SecondaryStackPresence;
        if (valueSecondaryStackPresence == null)
        {
            ThrowPropertyNullException("secondaryStackPresence");
        }
        writer.WritePropertyName(PropName_secondaryStackPresence);
        FloatRangeDefinitionSerializeHandler(writer, valueSecondaryStackPresence);

        FloatRangeDefinition? valueTileSpacing = value.TileSpacing;
        if (valueTileSpacing == null)
        {
            ThrowPropertyNullException("tileSpacing");
        }
        writer.WritePropertyName(PropName_tileSpacing);
        FloatRangeDefinitionSerializeHandler(writer, valueTileSpacing);

        FloatRangeDefinition? valueTilePresence = value.TilePresence;
        if (valueTilePresence == null)
        {
            ThrowPropertyNullException("tilePresence");
        }
        writer.WritePropertyName(PropName_tilePresence);
        FloatRangeDefinitionSerializeHandler(writer, valueTilePresence);

        writer.WriteEndObject();

        // This is the same throw helper as in the tier handler. It is local to this method so the
        // message carries ShipVarietyDefinition as the type name.
        [DoesNotReturn]
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipVarietyDefinition"));
        }
    }
    /// <summary>
    /// Cached type info for SiteCategoryDefinition, fetched through Options once, like the two
    /// properties above.
    /// </summary>
    public JsonTypeInfo<SiteCategoryDefinition> SiteCategoryDefinition => _SiteCategoryDefinition ??= (JsonTypeInfo<SiteCategoryDefinition>)Options.GetTypeInfo(typeof(SiteCategoryDefinition));

    /// <summary>
    /// Site categories are read through a creator that takes an argument array instead of a
    /// parameterless constructor. So ObjectCreator is null, and SiteCategoryDefinitionCtorParamInit
    /// describes the arguments.
    /// </summary>
    private JsonTypeInfo<SiteCategoryDefinition> Create_SiteCategoryDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SiteCategoryDefinition>(options, out JsonTypeInfo<SiteCategoryDefinition> jsonTypeInfo))
        {
            // The creator builds the object with an initializer in which args[0] through args[4]
            // feed Id, NameKey, Icon, Sign and Color. The positions in the parameter metadata must
            // use the same indices. Each cast throws at run time if its entry holds a different
            // type.
            JsonObjectInfoValues<SiteCategoryDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new SiteCategoryDefinition { Id = (string)args[0], NameKey = (string)args[1], Icon = (string)args[2], Sign = (SiteSign)args[3], Color = (ColorDefinition)args[4] },
                PropertyMetadataInitializer = _ => SiteCategoryDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = SiteCategoryDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(SiteCategoryDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = SiteCategoryDefinitionSerializeHandler
            };

            // Combines the parameterized creator, both metadata initializers and the write handler
            // into one type info. The property list is built only when the initializer lambda is
            // invoked.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // As with the other types, the result is tagged with this context whether it came from a
        // custom converter or was built here.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
