/*
 * Describes BattleControlsDefinition to System.Text.Json as a fixed list of thirty properties,
 * each with explicit getter and setter delegates rather than members found by the serializer at
 * run time. The context attributes set rules that apply to every entry built here. JSON keys are
 * camel-cased, any JSON member that matches no property is an error, and a repeated member is an
 * error. The nullability flags set on each entry are enforced. BattleControlsDefinitionPropInit
 * fills one JsonPropertyInfoValues record per property and hands it to
 * JsonMetadataServices.CreatePropertyInfo with the caller's options. It then marks each resulting
 * entry as required or optional and as null-rejecting or not, and returns the array in index order
 * from 0 to 29.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content {
    [JsonSourceGenerationOptions(
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
        AllowDuplicateProperties = false,
        RespectNullableAnnotations = true)]
    [JsonSerializable(typeof(ContentDocument))]
    [JsonSerializable(typeof(ModManifest))]
    [JsonSerializable(typeof(TextDocument))]
    [JsonSerializable(typeof(TextLanguageManifest))]
    [JsonSerializable(typeof(BattleControlKeysDefinition))]
    [JsonSerializable(typeof(ColorGradeFile))]
    internal sealed partial class ContentJsonContext : JsonSerializerContext {
        /// <summary>
        /// Takes the serializer's options and returns the property list for
        /// BattleControlsDefinition. Each of the thirty blocks below follows the same three steps.
        /// First it fills a JsonPropertyInfoValues&lt;T&gt; with the CLR name, declaring type,
        /// getter and setter. Next it passes that record to CreatePropertyInfo&lt;T&gt;, which
        /// binds it to the options. Last it sets IsRequired and, for reference types, the null
        /// flags on the new entry. Adding a property means adding one more block with the next
        /// index and growing the array to match.
        /// </summary>
        private static JsonPropertyInfo[] BattleControlsDefinitionPropInit(JsonSerializerOptions options) {
            // The length must equal the number of blocks below, because indices 0 through 29 are
            // each assigned exactly once. An array shorter than 30 throws IndexOutOfRangeException
            // at the first index past its end, and a longer one leaves its trailing slots null in
            // the returned list.
            var properties = new JsonPropertyInfo[30];
            // Camera holds a BattleControlCameraDefinition. Converter is null, so no per-property
            // converter is used and the one for BattleControlCameraDefinition comes from options.
            // JsonPropertyName is null, so the key comes from the camelCase policy applied to
            // PropertyName: Camera is read and written as camera. The setter throws
            // InvalidOperationException, so through this entry the value can be read for writing
            // JSON but never assigned onto an existing object.
            var info0 = new JsonPropertyInfoValues<BattleControlCameraDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).Camera,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Camera",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("Camera", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlCameraDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            // The generic argument of CreatePropertyInfo is tied to the T of info0 by the method
            // signature, so the getter, setter and converter all agree on
            // BattleControlCameraDefinition.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlCameraDefinition>(options, info0);
            // IsRequired makes deserialization fail with a JsonException when the JSON object has
            // no camera member at all. This check only tests presence, so any value that is
            // present passes it.
            properties[0].IsRequired = true;
            // With RespectNullableAnnotations on, IsGetNullable false makes serializing an
            // instance whose Camera is null throw rather than write camera: null.
            properties[0].IsGetNullable = false;
            // IsSetNullable false turns a JSON camera: null into a read error, so a member that is
            // present but null still fails even though the required check is met.
            properties[0].IsSetNullable = false;
            // ActionCamera follows the same pattern as Camera: it is keyed actionCamera, required,
            // never null, and read-only through this entry. Its nested object is checked against
            // the metadata for BattleActionCameraDefinition under the same options, so an unknown
            // key inside actionCamera is rejected by the Disallow rule just as one at this level
            // is.
            var info1 = new JsonPropertyInfoValues<BattleActionCameraDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).ActionCamera,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ActionCamera",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("ActionCamera", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleActionCameraDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleActionCameraDefinition>(options, info1);
            // Like index 0, actionCamera must appear in the JSON and may not be null, whether
            // reading or writing.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // Keys holds a BattleControlKeysDefinition, a type the context also lists in its own
            // JsonSerializable attribute. That type can therefore be read or written on its own as
            // well as here as the keys member of this object.
            var info2 = new JsonPropertyInfoValues<BattleControlKeysDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).Keys,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Keys",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("Keys", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlKeysDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlKeysDefinition>(options, info2);
            // Required and non-null, like the other object-typed members: a document that omits
            // keys or sets it to null fails on read.
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            // GameSpeeds is a float array read from a JSON array of numbers; for example, [0.5, 1,
            // 2] becomes three elements in that order. The array converter comes from options
            // because Converter is null. Nothing in this entry checks the array's length or the
            // element values, so [] or negative speeds pass through as written.
            var info3 = new JsonPropertyInfoValues<float[]>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).GameSpeeds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GameSpeeds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("GameSpeeds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float[]), System.Array.Empty<global::System.Type>(), null),
            };
            // System.Single[] is the same type as float[], matching the T of info3.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single[]>(options, info3);
            // Required and non-null: a missing gameSpeeds, or gameSpeeds: null, fails. An empty []
            // passes, because only presence and null are checked.
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // DoubleClickSeconds is a plain float keyed doubleClickSeconds. NumberHandling is
            // null, so number parsing follows the options. Under the settings on this context the
            // value must be a JSON number token such as 0.3, and a quoted "0.3" is rejected as a
            // type mismatch.
            var info4 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).DoubleClickSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DoubleClickSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("DoubleClickSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            // No null flags follow for float entries. A value type cannot hold null, and a JSON
            // null for doubleClickSeconds already fails because it cannot be converted to float.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info4);
            // Required: an absent doubleClickSeconds fails deserialization instead of leaving the
            // property at 0.
            properties[4].IsRequired = true;
            // DragDp, keyed dragDp, is handled like DoubleClickSeconds: a required float whose
            // setter here throws. The value is not range-checked here, so 0 or a negative number
            // is accepted as written.
            var info5 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).DragDp,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DragDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("DragDp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info5);
            // Presence is enforced here, but the number itself is taken unchanged.
            properties[5].IsRequired = true;
            // ShipPickDp is keyed shipPickDp. The camelCase policy only lowers the leading
            // capital, so the inner capitals stay as they are in the JSON key.
            var info6 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).ShipPickDp,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShipPickDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("ShipPickDp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info6);
            // Required, with the same float rules as the entries before it.
            properties[6].IsRequired = true;
            // MessageSeconds is keyed messageSeconds. Because AllowDuplicateProperties is false, a
            // JSON object that lists messageSeconds twice is rejected rather than letting the
            // later value win.
            var info7 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MessageSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MessageSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info7);
            // Required: the member must appear once, since a second copy is a duplicate error.
            properties[7].IsRequired = true;
            // MessageGapSeconds is keyed messageGapSeconds. The options on this context do not
            // turn on case-insensitive matching, so a JSON key spelled MessageGapSeconds matches
            // no entry and fails as an unmapped member.
            var info8 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MessageGapSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageGapSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MessageGapSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info8);
            // Required float, read only as a JSON number under this context's settings.
            properties[8].IsRequired = true;
            // NearNewsMeters is keyed nearNewsMeters and is a required float; any finite JSON
            // number, including negatives, is accepted by this entry.
            var info9 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).NearNewsMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NearNewsMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("NearNewsMeters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info9);
            // Required: an absent nearNewsMeters fails deserialization.
            properties[9].IsRequired = true;
            // OrderFlashSeconds is keyed orderFlashSeconds, with the same required float pattern
            // and throwing setter as the entries above it.
            var info10 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).OrderFlashSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrderFlashSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("OrderFlashSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info10);
            // Required, so every document must supply orderFlashSeconds.
            properties[10].IsRequired = true;
            // JumpAlertSeconds is keyed jumpAlertSeconds, another required float whose value is
            // passed through without range checks.
            var info11 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).JumpAlertSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JumpAlertSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("JumpAlertSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info11);
            // Required: presence is checked, but the value is not.
            properties[11].IsRequired = true;
            // HudRefreshSeconds is keyed hudRefreshSeconds. Only the first letter changes case, so
            // the inner capitals of HudRefresh survive in the key.
            var info12 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).HudRefreshSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HudRefreshSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("HudRefreshSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info12);
            // Required float; a JSON null here fails because float cannot hold null.
            properties[12].IsRequired = true;
            // RadarMergeShare is keyed radarMergeShare. It is a required float that this entry
            // does not limit to any range, so a value such as 1.5 or -0.2 is read as given.
            var info13 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).RadarMergeShare,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RadarMergeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("RadarMergeShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info13);
            // Required: a missing radarMergeShare fails deserialization.
            properties[13].IsRequired = true;
            // RadarTerritory holds a nested BattleControlRadarTerritoryDefinition, keyed
            // radarTerritory. Its own members are checked by that type's metadata under the same
            // options.
            var info14 = new JsonPropertyInfoValues<BattleControlRadarTerritoryDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).RadarTerritory,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RadarTerritory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("RadarTerritory", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlRadarTerritoryDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlRadarTerritoryDefinition>(options, info14);
            // Required object member, set up the same way as camera, keys and the other nested
            // types.
            properties[14].IsRequired = true;
            // Writing an instance whose RadarTerritory is null throws, under
            // RespectNullableAnnotations.
            properties[14].IsGetNullable = false;
            // Reading radarTerritory: null fails even though the member is present.
            properties[14].IsSetNullable = false;
            // HardpointMarkerLimit is an int keyed hardpointMarkerLimit. The JSON number must be
            // integral and fit in Int32: 8 reads as 8, while 8.5 or 3000000000 fails with a
            // JsonException.
            var info15 = new JsonPropertyInfoValues<int>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).HardpointMarkerLimit,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HardpointMarkerLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("HardpointMarkerLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<global::System.Type>(), null),
            };
            // System.Int32 is int; because Converter is null, its converter comes from options.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info15);
            // Required: an absent hardpointMarkerLimit fails deserialization rather than leaving
            // the property at 0.
            properties[15].IsRequired = true;
            // MarkerLineDp is keyed markerLineDp. It is a required float read only from a JSON
            // number token and not range-checked here.
            var info16 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MarkerLineDp,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MarkerLineDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MarkerLineDp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info16);
            // Required, like every entry from index 0 through 22.
            properties[16].IsRequired = true;
            // JumpZone holds a nested BattleControlJumpZoneDefinition, keyed jumpZone. It is
            // required and may not be null in either direction.
            var info17 = new JsonPropertyInfoValues<BattleControlJumpZoneDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).JumpZone,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JumpZone",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("JumpZone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlJumpZoneDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlJumpZoneDefinition>(options, info17);
            // Required: a document without jumpZone fails to deserialize.
            properties[17].IsRequired = true;
            // IsGetNullable false: serializing with JumpZone set to null throws.
            properties[17].IsGetNullable = false;
            // IsSetNullable false: jumpZone: null in the JSON is a read error.
            properties[17].IsSetNullable = false;
            // TacticalIconDp is keyed tacticalIconDp. The camelCase policy lowers only the leading
            // T, so the key differs from the nested tacticalIcons member that follows.
            var info18 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).TacticalIconDp,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TacticalIconDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("TacticalIconDp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info18);
            // Required float.
            properties[18].IsRequired = true;
            // TacticalIcons holds a nested BattleControlTacticalIconsDefinition, keyed
            // tacticalIcons. Its members are validated by that type's own metadata.
            var info19 = new JsonPropertyInfoValues<BattleControlTacticalIconsDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).TacticalIcons,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TacticalIcons",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("TacticalIcons", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlTacticalIconsDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlTacticalIconsDefinition>(options, info19);
            // Required and, with the next two flags, non-null both when reading and when writing.
            properties[19].IsRequired = true;
            properties[19].IsGetNullable = false;
            properties[19].IsSetNullable = false;
            // SideCodes holds a nested BattleControlSideCodesDefinition, keyed sideCodes. It
            // follows the required, non-null object pattern.
            var info20 = new JsonPropertyInfoValues<BattleControlSideCodesDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).SideCodes,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SideCodes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("SideCodes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlSideCodesDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlSideCodesDefinition>(options, info20);
            // Required: a missing sideCodes fails deserialization.
            properties[20].IsRequired = true;
            // Writing an instance whose SideCodes is null throws.
            properties[20].IsGetNullable = false;
            // A JSON sideCodes: null fails on read.
            properties[20].IsSetNullable = false;
            // UnitBarLimit is an int keyed unitBarLimit. As with hardpointMarkerLimit, a
            // fractional number such as 4.5, or one outside Int32 range, is rejected on read.
            var info21 = new JsonPropertyInfoValues<int>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).UnitBarLimit,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnitBarLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("UnitBarLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<global::System.Type>(), null),
            };
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info21);
            // Required: the member must be present and integral.
            properties[21].IsRequired = true;
            // UnitBarReachShare is keyed unitBarReachShare. It is a required float that this entry
            // passes through without range checks.
            var info22 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).UnitBarReachShare,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnitBarReachShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("UnitBarReachShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info22);
            // This is the last of the consecutive required entries that begin at index 0.
            properties[22].IsRequired = true;
            // HeightDragShare is keyed heightDragShare and is a float like its neighbours, but it
            // is set up differently after CreatePropertyInfo, as noted below.
            var info23 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).HeightDragShare,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HeightDragShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("HeightDragShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            // No IsRequired line follows, so heightDragShare may be left out of the JSON without
            // failing the presence check that indices 0 through 22 go through. When it is present
            // it must still be a number.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info23);
            // RadarHeightMeters is keyed radarHeightMeters and is also optional.
            var info24 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).RadarHeightMeters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RadarHeightMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("RadarHeightMeters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            // No IsRequired line follows, so, as with index 23, radarHeightMeters may be absent
            // from the JSON.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info24);
            // UnderAttackSeconds is keyed underAttackSeconds. It comes right after the two
            // optional float entries but returns to the required pattern.
            var info25 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).UnderAttackSeconds,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnderAttackSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("UnderAttackSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info25);
            // Required again: a missing underAttackSeconds fails deserialization even though the
            // two entries before it may be omitted.
            properties[25].IsRequired = true;
            // Cues holds a nested BattleControlCuesDefinition, keyed cues. It is required and may
            // not be null in either direction.
            var info26 = new JsonPropertyInfoValues<BattleControlCuesDefinition>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).Cues,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cues",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("Cues", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Game.Content.BattleControlCuesDefinition), System.Array.Empty<global::System.Type>(), null),
            };
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleControlCuesDefinition>(options, info26);
            // Required: a document without cues fails to deserialize.
            properties[26].IsRequired = true;
            // Writing an instance whose Cues is null throws.
            properties[26].IsGetNullable = false;
            // A JSON cues: null fails on read.
            properties[26].IsSetNullable = false;
            // MoveChevronTextureId is a string keyed moveChevronTextureId. Its setter here throws,
            // like the others from index 0 through 27.
            var info27 = new JsonPropertyInfoValues<string>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MoveChevronTextureId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MoveChevronTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MoveChevronTextureId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<global::System.Type>(), null),
            };
            // Neither IsRequired nor the null flags are set. moveChevronTextureId may therefore be
            // absent or null in the JSON, and a null value is written as null. It is the only
            // reference-typed entry in this list left nullable, so readers of MoveChevronTextureId
            // can receive null.
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info27);
            // MoveChevronDp is one of only two entries whose setter assigns rather than throws.
            // The delegate casts obj to BattleControlsDefinition and stores the float through the
            // property's own setter, so the serializer can fill it in on an object that already
            // exists.
            var info28 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MoveChevronDp,
                Setter = static (obj, value) => ((Game.Content.BattleControlsDefinition)obj).MoveChevronDp = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MoveChevronDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MoveChevronDp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            // Optional: with no IsRequired, an absent moveChevronDp means the setter is never
            // called and the property keeps whatever value the instance had once constructed.
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info28);
            // MoveChevronsPerSecond, keyed moveChevronsPerSecond, is the second entry with a
            // working setter. It writes the parsed float straight into the property after the
            // object is built.
            var info29 = new JsonPropertyInfoValues<float>{
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.BattleControlsDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.BattleControlsDefinition)obj).MoveChevronsPerSecond,
                Setter = static (obj, value) => ((Game.Content.BattleControlsDefinition)obj).MoveChevronsPerSecond = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MoveChevronsPerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.BattleControlsDefinition).GetProperty("MoveChevronsPerSecond", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(float), System.Array.Empty<global::System.Type>(), null),
            };
            // Index 29 fills the last slot of the 30-element array. It is optional like index 28,
            // so an absent moveChevronsPerSecond leaves the constructed value untouched.
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info29);
            // Returns the filled array. From here on, with unmapped members disallowed and
            // duplicates rejected, every JSON object read as this type is checked against exactly
            // these thirty camel-cased keys: 25 of them required and 5 optional.
            return properties;
        }
    }
}
