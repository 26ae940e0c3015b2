/*
 * Supplies System.Text.Json metadata and direct writers for a few content definition types through
 * the ContentJsonContext resolver. For BattleSettlementWallsDefinition, a property initializer
 * describes nine required members and a serialize handler writes them in a fixed order under
 * pre-encoded names. A constructor-parameter list marks every member as a member initializer, so
 * deserialization supplies the values at construction, because each property setter throws.
 * BattleShipFormation is read and written by enum member name through a string enum converter.
 * BattleShipSectionBandDefinition gets the same trio of object info, property info and writer,
 * with two members. Type-info accessors look up Options once and cache the result in a field, and
 * nested range and map values are written by their own handlers.
 */
using System;
using System.Buffers;
using System.Buffers.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

#nullable enable annotations
#nullable disable warnings
#pragma warning disable CS0618, CA1869, CA1861, IL3050, SYSLIB1100, SYSLIB1101

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the JsonPropertyInfo array for BattleSettlementWallsDefinition. Indexes 0–8 line
        /// up with the positions in BattleSettlementWallsDefinitionCtorParamInit. A new member
        /// therefore needs a matching parameter entry there and a write in the serialize handler.
        /// Each getter casts its object argument to the walls type, so an object of any other type
        /// fails with InvalidCastException.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleSettlementWallsDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below, here nine. A tenth property
            // needs this raised to 10, or its assignment throws IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];
            // Map is typed as BattleSiegeMapDefinition. A null Converter leaves the choice of
            // converter to the options. The setter throws because the value is supplied when the
            // object is constructed, not assigned afterwards.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSiegeMapDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSiegeMapDefinition>
            {
                // These flags describe the member to the serializer. AttributeProviderFactory is a
                // lambda, so its reflection lookup runs only when something asks for the
                // attributes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).Map,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Map",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("Map", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSiegeMapDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // IsRequired makes deserialization fail with a JsonException when the JSON object has
            // no map key.
            properties[0].IsRequired = true;
            // Marks Map as not accepting null on read or write. The serialize handler below
            // enforces the read side by throwing instead of writing null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // StationsPerLayer is an IntRangeDefinition. It is set up like Map: required and
            // non-nullable in both directions.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).StationsPerLayer,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StationsPerLayer",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("StationsPerLayer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // MostLayers is an int, a value type, so only IsRequired is set. Nullability flags do
            // not apply to it, and 0 is a legal value.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).MostLayers,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MostLayers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("MostLayers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // A JSON object without mostLayers is rejected rather than read as 0.
            properties[2].IsRequired = true;
            // BodyScale begins the run of five FloatRangeDefinition members at indexes 3–7:
            // BodyScale, DetailShare, GapWidthMeters, Thickness and RoomMeters. They are
            // configured identically and differ only in getter, PropertyName and reflection lookup
            // name.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                // GetProperty in AttributeProviderFactory matches both the name and the return
                // type FloatRangeDefinition. Changing the property's declared type means changing
                // the typeof here too, or the lookup finds nothing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).BodyScale,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BodyScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("BodyScale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // Required and non-nullable, like the other reference-typed members.
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // DetailShare, index 4, another FloatRangeDefinition.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).DetailShare,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DetailShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("DetailShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            // GapWidthMeters, index 5.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).GapWidthMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GapWidthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("GapWidthMeters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            // Thickness, index 6.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).Thickness,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Thickness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("Thickness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            // RoomMeters, index 7, the last range member.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).RoomMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RoomMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("RoomMeters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            // MostBodies, index 8, is the second int and mirrors MostLayers: required, with no
            // nullability flags.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSettlementWallsDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleSettlementWallsDefinition)obj).MostBodies,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MostBodies",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSettlementWallsDefinition).GetProperty("MostBodies", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // Only IsRequired applies, so a missing mostBodies key fails deserialization.
            properties[8].IsRequired = true;
            // The array order is the metadata order. The serialize handler writes the same nine
            // members in the same sequence.
            return properties;
        }
        /// <summary>
        /// UTF-8 property names encoded once, when the type is initialized, so the writers below do
        /// no escaping per call. The keys ships and fromLengthMeters belong to
        /// BattleShipSectionBandDefinition; the others belong to the walls type.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ships = global::System.Text.Json.JsonEncodedText.Encode("ships");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mostBodies = global::System.Text.Json.JsonEncodedText.Encode("mostBodies");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_map = global::System.Text.Json.JsonEncodedText.Encode("map");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_stationsPerLayer = global::System.Text.Json.JsonEncodedText.Encode("stationsPerLayer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mostLayers = global::System.Text.Json.JsonEncodedText.Encode("mostLayers");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bodyScale = global::System.Text.Json.JsonEncodedText.Encode("bodyScale");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_detailShare = global::System.Text.Json.JsonEncodedText.Encode("detailShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_gapWidthMeters = global::System.Text.Json.JsonEncodedText.Encode("gapWidthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_thickness = global::System.Text.Json.JsonEncodedText.Encode("thickness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_roomMeters = global::System.Text.Json.JsonEncodedText.Encode("roomMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fromLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("fromLengthMeters");
        /// <summary>
        /// Writes a BattleSettlementWallsDefinition as a JSON object straight to the writer,
        /// without walking JsonPropertyInfo. The keys come out in this order: map,
        /// stationsPerLayer, mostLayers, bodyScale, detailShare, gapWidthMeters, thickness,
        /// roomMeters, mostBodies. A null argument produces a JSON null instead of an object.
        /// </summary>
        private void BattleSettlementWallsDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSettlementWallsDefinition? value)
        {
            // DoesNotReturn lets flow analysis treat each value after its null check as non-null.
            // The exception message names the JSON key and the declaring type.
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{nameof(global::Game.Content.BattleSettlementWallsDefinition)}' doesn't allow getting null values. Consider updating its nullability annotation.");
            // A null root or nested value is written as the literal null, not as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Every member below is written between this start and the WriteEndObject at the end.
            writer.WriteStartObject();
            // Each reference member is read once into a local, so the null check and the write see
            // the same value.
            var __value_Map = value.Map;
            if (__value_Map == null)
            {
                // Throws a JsonException naming map rather than writing null, because Map is
                // declared non-nullable.
                ThrowPropertyNullException("map");
            }
            writer.WritePropertyName(PropName_map);
            // The nested object is written by BattleSiegeMapDefinitionSerializeHandler in this
            // same context, directly after its key.
            BattleSiegeMapDefinitionSerializeHandler(writer, __value_Map);
            var __value_StationsPerLayer = value.StationsPerLayer;
            if (__value_StationsPerLayer == null)
            {
                ThrowPropertyNullException("stationsPerLayer");
            }
            writer.WritePropertyName(PropName_stationsPerLayer);
            // The range object is written by the shared IntRangeDefinition handler.
            IntRangeDefinitionSerializeHandler(writer, __value_StationsPerLayer);
            // The int is written directly with WriteNumber; a value type needs no null check.
            writer.WriteNumber(PropName_mostLayers, value.MostLayers);
            var __value_BodyScale = value.BodyScale;
            if (__value_BodyScale == null)
            {
                ThrowPropertyNullException("bodyScale");
            }
            writer.WritePropertyName(PropName_bodyScale);
            // Each FloatRangeDefinition member is written after its own key by the same
            // FloatRangeDefinitionSerializeHandler. That holds for this one and the four that
            // follow.
            FloatRangeDefinitionSerializeHandler(writer, __value_BodyScale);
            var __value_DetailShare = value.DetailShare;
            if (__value_DetailShare == null)
            {
                ThrowPropertyNullException("detailShare");
            }
            writer.WritePropertyName(PropName_detailShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_DetailShare);
            var __value_GapWidthMeters = value.GapWidthMeters;
            if (__value_GapWidthMeters == null)
            {
                ThrowPropertyNullException("gapWidthMeters");
            }
            writer.WritePropertyName(PropName_gapWidthMeters);
            FloatRangeDefinitionSerializeHandler(writer, __value_GapWidthMeters);
            var __value_Thickness = value.Thickness;
            if (__value_Thickness == null)
            {
                ThrowPropertyNullException("thickness");
            }
            writer.WritePropertyName(PropName_thickness);
            FloatRangeDefinitionSerializeHandler(writer, __value_Thickness);
            var __value_RoomMeters = value.RoomMeters;
            if (__value_RoomMeters == null)
            {
                ThrowPropertyNullException("roomMeters");
            }
            writer.WritePropertyName(PropName_roomMeters);
            FloatRangeDefinitionSerializeHandler(writer, __value_RoomMeters);
            // MostBodies comes last, matching its index 8 in the property metadata.
            writer.WriteNumber(PropName_mostBodies, value.MostBodies);
            // Closes the object opened by WriteStartObject. It is reached only if no null check
            // threw.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes nine construction inputs at positions 0–8 for deserialization. Each has
        /// IsMemberInitializer set, so the value is assigned through an object initializer on a
        /// parameterless constructor, not passed as a real parameter. The creator reads the
        /// collected values by position, as the section band creator does with args[0] and args[1].
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? BattleSettlementWallsDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is the CLR property name Map, not the JSON key map. Position 0 ties it to
                // args[0] in the object creator.
                Name = "Map",
                ParameterType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StationsPerLayer",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MostLayers",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BodyScale",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DetailShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GapWidthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Thickness",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RoomMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MostBodies",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Public metadata accessor for the BattleShipFormation enum. The first read asks
        /// Options.GetTypeInfo and casts the result. The ??= operator stores it in
        /// _BattleShipFormation, so later reads skip the lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipFormation> BattleShipFormation
        {
            get => _BattleShipFormation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipFormation>)Options.GetTypeInfo(typeof(global::Game.Content.BattleShipFormation));
        }

        /// <summary>
        /// Builds metadata for the enum. A runtime custom converter found in the options is used
        /// when present. Otherwise the enum is read and written by member name rather than by its
        /// underlying number.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipFormation> Create_BattleShipFormation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleShipFormation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipFormation> jsonTypeInfo))
            {
                // JsonStringEnumConverter<T> is a converter factory. ExpandConverter turns it into
                // the concrete converter for this type and these options.
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Game.Content.BattleShipFormation), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.BattleShipFormation>(), options, true);
                // CreateValueInfo wraps the converter as metadata for a single value, with no
                // property list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.BattleShipFormation>(options, customConverter);
            }
            // Records this context as the source of the metadata. It is set on both paths,
            // including when a runtime converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Cached accessor for BattleShipSectionBandDefinition metadata, using the same
        /// look-up-once pattern as BattleShipFormation.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition> BattleShipSectionBandDefinition
        {
            get => _BattleShipSectionBandDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleShipSectionBandDefinition));
        }

        /// <summary>
        /// Builds object metadata for the section band type. Only the path without a runtime custom
        /// converter builds the creator, properties and serialize handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition> Create_BattleShipSectionBandDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleShipSectionBandDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleShipSectionBandDefinition>
                {
                    // Deserialization builds the object in one step from the collected values.
                    // args[0] is unboxed as float into FromLengthMeters, and args[1] is cast to
                    // IntRangeDefinition into Ships. These indexes must agree with
                    // BattleShipSectionBandDefinitionCtorParamInit, or the unboxing throws
                    // InvalidCastException.
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.BattleShipSectionBandDefinition() { FromLengthMeters = (float)args[0], Ships = (global::Game.Content.IntRangeDefinition)args[1] },
                    PropertyMetadataInitializer = _ => BattleShipSectionBandDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleShipSectionBandDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionBandDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleShipSectionBandDefinitionSerializeHandler,
                };
                // CreateObjectInfo combines the creator, the lazily built property and parameter
                // metadata, and the direct writer into one JsonTypeInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleShipSectionBandDefinition>(options, objectInfo);
                // With NumberHandling null, no per-type number rule is applied; number handling is
                // left to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks this context as the resolver that produced the metadata, as for the enum.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Two properties: FromLengthMeters, a float at index 0, and Ships, an IntRangeDefinition
        /// at index 1. Their order matches the args indexes in the creator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleShipSectionBandDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // The float is a value type, so only IsRequired follows. It has no nullability flags.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleShipSectionBandDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleShipSectionBandDefinition)obj).FromLengthMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FromLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionBandDefinition).GetProperty("FromLengthMeters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // A JSON object without fromLengthMeters is rejected rather than read as 0.
            properties[0].IsRequired = true;
            // Ships is required and non-nullable in both directions, like the range members of the
            // walls type.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleShipSectionBandDefinition),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.BattleShipSectionBandDefinition)obj).Ships,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ships",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionBandDefinition).GetProperty("Ships", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // Returns both entries. The serialize handler writes them in the same order.
            return properties;
        }

        /// <summary>
        /// Writes an object of the form {"fromLengthMeters": 12.5, "ships": {...}}. A null argument
        /// is written as a JSON null.
        /// </summary>
        private void BattleShipSectionBandDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleShipSectionBandDefinition? value)
        {
            [DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{nameof(global::Game.Content.BattleShipSectionBandDefinition)}' doesn't allow getting null values. Consider updating its nullability annotation.");
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The float is written directly; for example, 12.5 becomes the JSON number 12.5.
            writer.WriteNumber(PropName_fromLengthMeters, value.FromLengthMeters);
            var __value_Ships = value.Ships;
            // A null Ships throws a JsonException naming ships instead of emitting null.
            if (__value_Ships == null)
            {
                ThrowPropertyNullException("ships");
            }
            writer.WritePropertyName(PropName_ships);
            // The nested range object is written by the shared IntRangeDefinition handler,
            // directly after its key.
            IntRangeDefinitionSerializeHandler(writer, __value_Ships);
            // Closes the object. It is reached only if Ships was non-null.
            writer.WriteEndObject();
        }
    }
}
#nullable restore
#pragma warning restore CS0618
#pragma warning restore CA1869
#pragma warning restore CA1861
#pragma warning restore IL3050
#pragma warning restore SYSLIB1100
#pragma warning restore SYSLIB1101
