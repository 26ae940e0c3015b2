/*
 * Describes content definition types to System.Text.Json so they can be written straight to a
 * Utf8JsonWriter and read back through object-initializer creators. Each type has a cached
 * JsonTypeInfo property that calls Options.GetTypeInfo, and a Create_ method that builds that
 * type's metadata for a given options instance. When the options carry a runtime custom converter
 * for the type, that converter is used instead. Otherwise the metadata is assembled from property
 * descriptions, constructor-parameter descriptions whose positions index the creator's argument
 * array, and a serialize handler. Serialize handlers call one another for nested values such as
 * string arrays, float ranges, colours and style arrays.
 */
using System;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable disable

namespace Game.Content
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
    internal sealed partial class ContentJsonContext : JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a BattleJumpInDefinition as one JSON object, one key per member, in a fixed
        /// order. Numbers go out through WriteNumber. The two reference-typed members,
        /// CapitalTargetClassIds and StartGapMeters, are passed to StringArraySerializeHandler and
        /// FloatRangeDefinitionSerializeHandler, with the property name written just before each
        /// call.
        /// </summary>
        private void BattleJumpInDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleJumpInDefinition value)
        {
            // Local helper that reports a null in a member declared non-nullable. It is only
            // called for the two reference-typed members, because value-typed numbers cannot be
            // null.
            void ThrowPropertyNullException(string propertyName)
            {
                // The {0} slot takes the camelCase key passed by the caller, such as
                // "capitalTargetClassIds". The {1} slot is fixed to the type name, so the message
                // names both the key and its owner.
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleJumpInDefinition"));
            }

            // A null definition becomes a JSON null literal rather than an empty object, and
            // nothing else is written for it.
            if (value is null)
            {
                // Writing null here keeps the writer's object or array structure valid when this
                // handler is called for a property value or an array element.
                writer.WriteNullValue();
                return;
            }

            // From here on, every member is written unconditionally. No value is skipped for being
            // zero or default, so the output always carries the full set of keys.
            writer.WriteStartObject();
            // InitialSquadrons is an int and is written as an integer token. The float members
            // that follow are written as JSON numbers, and Utf8JsonWriter refuses NaN and
            // infinities with an ArgumentException.
            writer.WriteNumber(PropName_initialSquadrons, value.InitialSquadrons);
            writer.WriteNumber(PropName_fullFleetSeconds, value.FullFleetSeconds);
            writer.WriteNumber(PropName_lossGrowth, value.LossGrowth);
            writer.WriteNumber(PropName_killGrowth, value.KillGrowth);
            writer.WriteNumber(PropName_objectiveRadiusMeters, value.ObjectiveRadiusMeters);
            writer.WriteNumber(PropName_objectiveGrowthSeconds, value.ObjectiveGrowthSeconds);
            writer.WriteNumber(PropName_capitalGrowth, value.CapitalGrowth);
            // The array is read into a local once, so the null check and the later write both see
            // the same reference even if the getter would compute a new value each call.
            string[] __value_CapitalTargetClassIds = value.CapitalTargetClassIds;
            // If the array is null, the exception is raised before its key is written.
            // InitialSquadrons through CapitalGrowth are already on the writer by then, so a
            // caller catching the exception holds partial output.
            if (__value_CapitalTargetClassIds == null)
            {
                ThrowPropertyNullException("capitalTargetClassIds");
            }

            // The key and the value are written in two steps because the value is produced by a
            // separate handler that writes only the array itself.
            writer.WritePropertyName(PropName_capitalTargetClassIds);
            // An empty array passes the null check and is written as [] by the string-array
            // handler.
            StringArraySerializeHandler(writer, __value_CapitalTargetClassIds);
            writer.WriteNumber(PropName_entryRadiusMeters, value.EntryRadiusMeters);
            writer.WriteNumber(PropName_zoneRoomRatio, value.ZoneRoomRatio);
            writer.WriteNumber(PropName_maximumEntryRadiusMeters, value.MaximumEntryRadiusMeters);
            writer.WriteNumber(PropName_formationAspect, value.FormationAspect);
            writer.WriteNumber(PropName_fitRings, value.FitRings);
            writer.WriteNumber(PropName_fitStepShare, value.FitStepShare);
            writer.WriteNumber(PropName_jumpRadiusMeters, value.JumpRadiusMeters);
            writer.WriteNumber(PropName_squadronsPerJumpPoint, value.SquadronsPerJumpPoint);
            writer.WriteNumber(PropName_enemyClearanceMeters, value.EnemyClearanceMeters);
            writer.WriteNumber(PropName_arrivalSeconds, value.ArrivalSeconds);
            // ArrivalSecondsPerKilometre is written as stored. Any scaling by distance is left to
            // whatever reads the definition.
            writer.WriteNumber(PropName_arrivalSecondsPerKilometre, value.ArrivalSecondsPerKilometre);
            // StartGapMeters is a nested range object. It gets the same null guard as the string
            // array, using the "startGapMeters" key in the error message.
            global::Game.Content.FloatRangeDefinition __value_StartGapMeters = value.StartGapMeters;
            // The cast to object forces a reference comparison, so an equality operator declared
            // on FloatRangeDefinition cannot change the outcome of this check.
            if ((object)__value_StartGapMeters == null)
            {
                ThrowPropertyNullException("startGapMeters");
            }

            writer.WritePropertyName(PropName_startGapMeters);
            // The range is written as its own nested object by
            // FloatRangeDefinitionSerializeHandler, inside this object.
            FloatRangeDefinitionSerializeHandler(writer, __value_StartGapMeters);
            // ReserveGraceSeconds is the last member, so the closing brace follows it directly.
            writer.WriteNumber(PropName_reserveGraceSeconds, value.ReserveGraceSeconds);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the 21 values the BattleJumpInDefinition creator takes. Position is the index into
        /// the creator's argument array, ParameterType is the exact type the creator unboxes, and
        /// IsMemberInitializer marks each value as an init member rather than a true constructor
        /// argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleJumpInDefinitionCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Position 0 is an int, so a JSON value for it must fit in Int32. A fractional
                    // number such as 3.5 is rejected rather than truncated.
                    Name = "InitialSquadrons",
                    ParameterType = typeof(int),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "FullFleetSeconds",
                    ParameterType = typeof(float),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "LossGrowth",
                    ParameterType = typeof(float),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "KillGrowth",
                    ParameterType = typeof(float),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ObjectiveRadiusMeters",
                    ParameterType = typeof(float),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ObjectiveGrowthSeconds",
                    ParameterType = typeof(float),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "CapitalGrowth",
                    ParameterType = typeof(float),
                    Position = 6,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // A non-nullable string[] at position 7. With nullable annotations respected,
                    // a JSON null for this key is refused on read, matching the write-side null
                    // check above.
                    Name = "CapitalTargetClassIds",
                    ParameterType = typeof(string[]),
                    Position = 7,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "EntryRadiusMeters",
                    ParameterType = typeof(float),
                    Position = 8,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ZoneRoomRatio",
                    ParameterType = typeof(float),
                    Position = 9,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "MaximumEntryRadiusMeters",
                    ParameterType = typeof(float),
                    Position = 10,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "FormationAspect",
                    ParameterType = typeof(float),
                    Position = 11,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // FitRings at position 12 and SquadronsPerJumpPoint at position 15 are the
                    // only int entries apart from position 0. All other numeric entries are float.
                    Name = "FitRings",
                    ParameterType = typeof(int),
                    Position = 12,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "FitStepShare",
                    ParameterType = typeof(float),
                    Position = 13,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "JumpRadiusMeters",
                    ParameterType = typeof(float),
                    Position = 14,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "SquadronsPerJumpPoint",
                    ParameterType = typeof(int),
                    Position = 15,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "EnemyClearanceMeters",
                    ParameterType = typeof(float),
                    Position = 16,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ArrivalSeconds",
                    ParameterType = typeof(float),
                    Position = 17,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "ArrivalSecondsPerKilometre",
                    ParameterType = typeof(float),
                    Position = 18,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // StartGapMeters at position 19 is a nested FloatRangeDefinition and is read
                    // through that type's own metadata. IsNullable false means a JSON null is
                    // refused here as well.
                    Name = "StartGapMeters",
                    ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                    Position = 19,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Position 20 is the last entry, giving 21 entries for positions 0 to 20.
                    // Adding a member means appending an entry whose Position matches the index
                    // the creator uses for it.
                    Name = "ReserveGraceSeconds",
                    ParameterType = typeof(float),
                    Position = 20,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Metadata for BattleJumpStyleDefinition. The first read asks Options.GetTypeInfo and
        /// caches the result in the property's backing field, and later reads return that cached
        /// instance.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition> BattleJumpStyleDefinition
        {
            // The ??= pattern is not locked, so two threads reading it for the first time may both
            // call GetTypeInfo, and either result may end up stored.
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleJumpStyleDefinition));
        }

        /// <summary>
        /// Builds the metadata for BattleJumpStyleDefinition for a given options instance. A custom
        /// converter registered at runtime is used when present, and the object description below
        /// is built otherwise.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition> Create_BattleJumpStyleDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a converter for this type, jsonTypeInfo comes back already
            // wrapping it. The object description, creator and serialize handler below are then
            // not used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleJumpStyleDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleJumpStyleDefinition> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleJumpStyleDefinition>
                {
                    // No parameterless creator is supplied, so reading goes through the creator
                    // below. That creator builds the object only after all seven values have been
                    // collected.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleJumpStyleDefinition() { Color = (global::Game.Content.ColorDefinition)args[0], WindowAspect = (float)args[1], RadiusScale = (float)args[2], LengthScale = (float)args[3], SpiralTurns = (float)args[4], PulseRate = (float)args[5], RiftSegments = (int)args[6] },
                    PropertyMetadataInitializer = _ => BattleJumpStyleDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleJumpStyleDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BattleJumpStyleDefinitionSerializeHandler,
                };

                // CreateObjectInfo combines the creator, the property initializer, the
                // constructor-parameter initializer and the handler into one JsonTypeInfo for
                // these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // No type-level number handling is set, so number reading and writing follow the
                // options, and numbers in quoted strings are not accepted on that basis.
                jsonTypeInfo.NumberHandling = null;
            }

            // OriginatingResolver is set on both paths, including the converter path, so the
            // returned metadata records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the seven members of BattleJumpStyleDefinition. Every member is marked
        /// required, and every setter throws, so values can reach a new object only through the
        /// creator in Create_BattleJumpStyleDefinition.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleJumpStyleDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array has seven slots, one per member. The slot order here matches the write
            // order in the serialize handler and the creator's argument order.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Color is a nested ColorDefinition. Its value is read and written through that type's
            // own metadata, because no converter is named here.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorDefinition> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).Color,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ColorDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Required means a JSON object missing "color" fails to read, instead of producing a
            // default colour.
            properties[0].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).WindowAspect,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WindowAspect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("WindowAspect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // WindowAspect is required like the other members, so an object that leaves it out is
            // rejected rather than read as 0.
            properties[1].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).RadiusScale,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RadiusScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("RadiusScale", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).LengthScale,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LengthScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("LengthScale", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).SpiralTurns,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpiralTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("SpiralTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).PulseRate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PulseRate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("PulseRate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            // RiftSegments is the only int member of this type. Its JSON value must be a whole
            // number within Int32 range.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleJumpStyleDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleJumpStyleDefinition)obj).RiftSegments,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RiftSegments",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleJumpStyleDefinition).GetProperty("RiftSegments", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // After this, all seven members are required. A JSON object that leaves out any one of
            // them fails to read, and an extra unknown key is rejected by the context's
            // unmapped-member setting.
            properties[6].IsRequired = true;

            // The returned array is used as the type's property list. Its length and order stay
            // tied to the constructor-parameter list below.
            return properties;
        }

        /// <summary>
        /// Writes a BattleJumpStyleDefinition as one object with seven keys in the same order as
        /// its property metadata. A null definition becomes a JSON null.
        /// </summary>
        private void BattleJumpStyleDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleJumpStyleDefinition value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Color is the only nested value. Its key is written first, then
            // ColorDefinitionSerializeHandler writes the object that follows it.
            writer.WritePropertyName(PropName_color);
            // No null guard is applied to Color here, unlike the reference members of
            // BattleJumpInDefinition. What a null Color produces depends on
            // ColorDefinitionSerializeHandler.
            ColorDefinitionSerializeHandler(writer, value.Color);
            writer.WriteNumber(PropName_windowAspect, value.WindowAspect);
            writer.WriteNumber(PropName_radiusScale, value.RadiusScale);
            writer.WriteNumber(PropName_lengthScale, value.LengthScale);
            writer.WriteNumber(PropName_spiralTurns, value.SpiralTurns);
            writer.WriteNumber(PropName_pulseRate, value.PulseRate);
            // RiftSegments is written as an integer token, and the remaining members are written
            // as float numbers.
            writer.WriteNumber(PropName_riftSegments, value.RiftSegments);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the seven values the BattleJumpStyleDefinition creator takes. Each Position is the
        /// args index the creator reads, so positions 0 to 6 map to Color, WindowAspect,
        /// RadiusScale, LengthScale, SpiralTurns, PulseRate and RiftSegments, in that order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleJumpStyleDefinitionCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // Position 0 is a non-nullable ColorDefinition, so a JSON null for "color" is
                    // refused on read.
                    Name = "Color",
                    ParameterType = typeof(global::Game.Content.ColorDefinition),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "WindowAspect",
                    ParameterType = typeof(float),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "RadiusScale",
                    ParameterType = typeof(float),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "LengthScale",
                    ParameterType = typeof(float),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "SpiralTurns",
                    ParameterType = typeof(float),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "PulseRate",
                    ParameterType = typeof(float),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // RiftSegments at position 6 is unboxed as int by the creator, so its
                    // ParameterType must stay int for the cast to succeed.
                    Name = "RiftSegments",
                    ParameterType = typeof(int),
                    Position = 6,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Cached metadata for arrays of BattleJumpStyleDefinition, filled on first read from
        /// Options.GetTypeInfo in the same way as the element type's property.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition[]> BattleJumpStyleDefinitionArray
        {
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleJumpStyleDefinition[]));
        }

        /// <summary>
        /// Builds the metadata for a BattleJumpStyleDefinition array for the given options. The
        /// element metadata comes from the element type's own entry rather than being built here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition[]> Create_BattleJumpStyleDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleJumpStyleDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleJumpStyleDefinition[]> jsonTypeInfo))
            {
                // A collection description needs only a creator and a handler. Per-member details
                // belong to the element type.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.BattleJumpStyleDefinition[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.BattleJumpStyleDefinition[]>
                {
                    // No creator is given. CreateArrayInfo gathers the elements while reading and
                    // produces an array of the matching length, so an empty JSON array reads as a
                    // zero-length array.
                    ObjectCreator = null,
                    SerializeHandler = BattleJumpStyleDefinitionArraySerializeHandler,
                };

                // CreateArrayInfo takes the element type as its generic argument, which links each
                // element to the BattleJumpStyleDefinition metadata above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.BattleJumpStyleDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As with single objects, this context is recorded as the source whether the converter
            // path or the built path produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, with elements in index order. Each element goes
        /// through BattleJumpStyleDefinitionSerializeHandler, so a null slot becomes a null token
        /// inside the array.
        /// </summary>
        private void BattleJumpStyleDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleJumpStyleDefinition[] value)
        {
            // A null array is written as JSON null, which is different from an empty array. An
            // empty array is written as [].
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // For example, a three-element array whose middle slot is null is written as
            // [{...},null,{...}].
            for (int i = 0; i < value.Length; i++)
            {
                BattleJumpStyleDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached metadata for BattleLineDefinition, filled on first read from Options.GetTypeInfo
        /// and then reused.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleLineDefinition> BattleLineDefinition
        {
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleLineDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleLineDefinition));
        }

        /// <summary>
        /// Builds the metadata for BattleLineDefinition, following the same converter-or-object
        /// path as the other types. The creator here takes ten values, including the nested
        /// HeadingHoldDegrees range and the Fight definition.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleLineDefinition> Create_BattleLineDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleLineDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleLineDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleLineDefinition> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleLineDefinition>
                {
                    // No parameterless creator is given, so reading collects all ten values before
                    // the object is built.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleLineDefinition() { SmallPreyLengthRatio = (float)args[0], PreyFollowSeconds = (float)args[1], ReplanShare = (float)args[2], HeadingHoldDegrees = (global::Game.Content.FloatRangeDefinition)args[3], CarrierStandoffMeters = (float)args[4], TurnWayShare = (float)args[5], ClimbPitchDegrees = (float)args[6], HoverClimbShare = (float)args[7], HeightLimitMeters = (float)args[8], Fight = (global::Game.Content.BattleLineFightDefinition)args[9] },
                    PropertyMetadataInitializer = _ => BattleLineDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleLineDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleLineDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BattleLineDefinitionSerializeHandler,
                };

                // The creator, the member list, the parameter list and the handler are combined
                // into one JsonTypeInfo for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // No type-level number handling is set, so numbers follow the options' own rules
                // when read and written.
                jsonTypeInfo.NumberHandling = null;
            }

            // This context is recorded as the source of the metadata on both the converter path
            // and the built path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
