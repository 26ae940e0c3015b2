/*
 * Part of a JSON serializer context that supplies System.Text.Json metadata and fast write paths
 * for three content records: battle effect mounts, battle effect occlusion settings and battle
 * effect projectiles. Property names are encoded once into static fields, and the write handlers
 * reuse them to emit each member in a fixed order, throwing JsonException when a reference-typed
 * member is null. The occlusion and projectile records are exposed through lazily cached
 * JsonTypeInfo properties. Their factories build object metadata whose creator fills a new
 * instance from a positional argument array. The constructor-parameter lists describe each slot of
 * that array, so their positions must line up with the indices the creators read.
 */
#pragma warning disable
namespace Game.Content
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Source-generated JSON serializer metadata for Game.Content's record graph.
    /// </summary>
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each name is escaped and UTF-8 encoded once at type initialization and shared by every
        /// write, so the handlers below do no per-call encoding. These fixed camelCase spellings
        /// are exactly the keys the write handlers emit, whatever PropertyName the metadata below
        /// records.
        /// </summary>
        private static readonly JsonEncodedText PropName_minimumPixels = JsonEncodedText.Encode("minimumPixels");
        private static readonly JsonEncodedText PropName_smoothingSeconds = JsonEncodedText.Encode("smoothingSeconds");
        private static readonly JsonEncodedText PropName_updateSeconds = JsonEncodedText.Encode("updateSeconds");
        private static readonly JsonEncodedText PropName_turretModuleIds = JsonEncodedText.Encode("turretModuleIds");
        private static readonly JsonEncodedText PropName_guardModuleIds = JsonEncodedText.Encode("guardModuleIds");
        private static readonly JsonEncodedText PropName_broadsideModuleIds = JsonEncodedText.Encode("broadsideModuleIds");
        private static readonly JsonEncodedText PropName_foreModuleIds = JsonEncodedText.Encode("foreModuleIds");
        private static readonly JsonEncodedText PropName_launcherModuleIds = JsonEncodedText.Encode("launcherModuleIds");
        private static readonly JsonEncodedText PropName_shieldModuleIds = JsonEncodedText.Encode("shieldModuleIds");
        private static readonly JsonEncodedText PropName_turretScale = JsonEncodedText.Encode("turretScale");
        private static readonly JsonEncodedText PropName_guardScale = JsonEncodedText.Encode("guardScale");
        private static readonly JsonEncodedText PropName_broadsideScale = JsonEncodedText.Encode("broadsideScale");
        private static readonly JsonEncodedText PropName_foreScale = JsonEncodedText.Encode("foreScale");
        private static readonly JsonEncodedText PropName_shieldScale = JsonEncodedText.Encode("shieldScale");
        private static readonly JsonEncodedText PropName_kitScale = JsonEncodedText.Encode("kitScale");
        private static readonly JsonEncodedText PropName_turnDegreesPerSecond = JsonEncodedText.Encode("turnDegreesPerSecond");
        private static readonly JsonEncodedText PropName_traverseDegrees = JsonEncodedText.Encode("traverseDegrees");
        private static readonly JsonEncodedText PropName_inset = JsonEncodedText.Encode("inset");
        private static readonly JsonEncodedText PropName_shieldInset = JsonEncodedText.Encode("shieldInset");
        private static readonly JsonEncodedText PropName_turretElevationDegrees = JsonEncodedText.Encode("turretElevationDegrees");
        private static readonly JsonEncodedText PropName_turretDepressionDegrees = JsonEncodedText.Encode("turretDepressionDegrees");
        private static readonly JsonEncodedText PropName_fixedElevationDegrees = JsonEncodedText.Encode("fixedElevationDegrees");
        private static readonly JsonEncodedText PropName_wreckBrightness = JsonEncodedText.Encode("wreckBrightness");
        private static readonly JsonEncodedText PropName_wreckTiltDegrees = JsonEncodedText.Encode("wreckTiltDegrees");
        private static readonly JsonEncodedText PropName_stoppedFlickerHertz = JsonEncodedText.Encode("stoppedFlickerHertz");
        private static readonly JsonEncodedText PropName_stoppedBrightness = JsonEncodedText.Encode("stoppedBrightness");
        private static readonly JsonEncodedText PropName_bayTextureId = JsonEncodedText.Encode("bayTextureId");
        private static readonly JsonEncodedText PropName_bayColor = JsonEncodedText.Encode("bayColor");
        private static readonly JsonEncodedText PropName_baySize = JsonEncodedText.Encode("baySize");
        private static readonly JsonEncodedText PropName_bayOpacity = JsonEncodedText.Encode("bayOpacity");
        private static readonly JsonEncodedText PropName_transmissionRays = JsonEncodedText.Encode("transmissionRays");

        /// <summary>
        /// Writes a mounts record as one JSON object in the fixed order of the calls below, which
        /// is not the order of the static name fields above. For every reference-typed member
        /// except BayColor, the value is read into a local, checked for null, and only then given a
        /// name and written. A null member throws after WriteStartObject and any earlier members
        /// have gone out, so the writer is left inside an unfinished object.
        /// </summary>
        private void BattleEffectMountsDefinitionSerializeHandler(Utf8JsonWriter writer, Game.Content.BattleEffectMountsDefinition? value)
        {
            // A local function keeps the exception text in one place. The message names the JSON
            // key and the fixed type name, so a null TurretModuleIds reports 'turretModuleIds' on
            // type 'BattleEffectMountsDefinition'.
            void ThrowPropertyNullException(string propertyName)
            {
                // JsonException is the exception type callers of the serializer already catch for
                // bad data, so a null member surfaces the same way as malformed content.
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectMountsDefinition"));
            }

            // A null record as a whole is not an error. It becomes a JSON null literal, unlike a
            // null member inside a record, which throws.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The getter is read once into a local, so the null check and the written value are
            // guaranteed to be the same array even if the property computes its result.
            string[] __value_TurretModuleIds = value.TurretModuleIds;
            if (__value_TurretModuleIds == null)
            {
                // The check runs before WritePropertyName, so a null member never leaves a
                // dangling property name in the output.
                ThrowPropertyNullException("turretModuleIds");
            }

            writer.WritePropertyName(PropName_turretModuleIds);
            // The array body is delegated to the shared string-array handler, so these six id
            // lists all share one array format.
            StringArraySerializeHandler(writer, __value_TurretModuleIds);
            string[] __value_GuardModuleIds = value.GuardModuleIds;
            if (__value_GuardModuleIds == null)
            {
                ThrowPropertyNullException("guardModuleIds");
            }

            writer.WritePropertyName(PropName_guardModuleIds);
            StringArraySerializeHandler(writer, __value_GuardModuleIds);
            string[] __value_BroadsideModuleIds = value.BroadsideModuleIds;
            if (__value_BroadsideModuleIds == null)
            {
                ThrowPropertyNullException("broadsideModuleIds");
            }

            writer.WritePropertyName(PropName_broadsideModuleIds);
            StringArraySerializeHandler(writer, __value_BroadsideModuleIds);
            string[] __value_ForeModuleIds = value.ForeModuleIds;
            if (__value_ForeModuleIds == null)
            {
                ThrowPropertyNullException("foreModuleIds");
            }

            writer.WritePropertyName(PropName_foreModuleIds);
            StringArraySerializeHandler(writer, __value_ForeModuleIds);
            string[] __value_LauncherModuleIds = value.LauncherModuleIds;
            if (__value_LauncherModuleIds == null)
            {
                ThrowPropertyNullException("launcherModuleIds");
            }

            writer.WritePropertyName(PropName_launcherModuleIds);
            StringArraySerializeHandler(writer, __value_LauncherModuleIds);
            string[] __value_ShieldModuleIds = value.ShieldModuleIds;
            if (__value_ShieldModuleIds == null)
            {
                ThrowPropertyNullException("shieldModuleIds");
            }

            writer.WritePropertyName(PropName_shieldModuleIds);
            StringArraySerializeHandler(writer, __value_ShieldModuleIds);
            // The seven scale and turn-rate ranges follow the same read, check, name and write
            // pattern, but each is delegated to the float-range handler, which writes it as a
            // nested value.
            Game.Content.FloatRangeDefinition __value_TurretScale = value.TurretScale;
            if (__value_TurretScale == null)
            {
                ThrowPropertyNullException("turretScale");
            }

            writer.WritePropertyName(PropName_turretScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_TurretScale);
            Game.Content.FloatRangeDefinition __value_GuardScale = value.GuardScale;
            if (__value_GuardScale == null)
            {
                ThrowPropertyNullException("guardScale");
            }

            writer.WritePropertyName(PropName_guardScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_GuardScale);
            Game.Content.FloatRangeDefinition __value_BroadsideScale = value.BroadsideScale;
            if (__value_BroadsideScale == null)
            {
                ThrowPropertyNullException("broadsideScale");
            }

            writer.WritePropertyName(PropName_broadsideScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_BroadsideScale);
            Game.Content.FloatRangeDefinition __value_ForeScale = value.ForeScale;
            if (__value_ForeScale == null)
            {
                ThrowPropertyNullException("foreScale");
            }

            writer.WritePropertyName(PropName_foreScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_ForeScale);
            Game.Content.FloatRangeDefinition __value_ShieldScale = value.ShieldScale;
            if (__value_ShieldScale == null)
            {
                ThrowPropertyNullException("shieldScale");
            }

            writer.WritePropertyName(PropName_shieldScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_ShieldScale);
            Game.Content.FloatRangeDefinition __value_KitScale = value.KitScale;
            if (__value_KitScale == null)
            {
                ThrowPropertyNullException("kitScale");
            }

            writer.WritePropertyName(PropName_kitScale);
            FloatRangeDefinitionSerializeHandler(writer, __value_KitScale);
            Game.Content.FloatRangeDefinition __value_TurnDegreesPerSecond = value.TurnDegreesPerSecond;
            if (__value_TurnDegreesPerSecond == null)
            {
                ThrowPropertyNullException("turnDegreesPerSecond");
            }

            writer.WritePropertyName(PropName_turnDegreesPerSecond);
            FloatRangeDefinitionSerializeHandler(writer, __value_TurnDegreesPerSecond);
            // The remaining floats are value types and are written directly with no null check.
            // Utf8JsonWriter rejects non-finite floats, so a NaN or infinite value here throws
            // ArgumentException rather than writing invalid JSON.
            writer.WriteNumber(PropName_traverseDegrees, value.TraverseDegrees);
            writer.WriteNumber(PropName_inset, value.Inset);
            writer.WriteNumber(PropName_shieldInset, value.ShieldInset);
            writer.WriteNumber(PropName_turretElevationDegrees, value.TurretElevationDegrees);
            writer.WriteNumber(PropName_turretDepressionDegrees, value.TurretDepressionDegrees);
            writer.WriteNumber(PropName_fixedElevationDegrees, value.FixedElevationDegrees);
            // The output order follows these calls, not the order of the static name fields. For
            // example, minimumPixels comes after fixedElevationDegrees and before wreckBrightness
            // in the emitted object.
            writer.WriteNumber(PropName_minimumPixels, value.MinimumPixels);
            writer.WriteNumber(PropName_wreckBrightness, value.WreckBrightness);
            writer.WriteNumber(PropName_wreckTiltDegrees, value.WreckTiltDegrees);
            writer.WriteNumber(PropName_stoppedFlickerHertz, value.StoppedFlickerHertz);
            writer.WriteNumber(PropName_stoppedBrightness, value.StoppedBrightness);
            // BayTextureId is the only plain string member. It gets the same null guard as the
            // arrays and ranges before WriteString escapes and writes it.
            string __value_BayTextureId = value.BayTextureId;
            if (__value_BayTextureId == null)
            {
                ThrowPropertyNullException("bayTextureId");
            }

            writer.WriteString(PropName_bayTextureId, __value_BayTextureId);
            // BayColor is passed straight to its own handler without the local null check used for
            // the reference members above. That handler decides how the value is written.
            writer.WritePropertyName(PropName_bayColor);
            ColorDefinitionSerializeHandler(writer, value.BayColor);
            writer.WriteNumber(PropName_baySize, value.BaySize);
            writer.WriteNumber(PropName_bayOpacity, value.BayOpacity);
            // Closes the object opened at the start. It is reached only if no null member threw
            // along the way.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the slots of the argument array that deserialization fills before the mounts
        /// creator runs. Position is the array index, and ParameterType is the boxed type expected
        /// there. IsMemberInitializer marks each slot as a property assigned in an object
        /// initializer rather than a real constructor argument. IsNullable false records that the
        /// slot is declared non-nullable.
        /// </summary>
        private static JsonParameterInfoValues[] BattleEffectMountsDefinitionCtorParamInit()
        {
            return [
                new()
                {
                    // Name and ParameterType pair this slot with the property of the same name and
                    // type. For example, TurretModuleIds at Position 0 means the JSON value for
                    // that property lands in args[0].
                    Name = "TurretModuleIds",
                    ParameterType = typeof(string[]),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "GuardModuleIds",
                    ParameterType = typeof(string[]),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BroadsideModuleIds",
                    ParameterType = typeof(string[]),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ForeModuleIds",
                    ParameterType = typeof(string[]),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "LauncherModuleIds",
                    ParameterType = typeof(string[]),
                    Position = 4,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "TurretScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 5,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "GuardScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 6,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BroadsideScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 7,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ForeScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 8,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ShieldScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 9,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "KitScale",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 10,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "TurnDegreesPerSecond",
                    ParameterType = typeof(FloatRangeDefinition),
                    Position = 11,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "TraverseDegrees",
                    ParameterType = typeof(float),
                    Position = 12,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Inset",
                    ParameterType = typeof(float),
                    Position = 13,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "MinimumPixels",
                    ParameterType = typeof(float),
                    Position = 14,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "WreckBrightness",
                    ParameterType = typeof(float),
                    Position = 15,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "WreckTiltDegrees",
                    ParameterType = typeof(float),
                    Position = 16,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "StoppedFlickerHertz",
                    ParameterType = typeof(float),
                    Position = 17,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "StoppedBrightness",
                    ParameterType = typeof(float),
                    Position = 18,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BayTextureId",
                    ParameterType = typeof(string),
                    Position = 19,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BayColor",
                    ParameterType = typeof(ColorDefinition),
                    Position = 20,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BaySize",
                    ParameterType = typeof(float),
                    Position = 21,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "BayOpacity",
                    ParameterType = typeof(float),
                    Position = 22,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            ];
        }
        /// <summary>
        /// The first access asks the options for the metadata, which resolves through this context
        /// and builds it with the factory below. The cast result is stored in the backing field
        /// through ??=, so later accesses skip the lookup.
        /// </summary>
        public JsonTypeInfo<Game.Content.BattleEffectOcclusionDefinition> BattleEffectOcclusionDefinition
        {
            get => _BattleEffectOcclusionDefinition ??= (JsonTypeInfo<Game.Content.BattleEffectOcclusionDefinition>)Options.GetTypeInfo(typeof(Game.Content.BattleEffectOcclusionDefinition));
        }

        /// <summary>
        /// Builds the occlusion metadata for the given options. A converter registered at run time
        /// for this type takes precedence, and its metadata is used unchanged. Otherwise, object
        /// metadata is assembled from the creator, property list, slot list and write handler
        /// defined in this class.
        /// </summary>
        private JsonTypeInfo<Game.Content.BattleEffectOcclusionDefinition> Create_BattleEffectOcclusionDefinition(JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true when the options carry a custom
            // converter for this type. In that case the object-metadata branch is skipped
            // entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.BattleEffectOcclusionDefinition>(options, out JsonTypeInfo<Game.Content.BattleEffectOcclusionDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path. Deserialization first
                // collects values into the argument array, then the creator builds the record. For
                // example, "transmissionRays": 8 becomes args[0] holding a boxed 8, which is
                // unboxed by (int)args[0] into TransmissionRays.
                JsonObjectInfoValues<Game.Content.BattleEffectOcclusionDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.BattleEffectOcclusionDefinition {
                        TransmissionRays = (int)args[0],
                        UpdateSeconds = (float)args[1],
                        SmoothingSeconds = (float)args[2]
                    },
                    PropertyMetadataInitializer = _ => BattleEffectOcclusionDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectOcclusionDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Game.Content.BattleEffectOcclusionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], null),
                    SerializeHandler = BattleEffectOcclusionDefinitionSerializeHandler,
                };

                // CreateObjectInfo combines the pieces above with the options into the final
                // JsonTypeInfo.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Set to the default so that no type-level number handling overrides what the
                // options specify.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches, so even metadata obtained through a runtime converter records
            // this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three occlusion properties in the same order as the creator's slots. Each is
        /// marked required after creation, so deserializing JSON that lacks any of the three keys
        /// fails with JsonException. Each Setter throws InvalidOperationException, because these
        /// init-only values reach the record through the creator's object initializer instead.
        /// </summary>
        private static JsonPropertyInfo[] BattleEffectOcclusionDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // Getter unboxes the record and reads the property for paths that use the metadata
            // rather than the fast write handler. With JsonPropertyName null, the JSON name is
            // derived from PropertyName under the options' naming policy.
            JsonPropertyInfoValues<int> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleEffectOcclusionDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleEffectOcclusionDefinition)obj).TransmissionRays,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TransmissionRays",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleEffectOcclusionDefinition).GetProperty("TransmissionRays", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: [], modifiers: null),
            };
            // IsRequired is set only after CreatePropertyInfo has returned the property object,
            // because the values struct has no field for it.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            // UpdateSeconds follows the same getter, throwing setter and required pattern, with a
            // float value.
            JsonPropertyInfoValues<float> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleEffectOcclusionDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleEffectOcclusionDefinition)obj).UpdateSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UpdateSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleEffectOcclusionDefinition).GetProperty("UpdateSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            // Index 1 matches UpdateSeconds' slot Position 1 in the list below.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            // SmoothingSeconds is the third and last property, again a required float.
            JsonPropertyInfoValues<float> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleEffectOcclusionDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleEffectOcclusionDefinition)obj).SmoothingSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SmoothingSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleEffectOcclusionDefinition).GetProperty("SmoothingSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: [], modifiers: null),
            };
            // Index 2 fills the last element of the three-element array, so none of its entries
            // stays null.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            // The array order is the order in which the metadata lists the properties.
            return properties;
        }

        /// <summary>
        /// All three members are value types, so there are no null checks and the only null case is
        /// the record itself. For example, TransmissionRays 8, UpdateSeconds 0.25 and
        /// SmoothingSeconds 0.5 produce
        /// {"transmissionRays":8,"updateSeconds":0.25,"smoothingSeconds":0.5}.
        /// </summary>
        private void BattleEffectOcclusionDefinitionSerializeHandler(Utf8JsonWriter writer, Game.Content.BattleEffectOcclusionDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_transmissionRays, value.TransmissionRays);
            writer.WriteNumber(PropName_updateSeconds, value.UpdateSeconds);
            writer.WriteNumber(PropName_smoothingSeconds, value.SmoothingSeconds);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The three slots line up one-to-one with the creator's args[0] to args[2]. Changing any
        /// Position or ParameterType without also changing the matching cast would make the
        /// unboxing in the creator fail.
        /// </summary>
        private static JsonParameterInfoValues[] BattleEffectOcclusionDefinitionCtorParamInit()
        {
            return [
                new()
                {
                    // TransmissionRays is the only int slot here. The creator unboxes it with
                    // (int), so the boxed value must be exactly an int.
                    Name = "TransmissionRays",
                    ParameterType = typeof(int),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "UpdateSeconds",
                    ParameterType = typeof(float),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "SmoothingSeconds",
                    ParameterType = typeof(float),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            ];
        }
        /// <summary>
        /// Uses the same lazy, cached lookup as the occlusion property above, this time for the
        /// projectile record.
        /// </summary>
        public JsonTypeInfo<Game.Content.BattleEffectProjectileDefinition> BattleEffectProjectileDefinition
        {
            // The options resolve the metadata through this context on first use, and the cast
            // result is stored for reuse on later accesses.
            get => _BattleEffectProjectileDefinition ??= (JsonTypeInfo<Game.Content.BattleEffectProjectileDefinition>)Options.GetTypeInfo(typeof(Game.Content.BattleEffectProjectileDefinition));
        }

        /// <summary>
        /// Mirrors the occlusion factory. A runtime custom converter wins; otherwise object
        /// metadata is built around a 31-slot argument array.
        /// </summary>
        private JsonTypeInfo<Game.Content.BattleEffectProjectileDefinition> Create_BattleEffectProjectileDefinition(JsonSerializerOptions options)
        {
            // If the options hold a converter for projectiles, its metadata is used as is and only
            // OriginatingResolver is set below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Game.Content.BattleEffectProjectileDefinition>(options, out JsonTypeInfo<Game.Content.BattleEffectProjectileDefinition> jsonTypeInfo))
            {
                // The creator reads args[0] through args[30] by fixed index. String, array and
                // nested-definition slots are cast by reference, and float slots are unboxed. For
                // example, "framesPerSecond": 12 yields a boxed 12f in args[3], which becomes
                // FramesPerSecond 12. ImpactBurst, Flak and Missile arrive as already built nested
                // records.
                JsonObjectInfoValues<Game.Content.BattleEffectProjectileDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.BattleEffectProjectileDefinition {
                        Id = (string)args[0],
                        Kind = (Game.Content.ProjectileKind)args[1],
                        ShotTextureId = (string)args[2],
                        FramesPerSecond = (float)args[3],
                        GlowTextureId = (string)args[4],
                        MuzzleTextureId = (string)args[5],
                        MuzzleJetTextureId = (string)args[6],
                        TrailTextureId = (string)args[7],
                        ImpactSheetId = (string)args[8],
                        SparkTextureId = (string)args[9],
                        Sparks = (Game.Content.IntRangeDefinition)args[10],
                        SmokeTextureId = (string)args[11],
                        FlameTextureId = (string)args[12],
                        Width = (float)args[13],
                        GlowWidth = (float)args[14],
                        LengthSeconds = (float)args[15],
                        MinimumPixels = (float)args[16],
                        Brightness = (float)args[17],
                        MuzzleSize = (float)args[18],
                        MuzzleSeconds = (float)args[19],
                        ImpactSize = (float)args[20],
                        TrailSeconds = (float)args[21],
                        TrailWidth = (float)args[22],
                        Flicker = (float)args[23],
                        Curve = (float)args[24],
                        ImpactBurst = (Game.Content.BattleEffectBurstDefinition)args[25],
                        ImpactBurstScale = (float)args[26],
                        Flak = (Game.Content.BattleEffectFlakDefinition)args[27],
                        Missile = (Game.Content.BattleEffectMissileDefinition)args[28],
                        FireCueIds = (string[])args[29],
                        ImpactCueIds = (string[])args[30]
                    },
                    PropertyMetadataInitializer = _ => BattleEffectProjectileDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectProjectileDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Game.Content.BattleEffectProjectileDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [], null),
                    SerializeHandler = BattleEffectProjectileDefinitionSerializeHandler,
                };

                // The object metadata is created from the creator, property list, slot list and
                // write handler named above.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Set to the default so number handling follows the options, exactly as for
                // occlusion.
                jsonTypeInfo.NumberHandling = default;
            }

            // Recorded on both branches, so the returned metadata always names this context as its
            // source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
