/*
 * Supplies System.Text.Json metadata and fast-path writers for two scenery content types, as one
 * part of a source-generated serializer context. For the derelict definition it lists the
 * constructor-parameter slots that the library fills while reading and writes instances straight
 * to a Utf8JsonWriter. For the dust definition it exposes a cached JsonTypeInfo, builds that
 * metadata through Create_BattleSceneryDustDefinition, describes each property, and writes
 * instances through its own handler. Reading fills an argument array by parameter position and
 * then builds the object with an initializer. Writing checks reference-typed properties for null
 * and hands nested values to the handlers of the other content types.
 */
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable IL2026 // RequiresUnreferencedCodeAttribute
#pragma warning disable IL3050 // RequiresDynamicCodeAttribute
namespace Game.Content;
using System;
using System.Buffers;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Game.Content;

internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the parameter table used while deserializing a derelict definition, with 15 entries
    /// in positions 0 to 14. Position is the index in the argument array that the library fills
    /// from JSON and that the type's creator lambda reads back, so a slot moved here must move
    /// there too. IsMemberInitializer true marks each entry as an init property set through an
    /// object initializer rather than a true constructor argument.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleSceneryDerelictDefinitionCtorParamInit()
    {
        // A new array is returned on every call, so callers may keep it without sharing state with
        // other calls.
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // Name carries the CLR property name in PascalCase, while the writer below emits
                // camelCase names such as "modelIds" through the PropName_ fields.
                Name = "ModelIds",
                ParameterType = typeof(string[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // Count and Sections share IntRangeDefinition as their type, while most of the
                // other ranges in this table are FloatRangeDefinition.
                Name = "Count",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "LengthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "Sections",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // LeastSectionShare, ClearanceMeters and PlacementAttempts are the only
                // value-typed slots here; every other slot holds a reference type that the writer
                // refuses to emit as null.
                Name = "LeastSectionShare",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "GapRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "StrayRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "TurnRadiansPerSecond",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "BodyRadiusRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "LateralMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "AlongRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "HeightMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                Name = "Brightness",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // ClearanceMeters is a plain float with no range object, written with a single
                // WriteNumber call by the serializer below.
                Name = "ClearanceMeters",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // PlacementAttempts is the last slot, so the argument array for this type has
                // length 15.
                Name = "PlacementAttempts",
                ParameterType = typeof(int),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Writes a derelict definition as one JSON object without going through per-property metadata,
    /// in a fixed order from modelIds to placementAttempts. That order is the property order in the
    /// output. Nested values go to the StringArray, IntRangeDefinition and FloatRangeDefinition
    /// handlers, which write into the same writer at its current position.
    /// </summary>
    private void BattleSceneryDerelictDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSceneryDerelictDefinition? value)
    {
        // A local helper that always throws, used for every non-nullable reference property. The
        // camelCase name passed in becomes the first placeholder in the message, and the type name
        // is fixed.
        static void ThrowPropertyNullException(string propertyName)
        {
            // For example, a null GapRatio produces the message "The property or field 'gapRatio'
            // on type 'BattleSceneryDerelictDefinition' doesn't allow getting null values.
            // Consider updating its nullability annotation."
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSceneryDerelictDefinition"));
        }

        // A null instance becomes the JSON literal null rather than an empty object, and no
        // property is read.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every write after this point lands inside this object until WriteEndObject; an exception
        // thrown partway leaves the object open in the writer.
        writer.WriteStartObject();

        // Each property is read once into a local, so the null check and the write see the same
        // value even if the getter returns different values on later calls.
        string[] modelIdsValue = value.ModelIds;
        if (modelIdsValue is null)
        {
            ThrowPropertyNullException("modelIds");
        }
        // The name has to be written before the nested handler runs, because that handler writes
        // only a value and relies on the writer expecting one.
        writer.WritePropertyName(PropName_modelIds);
        // The string array goes to its own handler, so the elements are written by that method and
        // not here.
        StringArraySerializeHandler(writer, modelIdsValue);

        // Count and Sections take the same path as the float ranges, differing only in which range
        // handler writes the value.
        global::Game.Content.IntRangeDefinition countValue = value.Count;
        if (countValue is null)
        {
            ThrowPropertyNullException("count");
        }
        writer.WritePropertyName(PropName_count);
        IntRangeDefinitionSerializeHandler(writer, countValue);

        global::Game.Content.FloatRangeDefinition lengthMetersValue = value.LengthMeters;
        if (lengthMetersValue is null)
        {
            ThrowPropertyNullException("lengthMeters");
        }
        writer.WritePropertyName(PropName_lengthMeters);
        FloatRangeDefinitionSerializeHandler(writer, lengthMetersValue);

        global::Game.Content.IntRangeDefinition sectionsValue = value.Sections;
        if (sectionsValue is null)
        {
            ThrowPropertyNullException("sections");
        }
        writer.WritePropertyName(PropName_sections);
        IntRangeDefinitionSerializeHandler(writer, sectionsValue);

        // A float property has no null state, so it is written as a name and number pair in one
        // call with no check.
        writer.WriteNumber(PropName_leastSectionShare, value.LeastSectionShare);

        global::Game.Content.FloatRangeDefinition gapRatioValue = value.GapRatio;
        if (gapRatioValue is null)
        {
            ThrowPropertyNullException("gapRatio");
        }
        writer.WritePropertyName(PropName_gapRatio);
        FloatRangeDefinitionSerializeHandler(writer, gapRatioValue);

        global::Game.Content.FloatRangeDefinition strayRatioValue = value.StrayRatio;
        if (strayRatioValue is null)
        {
            ThrowPropertyNullException("strayRatio");
        }
        writer.WritePropertyName(PropName_strayRatio);
        FloatRangeDefinitionSerializeHandler(writer, strayRatioValue);

        global::Game.Content.FloatRangeDefinition turnRadiansPerSecondValue = value.TurnRadiansPerSecond;
        if (turnRadiansPerSecondValue is null)
        {
            ThrowPropertyNullException("turnRadiansPerSecond");
        }
        writer.WritePropertyName(PropName_turnRadiansPerSecond);
        FloatRangeDefinitionSerializeHandler(writer, turnRadiansPerSecondValue);

        global::Game.Content.FloatRangeDefinition bodyRadiusRatioValue = value.BodyRadiusRatio;
        if (bodyRadiusRatioValue is null)
        {
            ThrowPropertyNullException("bodyRadiusRatio");
        }
        writer.WritePropertyName(PropName_bodyRadiusRatio);
        FloatRangeDefinitionSerializeHandler(writer, bodyRadiusRatioValue);

        global::Game.Content.FloatRangeDefinition lateralMetersValue = value.LateralMeters;
        if (lateralMetersValue is null)
        {
            ThrowPropertyNullException("lateralMeters");
        }
        writer.WritePropertyName(PropName_lateralMeters);
        FloatRangeDefinitionSerializeHandler(writer, lateralMetersValue);

        global::Game.Content.FloatRangeDefinition alongRatioValue = value.AlongRatio;
        if (alongRatioValue is null)
        {
            ThrowPropertyNullException("alongRatio");
        }
        writer.WritePropertyName(PropName_alongRatio);
        FloatRangeDefinitionSerializeHandler(writer, alongRatioValue);

        global::Game.Content.FloatRangeDefinition heightMetersValue = value.HeightMeters;
        if (heightMetersValue is null)
        {
            ThrowPropertyNullException("heightMeters");
        }
        writer.WritePropertyName(PropName_heightMeters);
        FloatRangeDefinitionSerializeHandler(writer, heightMetersValue);

        global::Game.Content.FloatRangeDefinition brightnessValue = value.Brightness;
        if (brightnessValue is null)
        {
            ThrowPropertyNullException("brightness");
        }
        writer.WritePropertyName(PropName_brightness);
        FloatRangeDefinitionSerializeHandler(writer, brightnessValue);

        // ClearanceMeters and PlacementAttempts are written as raw numbers with no check, because
        // they are value types.
        writer.WriteNumber(PropName_clearanceMeters, value.ClearanceMeters);

        writer.WriteNumber(PropName_placementAttempts, value.PlacementAttempts);

        // Closes the object opened at the start; it is reached only when no property threw.
        writer.WriteEndObject();
    }

    /// <summary>
    /// The default <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}" /> for <see cref="global::Game.Content.BattleSceneryDustDefinition" />.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryDustDefinition> BattleSceneryDustDefinition
    {
        // Resolves the dust metadata once through the context's options and keeps it in the
        // property's backing field, so later reads skip the lookup. GetTypeInfo returns the
        // non-generic JsonTypeInfo, so the result is cast to the typed form; the lookup reaches
        // Create_BattleSceneryDustDefinition through this context acting as resolver.
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryDustDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSceneryDustDefinition));
    }

    /// <summary>
    /// Builds the JsonTypeInfo for the dust definition that the options hand out. When the options
    /// carry a converter for this type at runtime, that converter's metadata is used and nothing
    /// below the check is built.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryDustDefinition> Create_BattleSceneryDustDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this returns true, jsonTypeInfo already holds metadata built around the runtime
        // converter, and only OriginatingResolver is set on it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSceneryDustDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryDustDefinition> jsonTypeInfo))
        {
            // Assembles how to create, describe and write the type; CreateObjectInfo then turns
            // these values into metadata.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSceneryDustDefinition> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSceneryDustDefinition>()
            {
                // With no parameterless creator, deserialization always collects values into an
                // argument array first and calls the parameterized creator once every property has
                // been read.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.BattleSceneryDustDefinition()
                {
                    // Each cast unboxes or converts the slot whose position matches the parameter
                    // table from BattleSceneryDustDefinitionCtorParamInit. For example, args[4] is
                    // assigned to LayerMeters as a float, and a slot holding a boxed value of
                    // another type would throw InvalidCastException.
                    CellMeters = (float)args[0],
                    CellRadius = (int)args[1],
                    GrainsPerCell = (global::Game.Content.IntRangeDefinition)args[2],
                    GrainDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[3],
                    LayerMeters = (float)args[4],
                    DriftMetersPerSecond = (global::Game.Content.FloatRangeDefinition)args[5],
                    FullDistanceMeters = (float)args[6],
                    HiddenDistanceMeters = (float)args[7],
                    MinimumColor = (global::Game.Content.PositionDefinition)args[8],
                    MaximumColor = (global::Game.Content.PositionDefinition)args[9],
                },
                PropertyMetadataInitializer = _ => BattleSceneryDustDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleSceneryDustDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = BattleSceneryDustDefinitionSerializeHandler,
            };

            // CreateObjectInfo combines the options with these values; property and parameter
            // metadata are built lazily through the initializer delegates when the library first
            // needs them.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleSceneryDustDefinition>(options, objectInfo);
            // A null NumberHandling sets no rule at type level, so number handling comes from the
            // options or from individual properties.
            jsonTypeInfo.NumberHandling = null;
        }

        // Both branches mark this context as the resolver that produced the metadata, including
        // metadata built around a runtime converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the ten dust properties in declaration order, indices 0 to 9, matching the
    /// creator's argument positions. Every property is required and init-only, so reading sets
    /// values only through the creator, and writing uses the getters when the fast-path handler is
    /// not used.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleSceneryDustDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length has to equal the number of properties filled below; an index left unset
        // would leave a null entry in the array.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

        // Each info block pairs a typed getter with a setter that always throws; the getter casts
        // obj to the dust type, so an object of another type throws InvalidCastException.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            // IsProperty and IsPublic describe the CLR member, and a null JsonPropertyName means
            // no rename attribute applies, so the JSON name comes from PropertyName under the
            // options' naming policy.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).CellMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CellMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("CellMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // CreatePropertyInfo binds the description to these options, giving the property its
        // converter and naming.
        var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
        // A required property missing from the JSON makes deserialization fail with a
        // JsonException rather than leaving a default float.
        property0.IsRequired = true;
        properties[0] = property0;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).CellRadius,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CellRadius",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("CellRadius", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // CellRadius is an int, so it goes through the int property path; the rest of its setup
        // matches CellMeters.
        var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        property1.IsRequired = true;
        properties[1] = property1;

        // GrainsPerCell is the only integer range on this type; the other ranges use
        // FloatRangeDefinition.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).GrainsPerCell,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GrainsPerCell",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("GrainsPerCell", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // Built like the value-typed properties, but the nullability flags below come only with
        // the reference-typed ranges.
        var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info2);
        property2.IsRequired = true;
        // Marking get and set as non-nullable lets the library reject a null range on write or
        // read when the options respect nullable annotations.
        property2.IsGetNullable = false;
        property2.IsSetNullable = false;
        properties[2] = property2;

        // GrainDiameterMeters follows the same pattern as GrainsPerCell, with a float range in
        // place of an int range.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).GrainDiameterMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GrainDiameterMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("GrainDiameterMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // Properties 2, 3 and 5 are the only ones in this method that also set IsGetNullable and
        // IsSetNullable to false.
        var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info3);
        property3.IsRequired = true;
        property3.IsGetNullable = false;
        property3.IsSetNullable = false;
        properties[3] = property3;

        // LayerMeters is a plain float between two range properties, which keeps argument slot 4
        // in the same order as declaration.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).LayerMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LayerMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("LayerMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // Required like every property here, but it carries no nullability flags because a float
        // cannot be null.
        var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
        property4.IsRequired = true;
        properties[4] = property4;

        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).DriftMetersPerSecond,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DriftMetersPerSecond",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("DriftMetersPerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        var property5 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
        property5.IsRequired = true;
        property5.IsGetNullable = false;
        property5.IsSetNullable = false;
        properties[5] = property5;

        // FullDistanceMeters and HiddenDistanceMeters are two independent required floats in slots
        // 6 and 7.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).FullDistanceMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FullDistanceMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("FullDistanceMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        var property6 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);
        property6.IsRequired = true;
        properties[6] = property6;

        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).HiddenDistanceMeters,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HiddenDistanceMeters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("HiddenDistanceMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // If either distance is missing from the JSON, the required check fails before the creator
        // runs.
        var property7 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
        property7.IsRequired = true;
        properties[7] = property7;

        // MinimumColor and MaximumColor use PositionDefinition as their type, and no nullability
        // flags are set for them.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).MinimumColor,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MinimumColor",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("MinimumColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // Required, but without the IsGetNullable and IsSetNullable lines that the range
        // properties receive.
        var property8 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info8);
        property8.IsRequired = true;
        properties[8] = property8;

        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleSceneryDustDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleSceneryDustDefinition)obj).MaximumColor,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaximumColor",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryDustDefinition).GetProperty("MaximumColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // The last entry fills index 9, completing the ten-slot array.
        var property9 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info9);
        property9.IsRequired = true;
        properties[9] = property9;

        // The caller receives the filled array; the delegate in Create_BattleSceneryDustDefinition
        // ignores its own argument and passes the captured options here.
        return properties;
    }

    /// <summary>
    /// Fast-path writer for the dust definition, emitting properties in declaration order. Floats
    /// and ints are written directly, the ranges pass a null check first, and the two color values
    /// go to PositionDefinitionSerializeHandler.
    /// </summary>
    private void BattleSceneryDustDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSceneryDustDefinition? value)
    {
        // Always throws, so a write that follows a failed null check never runs.
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSceneryDustDefinition"));
        }

        // A null dust definition is written as JSON null.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object opened here stays open if a property check throws.
        writer.WriteStartObject();

        // CellMeters and CellRadius open the object as plain numbers, so no null check is needed.
        writer.WriteNumber(PropName_cellMeters, value.CellMeters);

        writer.WriteNumber(PropName_cellRadius, value.CellRadius);

        // For example, a null GrainsPerCell throws a JsonException naming 'grainsPerCell' on
        // 'BattleSceneryDustDefinition' before its name is written.
        global::Game.Content.IntRangeDefinition grainsPerCellValue = value.GrainsPerCell;
        if (grainsPerCellValue is null)
        {
            ThrowPropertyNullException("grainsPerCell");
        }
        // The name goes first so that the range handler can write only the value.
        writer.WritePropertyName(PropName_grainsPerCell);
        IntRangeDefinitionSerializeHandler(writer, grainsPerCellValue);

        global::Game.Content.FloatRangeDefinition grainDiameterMetersValue = value.GrainDiameterMeters;
        if (grainDiameterMetersValue is null)
        {
            ThrowPropertyNullException("grainDiameterMeters");
        }
        writer.WritePropertyName(PropName_grainDiameterMeters);
        FloatRangeDefinitionSerializeHandler(writer, grainDiameterMetersValue);

        // LayerMeters is written between the two float ranges, keeping output order equal to
        // declaration order.
        writer.WriteNumber(PropName_layerMeters, value.LayerMeters);

        global::Game.Content.FloatRangeDefinition driftMetersPerSecondValue = value.DriftMetersPerSecond;
        if (driftMetersPerSecondValue is null)
        {
            ThrowPropertyNullException("driftMetersPerSecond");
        }
        writer.WritePropertyName(PropName_driftMetersPerSecond);
        FloatRangeDefinitionSerializeHandler(writer, driftMetersPerSecondValue);

        // The two distances are written back to back as numbers.
        writer.WriteNumber(PropName_fullDistanceMeters, value.FullDistanceMeters);

        writer.WriteNumber(PropName_hiddenDistanceMeters, value.HiddenDistanceMeters);

        // The color value is passed with no null check here, so any handling of its value is left
        // to PositionDefinitionSerializeHandler.
        writer.WritePropertyName(PropName_minimumColor);
        PositionDefinitionSerializeHandler(writer, value.MinimumColor);

        // MaximumColor follows MinimumColor through the same handler and is the last property
        // before the object closes.
        writer.WritePropertyName(PropName_maximumColor);
        PositionDefinitionSerializeHandler(writer, value.MaximumColor);

        // Ends the object only after all ten properties have been written.
        writer.WriteEndObject();
    }
}
