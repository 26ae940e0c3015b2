/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for
 * ShipSegmentExampleDefinition, arrays of it, and ShipSegmentLinkDefinition, as one part of a
 * partial JsonSerializerContext. The property initializers describe each member's getter, setter,
 * required flag and nullability. The constructor-parameter lists name the values the library
 * collects from JSON and passes, by position, to an object creator for init-only members. The
 * serialize handlers write JSON directly, member by member, and delegate nested values to sibling
 * handlers. Public properties resolve their JsonTypeInfo once through Options and cache it. The
 * Create_ methods build that info unless the options supply a runtime custom converter for the
 * type.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the metadata for all eleven properties of ShipSegmentExampleDefinition. Eight of them
    /// are init-only, and their setters throw, so their JSON values reach the object through the
    /// constructor-parameter list and the object creator instead. Masses, Superstructure and
    /// Engines have real setters. The library can therefore assign them on the finished object.
    /// </summary>
    private static JsonPropertyInfo[] ShipSegmentExampleDefinitionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of descriptors filled in below, indexes 0 through 10. A
        // slot left null or an index past 10 would break metadata creation.
        JsonPropertyInfo[] properties =
            new JsonPropertyInfo[11];
        // Source is read through the getter when writing. Because it is init-only, the setter
        // exists only to satisfy the shape and throws if the library ever calls it.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Source,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Source",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Source", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
        };
        // CreatePropertyInfo turns the value bag into a live JsonPropertyInfo bound to these
        // options. The flags set on the next lines adjust that object afterwards.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Required means deserializing JSON that has no "Source" member fails instead of leaving
        // the property unset.
        properties[0].IsRequired = true;
        // Both nullability flags are false, so when the options respect nullable annotations, a
        // JSON null for Source is rejected on read and a null value is rejected on write.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        var info1 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Unit,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Unit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Unit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Unit is required but is a float value type, so no nullability flags apply to it.
        properties[1].IsRequired = true;
        var info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).PartCount,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "PartCount",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("PartCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), Type.EmptyTypes, modifiers: null),
        };
        // PartCount, Length, Breadth and Height are not marked required, so JSON may omit them
        // without an error.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        var info3 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Length,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Length",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Length", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        var info4 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Breadth,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Breadth",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Breadth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        var info5 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Height,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Height",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Height", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        var info6 = new JsonPropertyInfoValues<global::Game.Content.ShipSegmentMeasureDefinition>
        {
            // Measures is a single nested object. It is required and non-nullable, configured
            // right after creation in the same way as Source.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Measures,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Measures",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Measures", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ShipSegmentMeasureDefinition), Type.EmptyTypes, modifiers: null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        // A missing "Measures" member fails deserialization, and so does a null one when nullable
        // annotations are respected.
        properties[6].IsRequired = true;
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        var info7 = new JsonPropertyInfoValues<global::Game.Content.ShipSegmentMassDefinition[]>
        {
            // Masses has a working setter, so it is not among the constructor parameters. The
            // library assigns it after the object is created.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Masses,
            Setter = static (obj, value) => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Masses = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Masses",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Masses", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ShipSegmentMassDefinition[]), Type.EmptyTypes, modifiers: null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
        // Masses is not required, so omitting it keeps whatever value the constructed object
        // already holds. A null is still refused when nullable annotations are respected.
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        var info8 = new JsonPropertyInfoValues<global::Game.Content.ShipSegmentTierDefinition[]>
        {
            // Superstructure follows the same settable, optional, non-nullable pattern as Masses.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Superstructure,
            Setter = static (obj, value) => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Superstructure = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Superstructure",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Superstructure", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ShipSegmentTierDefinition[]), Type.EmptyTypes, modifiers: null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;
        var info9 = new JsonPropertyInfoValues<global::Game.Content.ShipSegmentEngineDefinition[]>
        {
            // Engines follows the same settable, optional, non-nullable pattern as Masses.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Engines,
            Setter = static (obj, value) => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Engines = value,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Engines",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Engines", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ShipSegmentEngineDefinition[]), Type.EmptyTypes, modifiers: null),
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;
        var info10 = new JsonPropertyInfoValues<global::Game.Content.ShipSegmentDefinition[]>
        {
            // Segments is init-only like Source. It arrives through constructor-parameter position
            // 7, and its throwing setter is never meant to run.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentExampleDefinition),

            Converter = null,

            Getter = static obj => ((global::Game.Content.ShipSegmentExampleDefinition)obj).Segments,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Segments",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentExampleDefinition).GetProperty("Segments", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.ShipSegmentDefinition[]), Type.EmptyTypes, modifiers: null),
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
        // Segments is required and non-nullable, so a JSON document without a "Segments" array is
        // rejected.
        properties[10].IsRequired = true;
        properties[10].IsGetNullable = false;
        properties[10].IsSetNullable = false;

        // The array order is the order in which the library reports the properties. It matches the
        // write order used by the fast-path handler below.
        return properties;
    }

    /// <summary>
    /// Writes one ShipSegmentExampleDefinition straight to the writer without consulting the
    /// property metadata. The eleven members are emitted in a fixed order under the cached
    /// PropName_ names, giving output shaped like
    /// {"Source":"…","Unit":1.5,"PartCount":3,…,"Segments":[…]}.
    /// </summary>
    private  void ShipSegmentExampleDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipSegmentExampleDefinition? value)
    {
        // The cast to object makes this a reference null check that ignores any == operator the
        // type might define.
        if ((object?)value == null)
        {
            // A null instance becomes a JSON null rather than an empty object.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Source, value.Source);
        // Unit, Length, Breadth and Height are floats. Utf8JsonWriter throws on NaN or infinity
        // here, because this path applies no named floating-point handling.
        writer.WriteNumber(PropName_Unit, value.Unit);
        writer.WriteNumber(PropName_PartCount, value.PartCount);
        writer.WriteNumber(PropName_Length, value.Length);
        writer.WriteNumber(PropName_Breadth, value.Breadth);
        writer.WriteNumber(PropName_Height, value.Height);
        // The property name is written first. The nested handler then writes the value, and it
        // writes JSON null itself if Measures is null.
        writer.WritePropertyName(PropName_Measures);
        ShipSegmentMeasureDefinitionSerializeHandler(writer, value.Measures);
        writer.WritePropertyName(PropName_Masses);
        // The three settable arrays are written even when empty. An empty Masses array produces
        // "Masses":[].
        ShipSegmentMassDefinitionArraySerializeHandler(writer, value.Masses);
        writer.WritePropertyName(PropName_Superstructure);
        ShipSegmentTierDefinitionArraySerializeHandler(writer, value.Superstructure);
        writer.WritePropertyName(PropName_Engines);
        ShipSegmentEngineDefinitionArraySerializeHandler(writer, value.Engines);
        writer.WritePropertyName(PropName_Segments);
        // Segments comes last, so reordering these calls would change the member order in the
        // output.
        ShipSegmentDefinitionArraySerializeHandler(writer, value.Segments);
        // Closes the object that was opened before Source was written.
        writer.WriteEndObject();
    }
    /// <summary>
    /// Lists the eight init-only members that the library gathers while reading JSON. Position is
    /// the index into the argument array handed to the object creator. Each Name must match the
    /// corresponding property name so JSON values bind to the right slot. IsMemberInitializer marks
    /// these as property initializers rather than true constructor arguments. The settable Masses,
    /// Superstructure and Engines are deliberately absent.
    /// </summary>
    private static JsonParameterInfoValues[] ShipSegmentExampleDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // Position values run from 0 to 7 with no gaps. They must agree with the args indexes
            // the object creator reads.
            Name = "Source",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Unit",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "PartCount",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Length",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Breadth",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Height",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Measures",
            ParameterType = typeof(global::Game.Content.ShipSegmentMeasureDefinition),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Segments",
            ParameterType = typeof(global::Game.Content.ShipSegmentDefinition[]),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The first access asks Options to resolve the array type, which routes back through this
    /// context, and stores the result. Later accesses return the cached field.
    /// </summary>
    public JsonTypeInfo<ShipSegmentExampleDefinition[]> ShipSegmentExampleDefinitionArray
    {
        // The cast assumes the resolver returned info for exactly ShipSegmentExampleDefinition[].
        get => _ShipSegmentExampleDefinitionArray ??= (JsonTypeInfo<ShipSegmentExampleDefinition[]>)Options.GetTypeInfo(typeof(ShipSegmentExampleDefinition[]));
    }

    /// <summary>
    /// Produces the JsonTypeInfo for ShipSegmentExampleDefinition[]. A converter registered in the
    /// options takes precedence. Otherwise, array metadata is built around the fast-path array
    /// writer.
    /// </summary>
    private JsonTypeInfo<ShipSegmentExampleDefinition[]> Create_ShipSegmentExampleDefinitionArray(JsonSerializerOptions options)
    {
        // When the options carry a custom converter for this array type, the info built from it is
        // used as is and the generated handler is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ShipSegmentExampleDefinition[]>(options, out JsonTypeInfo<ShipSegmentExampleDefinition[]> jsonTypeInfo))
        {
            // ObjectCreator is null because the library's own array handling builds arrays on
            // read. The SerializeHandler only covers writing.
            var objectInfo = new JsonCollectionInfoValues<ShipSegmentExampleDefinition[]>()
            {
                ObjectCreator = null,
                SerializeHandler = ShipSegmentExampleDefinitionArraySerializeHandler
            };

            // CreateArrayInfo wraps the values in array metadata bound to these options.
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
            // A null NumberHandling defers to whatever number handling the options specify.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }
        // Runs on both branches so the resulting info always reports this context as the resolver
        // that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes an array as a JSON array by sending each element to the single-object handler. An
    /// empty array gives [], and a null array gives null.
    /// </summary>
    private void ShipSegmentExampleDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipSegmentExampleDefinition[]? value)
    {
        if (value == null)
        {
            // A null array becomes JSON null, not an empty array.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            // Null elements are passed through unchanged. The element handler writes them as null,
            // so a two-item array with one null element yields [{…},null].
            ShipSegmentExampleDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public JsonTypeInfo<ShipSegmentLinkDefinition> ShipSegmentLinkDefinition
    {
        // Uses the same lazy resolve-and-cache pattern as the array property above.
        get => _ShipSegmentLinkDefinition ??= (JsonTypeInfo<ShipSegmentLinkDefinition>)Options.GetTypeInfo(typeof(ShipSegmentLinkDefinition));
    }

    /// <summary>
    /// Produces the JsonTypeInfo for ShipSegmentLinkDefinition. Unless a custom converter is
    /// registered, reads build the object through a parameterized creator fed by the
    /// constructor-parameter list, and writes go through the fast-path handler.
    /// </summary>
    private JsonTypeInfo<ShipSegmentLinkDefinition> Create_ShipSegmentLinkDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ShipSegmentLinkDefinition>(options, out JsonTypeInfo<ShipSegmentLinkDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so the library never creates an empty
            // ShipSegmentLinkDefinition first. Every read goes through the creator that takes the
            // collected arguments.
            var objectInfo = new JsonObjectInfoValues<ShipSegmentLinkDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ShipSegmentLinkDefinition()
                {
                    // The args indexes must match the positions in
                    // ShipSegmentLinkDefinitionCtorParamInit. Offset and Size share the type
                    // PositionDefinition, so swapping their positions would not fail a cast and
                    // would silently exchange the two values.
                    Offset = (global::Game.Content.PositionDefinition)args[0],
                    Size = (global::Game.Content.PositionDefinition)args[1],
                    ModuleId = (string)args[2],
                    Role = (string)args[3]
                },
                PropertyMetadataInitializer = _ => ShipSegmentLinkDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = ShipSegmentLinkDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::Game.Content.ShipSegmentLinkDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, System.Array.Empty<Type>(), modifiers: null),
                SerializeHandler = ShipSegmentLinkDefinitionSerializeHandler
            };

            // CreateObjectInfo binds these creators, initializers and the handler into object
            // metadata for the given options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling defers to the options' number handling.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
