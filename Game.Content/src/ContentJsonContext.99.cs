/*
 * Supplies System.Text.Json metadata and direct writers for surface appearances, work berths,
 * arrays of work berths and the mod manifest, so these types are read and written from explicit
 * per-member delegates instead of discovering members by reflection. For work berths and their
 * arrays, a Create_ method builds a JsonTypeInfo from a property initializer, a
 * constructor-parameter initializer and a serialize handler, unless the options already carry a
 * custom converter for the type. The public typed properties resolve that info once through
 * Options.GetTypeInfo and cache it. The serialize handlers write straight to a Utf8JsonWriter
 * using the pre-encoded names and call one another for nested values, so an array handler writes
 * each berth and each berth writes its position, rotation and size through the nested handlers.
 */
#nullable enable
namespace Game.Content;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

// Disable warnings about nullability.

#nullable disable annotations // Everything is oblivious
#pragma warning disable CS8776

internal sealed partial class ContentJsonContext
    : JsonSerializerContext
    , IJsonTypeInfoResolver
{
    /// <summary>
    /// Names encoded once when the class is initialized, so the serialize handlers can write them
    /// on every call without escaping them again. They are camelCase, while the metadata below
    /// declares PascalCase PropertyName values and no JsonPropertyName. The direct handlers and the
    /// metadata path therefore emit the same keys only when the options' naming policy turns, for
    /// example, Wear into wear.
    /// </summary>
    private static readonly JsonEncodedText PropName_brightness = JsonEncodedText.Encode("brightness");
    private static readonly JsonEncodedText PropName_size = JsonEncodedText.Encode("size");
    private static readonly JsonEncodedText PropName_rotation = JsonEncodedText.Encode("rotation");
    private static readonly JsonEncodedText PropName_position = JsonEncodedText.Encode("position");
    private static readonly JsonEncodedText PropName_primaryPaint = JsonEncodedText.Encode("primaryPaint");
    private static readonly JsonEncodedText PropName_secondaryPaint = JsonEncodedText.Encode("secondaryPaint");
    private static readonly JsonEncodedText PropName_tertiaryPaint = JsonEncodedText.Encode("tertiaryPaint");
    private static readonly JsonEncodedText PropName_wear = JsonEncodedText.Encode("wear");
    private static readonly JsonEncodedText PropName_soot = JsonEncodedText.Encode("soot");
    private static readonly JsonEncodedText PropName_paintPeel = JsonEncodedText.Encode("paintPeel");
    private static readonly JsonEncodedText PropName_substrateHue = JsonEncodedText.Encode("substrateHue");
    private static readonly JsonEncodedText PropName_markingCode = JsonEncodedText.Encode("markingCode");

    /// <summary>
    /// Builds the member table for ModelSurfaceAppearance: five float members, one int member and
    /// three PositionDefinition paints. Each entry pairs a getter with either a working setter or
    /// one that throws, and carries a lazy reflection lookup used only when attributes on the
    /// member are needed.
    /// </summary>
    private static JsonPropertyInfo[] ModelSurfaceAppearancePropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of entries filled in below. Adding a member without
        // raising 9 throws IndexOutOfRangeException, and leaving a slot empty hands the library a
        // null entry.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

        // The setter throws because Wear cannot be assigned after construction. Its value reaches
        // the object through the matching constructor parameter at position 0 in
        // ModelSurfaceAppearanceCtorParamInit.
        var info0 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).Wear,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Wear",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("Wear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), Type.EmptyTypes, null),
        };
        // CreatePropertyInfo binds the description to these options. The same pattern repeats for
        // each slot, and the slot index has to stay unique.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).Soot,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Soot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("Soot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), Type.EmptyTypes, null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).PaintPeel,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PaintPeel",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("PaintPeel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), Type.EmptyTypes, null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).SubstrateHue,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SubstrateHue",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("SubstrateHue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), Type.EmptyTypes, null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).Brightness,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Brightness",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("Brightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), Type.EmptyTypes, null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // MarkingCode is the only int member and is also set-once. Unlike the five floats, its
        // constructor-parameter entry is marked as a member initializer, not a real constructor
        // argument.
        var info5 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).MarkingCode,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MarkingCode",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("MarkingCode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        // The three paint members, unlike the first six, have working setters, so they can be
        // assigned after the object exists instead of through the parameter list. The value! only
        // silences nullability warnings and does not check for null.
        var info6 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).PrimaryPaint,
            Setter = static (obj, value) => ((global::Game.Content.ModelSurfaceAppearance)obj).PrimaryPaint = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PrimaryPaint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("PrimaryPaint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), Type.EmptyTypes, null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

        var info7 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).SecondaryPaint,
            Setter = static (obj, value) => ((global::Game.Content.ModelSurfaceAppearance)obj).SecondaryPaint = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SecondaryPaint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("SecondaryPaint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), Type.EmptyTypes, null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

        var info8 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelSurfaceAppearance),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelSurfaceAppearance)obj).TertiaryPaint,
            Setter = static (obj, value) => ((global::Game.Content.ModelSurfaceAppearance)obj).TertiaryPaint = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TertiaryPaint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelSurfaceAppearance).GetProperty("TertiaryPaint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), Type.EmptyTypes, null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

        return properties;
    }

    /// <summary>
    /// Writes a ModelSurfaceAppearance directly as one JSON object. The keys come out in the same
    /// order as the member table: the five floats, then markingCode, then the three paint objects.
    /// </summary>
    private void ModelSurfaceAppearanceSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelSurfaceAppearance? value)
    {
        // A null instance becomes a JSON null instead of an empty object, so a parent handler can
        // pass a missing appearance straight through.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Each WriteNumber emits the value as a bare number. For example, Wear 0.25 and
        // MarkingCode 3 produce "wear":0.25 and "markingCode":3.
        writer.WriteStartObject();
        writer.WriteNumber(PropName_wear, value.Wear);
        writer.WriteNumber(PropName_soot, value.Soot);
        writer.WriteNumber(PropName_paintPeel, value.PaintPeel);
        writer.WriteNumber(PropName_substrateHue, value.SubstrateHue);
        writer.WriteNumber(PropName_brightness, value.Brightness);
        writer.WriteNumber(PropName_markingCode, value.MarkingCode);
        // The property name is written first because PositionDefinitionSerializeHandler writes
        // only a value. Without this call the writer would reject a value inside an object that
        // has no preceding name.
        writer.WritePropertyName(PropName_primaryPaint);
        PositionDefinitionSerializeHandler(writer, value.PrimaryPaint!);
        writer.WritePropertyName(PropName_secondaryPaint);
        PositionDefinitionSerializeHandler(writer, value.SecondaryPaint!);
        writer.WritePropertyName(PropName_tertiaryPaint);
        PositionDefinitionSerializeHandler(writer, value.TertiaryPaint!);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the six values that arrive in the args array when a ModelSurfaceAppearance is
    /// created during deserialization. Position is the index into that array and has to match how
    /// the creator reads it. The three paints are absent because their setters assign them
    /// afterwards.
    /// </summary>
    private static JsonParameterInfoValues[] ModelSurfaceAppearanceCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Wear through Brightness are true constructor parameters, positions 0 to 4, with no
            // default value recorded.
            Name = "Wear",
            ParameterType = typeof(float),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new JsonParameterInfoValues
        {
            Name = "Soot",
            ParameterType = typeof(float),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new JsonParameterInfoValues
        {
            Name = "PaintPeel",
            ParameterType = typeof(float),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new JsonParameterInfoValues
        {
            Name = "SubstrateHue",
            ParameterType = typeof(float),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new JsonParameterInfoValues
        {
            Name = "Brightness",
            ParameterType = typeof(float),
            Position = 4,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new JsonParameterInfoValues
        {
            Name = "MarkingCode",
            ParameterType = typeof(int),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Gets the JSON metadata for the <see cref="global::Game.Content.ModelWorkBerthDefinition">Game.Content.ModelWorkBerthDefinition</see> type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition> ModelWorkBerthDefinition
    {
        // Resolves through the options on the first read and then returns the cached instance. The
        // cast relies on the resolver returning the generic JsonTypeInfo for exactly this type.
        get => _ModelWorkBerthDefinition ??= (JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ModelWorkBerthDefinition))!;
    }

    /// <summary>
    /// Builds the metadata for ModelWorkBerthDefinition. Both the converter branch and the metadata
    /// branch end by marking this context as the info's origin.
    /// </summary>
    private JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition> Create_ModelWorkBerthDefinition(JsonSerializerOptions options)
    {
        // If the options hold a custom converter for the type, that converter's info is used and
        // none of the member tables below are built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ModelWorkBerthDefinition>(options, out JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Game.Content.ModelWorkBerthDefinition>
            {
                // With no parameterless creator, deserialization always goes through the
                // parameterized creator. It buffers the three values and builds the berth with an
                // object initializer. For example, args[0] becomes Position, args[1] becomes
                // Rotation and args[2] becomes Size, matching positions 0 to 2 in
                // ModelWorkBerthDefinitionCtorParamInit. Reordering either side without the other
                // casts the wrong value and throws InvalidCastException.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator =
                static args => new global::Game.Content.ModelWorkBerthDefinition { Position = (global::Game.Content.PositionDefinition)args[0], Rotation = (global::Game.Content.QuaternionDefinition)args[1], Size = (global::Game.Content.PositionDefinition)args[2] },
                PropertyMetadataInitializer = _ => ModelWorkBerthDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = ModelWorkBerthDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ModelWorkBerthDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                SerializeHandler = ModelWorkBerthDefinitionSerializeHandler,
            };
            // CreateObjectInfo joins the creators, the lazily built member and parameter tables,
            // and the direct serialize handler into one typed info.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.ModelWorkBerthDefinition>(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify, with
            // no type-level override.
            jsonTypeInfo.NumberHandling = null;
        }

        // Records this context as the resolver that produced the info, so the info is tied to this
        // context rather than to some other resolver in the options.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the three-member table for ModelWorkBerthDefinition. Each setter throws, because the
    /// members are set-once and filled only through the creator's object initializer.
    /// </summary>
    private static JsonPropertyInfo[] ModelWorkBerthDefinitionPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelWorkBerthDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelWorkBerthDefinition)obj).Position,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Position",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelWorkBerthDefinition).GetProperty("Position", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), Type.EmptyTypes, null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // IsRequired makes deserialization fail when the JSON object lacks this member. This check
        // is separate from the constructor-parameter entries, which only say how the value is
        // passed in.
        properties[0].IsRequired = true;

        var info1 = new JsonPropertyInfoValues<global::Game.Content.QuaternionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelWorkBerthDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelWorkBerthDefinition)obj).Rotation,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Rotation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelWorkBerthDefinition).GetProperty("Rotation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.QuaternionDefinition), Type.EmptyTypes, null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Rotation is required in the same way, so a berth JSON object without a rotation is
        // rejected.
        properties[1].IsRequired = true;

        var info2 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ModelWorkBerthDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ModelWorkBerthDefinition)obj).Size,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Size",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ModelWorkBerthDefinition).GetProperty("Size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), Type.EmptyTypes, null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Size is required too, so a berth needs all three members to deserialize.
        properties[2].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes a berth as an object of three nested values. The position and size both go through
    /// the PositionDefinition handler, and the rotation goes through the QuaternionDefinition
    /// handler.
    /// </summary>
    private void ModelWorkBerthDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelWorkBerthDefinition? value)
    {
        if (value is null)
        {
            // A null berth, including a null element inside an array, is written as a JSON null.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Each key is written before calling the nested handler, because that handler emits only
        // the value that follows the key.
        writer.WritePropertyName(PropName_position);
        PositionDefinitionSerializeHandler(writer, value.Position!);
        writer.WritePropertyName(PropName_rotation);
        QuaternionDefinitionSerializeHandler(writer, value.Rotation!);
        writer.WritePropertyName(PropName_size);
        PositionDefinitionSerializeHandler(writer, value.Size!);
        writer.WriteEndObject();
    }

    /// <summary>
    /// All three entries are member initializers, so none of them is a constructor argument. They
    /// occupy args slots 0 to 2 only so the creator can place them into its object initializer.
    /// </summary>
    private static JsonParameterInfoValues[] ModelWorkBerthDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Position",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Rotation",
            ParameterType = typeof(global::Game.Content.QuaternionDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Size",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Gets the JSON metadata for arrays of the <see cref="global::Game.Content.ModelWorkBerthDefinition">Game.Content.ModelWorkBerthDefinition</see> type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition[]> ModelWorkBerthDefinitionArray
    {
        // Caches the array metadata in the same lazy way as the element type. The array info uses
        // the element's info for reading and writes through its own handler.
        get => _ModelWorkBerthDefinitionArray ??= (JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ModelWorkBerthDefinition[]))!;
    }

    /// <summary>
    /// Builds the metadata for ModelWorkBerthDefinition[], again deferring to a custom converter
    /// when the options register one for the array type.
    /// </summary>
    private JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition[]> Create_ModelWorkBerthDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ModelWorkBerthDefinition[]>(options, out JsonTypeInfo<global::Game.Content.ModelWorkBerthDefinition[]> jsonTypeInfo))
        {
            var arrayInfo = new JsonCollectionInfoValues<global::Game.Content.ModelWorkBerthDefinition[]>
            {
                // No creator is supplied because the library itself sizes and fills the array
                // while reading.
                ObjectCreator = null,
                SerializeHandler = ModelWorkBerthDefinitionArraySerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, arrayInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the array directly, delegating every element to the berth handler.
    /// </summary>
    private void ModelWorkBerthDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelWorkBerthDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // An empty array still writes its brackets, giving [] rather than null.
        writer.WriteStartArray();

        // Elements are written in index order. A null element writes null, so the output keeps the
        // same length and positions as the input. For example, two berths and a null give
        // [{...},{...},null].
        for (int i = 0; i < value.Length; i++)
        {
            ModelWorkBerthDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Gets the JSON metadata for the <see cref="global::Game.Content.ModManifest">Game.Content.ModManifest</see> type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.ModManifest> ModManifest
    {
        // Resolves and caches the ModManifest metadata through the options in the same way as the
        // other typed properties.
        get => _ModManifest ??= (JsonTypeInfo<global::Game.Content.ModManifest>)Options.GetTypeInfo(typeof(global::Game.Content.ModManifest))!;
    }
}
