#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning disable CS8601 // Possible null reference assignment
#pragma warning disable CS8602 // Dereference of a possibly null reference
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8604 // Possible null reference argument
#pragma warning disable CS8618 // Non-nullable field/property must contain a non-null value when exiting constructor
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method
#pragma warning disable CS8653 // A default expression introduces a null value for a type parameter

namespace Game.Content
{
    using System;
    using global::System.Buffers;
    using global::System.Buffers.Text;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Provides a <see cref="JsonSerializerContext"/> instance for the types defined in the Game.Content namespace.
    /// </summary>
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [JsonSourceGenerationOptions(AllowDuplicateProperties = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, RespectNullableAnnotations = true)]
    [JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_open = JsonEncodedText.Encode("open");
        private static readonly JsonEncodedText PropName_blocked = JsonEncodedText.Encode("blocked");
        private static readonly JsonEncodedText PropName_fillOpacity = JsonEncodedText.Encode("fillOpacity");
        private static readonly JsonEncodedText PropName_blockedOpacity = JsonEncodedText.Encode("blockedOpacity");
        private static readonly JsonEncodedText PropName_edgeOpacity = JsonEncodedText.Encode("edgeOpacity");
        private static readonly JsonEncodedText PropName_edgeDp = JsonEncodedText.Encode("edgeDp");
        private static readonly JsonEncodedText PropName_rimDp = JsonEncodedText.Encode("rimDp");
        private static readonly JsonEncodedText PropName_rimOpacity = JsonEncodedText.Encode("rimOpacity");

        private JsonTypeInfo<global::Game.Content.BattleControlJumpZoneDefinition> Create_BattleControlJumpZoneDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleControlJumpZoneDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlJumpZoneDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.BattleControlJumpZoneDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleControlJumpZoneDefinition
                    {
                        Open = ((global::Game.Content.ColorDefinition)args[0])!,
                        Blocked = ((global::Game.Content.ColorDefinition)args[1])!,
                        FillOpacity = (float)args[2]!,
                        BlockedOpacity = (float)args[3]!,
                        EdgeOpacity = (float)args[4]!,
                        EdgeDp = (float)args[5]!,
                        RimDp = (float)args[6]!,
                        RimOpacity = (float)args[7]!,
                    },
                    PropertyMetadataInitializer = _ => BattleControlJumpZoneDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlJumpZoneDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = BattleControlJumpZoneDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] BattleControlJumpZoneDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).Open,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Open",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("Open", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.ColorDefinition), System.Array.Empty<Type>(), null),
            };
            var info0Info = JsonMetadataServices.CreatePropertyInfo(options, info0);
            info0Info.IsRequired = true;

            properties[0] = info0Info;
            var info1 = new JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).Blocked,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Blocked",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("Blocked", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.ColorDefinition), System.Array.Empty<Type>(), null),
            };
            var info1Info = JsonMetadataServices.CreatePropertyInfo(options, info1);
            info1Info.IsRequired = true;

            properties[1] = info1Info;
            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).FillOpacity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FillOpacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("FillOpacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info2Info = JsonMetadataServices.CreatePropertyInfo(options, info2);
            info2Info.IsRequired = true;

            properties[2] = info2Info;
            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).BlockedOpacity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockedOpacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("BlockedOpacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info3Info = JsonMetadataServices.CreatePropertyInfo(options, info3);
            info3Info.IsRequired = true;

            properties[3] = info3Info;
            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).EdgeOpacity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EdgeOpacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("EdgeOpacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info4Info = JsonMetadataServices.CreatePropertyInfo(options, info4);
            info4Info.IsRequired = true;

            properties[4] = info4Info;
            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).EdgeDp,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EdgeDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("EdgeDp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info5Info = JsonMetadataServices.CreatePropertyInfo(options, info5);
            info5Info.IsRequired = true;

            properties[5] = info5Info;
            var info6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).RimDp,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RimDp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("RimDp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info6Info = JsonMetadataServices.CreatePropertyInfo(options, info6);
            info6Info.IsRequired = true;

            properties[6] = info6Info;
            var info7 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleControlJumpZoneDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleControlJumpZoneDefinition)obj).RimOpacity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RimOpacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlJumpZoneDefinition).GetProperty("RimOpacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), System.Array.Empty<Type>(), null),
            };
            var info7Info = JsonMetadataServices.CreatePropertyInfo(options, info7);
            info7Info.IsRequired = true;

            properties[7] = info7Info;
            return properties;
        }

        private void BattleControlJumpZoneDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleControlJumpZoneDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_open);
            ColorDefinitionSerializeHandler(writer, value.Open);
            writer.WritePropertyName(PropName_blocked);
            ColorDefinitionSerializeHandler(writer, value.Blocked);
            writer.WriteNumber(PropName_fillOpacity, value.FillOpacity);
            writer.WriteNumber(PropName_blockedOpacity, value.BlockedOpacity);
            writer.WriteNumber(PropName_edgeOpacity, value.EdgeOpacity);
            writer.WriteNumber(PropName_edgeDp, value.EdgeDp);
            writer.WriteNumber(PropName_rimDp, value.RimDp);
            writer.WriteNumber(PropName_rimOpacity, value.RimOpacity);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleControlJumpZoneDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Open",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Blocked",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FillOpacity",
                ParameterType = typeof(float),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BlockedOpacity",
                ParameterType = typeof(float),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EdgeOpacity",
                ParameterType = typeof(float),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EdgeDp",
                ParameterType = typeof(float),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RimDp",
                ParameterType = typeof(float),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RimOpacity",
                ParameterType = typeof(float),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        public JsonTypeInfo<global::Game.Content.BattleControlKeysDefinition> BattleControlKeysDefinition
        {
            get => _BattleControlKeysDefinition ?? (_BattleControlKeysDefinition = (JsonTypeInfo<global::Game.Content.BattleControlKeysDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleControlKeysDefinition)));
        }

        private JsonTypeInfo<global::Game.Content.BattleControlKeysDefinition> Create_BattleControlKeysDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleControlKeysDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleControlKeysDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.BattleControlKeysDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleControlKeysDefinition
                    {
                        PanForward = (global::System.String[])args[0]!,
                        PanBack = (global::System.String[])args[1]!,
                        PanLeft = (global::System.String[])args[2]!,
                        PanRight = (global::System.String[])args[3]!,
                        RotateLeft = (global::System.String[])args[4]!,
                        RotateRight = (global::System.String[])args[5]!,
                        ZoomIn = (global::System.String[])args[6]!,
                        ZoomOut = (global::System.String[])args[7]!,
                        Focus = (global::System.String[])args[8]!,
                        Follow = (global::System.String[])args[9]!,
                        ShoulderView = (global::System.String[])args[10]!,
                        ActionCamera = (global::System.String[])args[11]!,
                        ActionNext = (global::System.String[])args[12]!,
                        ActionKeep = (global::System.String[])args[13]!,
                        Overview = (global::System.String[])args[14]!,
                        Pause = (global::System.String[])args[15]!,
                        Slower = (global::System.String[])args[16]!,
                        Faster = (global::System.String[])args[17]!,
                        SelectAll = (global::System.String[])args[18]!,
                        JumpIn = (global::System.String[])args[19]!,
                        TargetHardpoint = (global::System.String[])args[20]!,
                        RecoverShields = (global::System.String[])args[21]!,
                        StationJump = (global::System.String[])args[22]!,
                        Stance = (global::System.String[])args[23]!,
                        Formation = (global::System.String[])args[24]!,
                        ShipFormation = (global::System.String[])args[25]!,
                        Build = (global::System.String[])args[26]!,
                        Cancel = (global::System.String[])args[27]!,
                        Abilities = (global::System.String[])args[28]!,
                        Groups = (global::System.String[])args[29]!,
                        AddModifier = (global::System.String)args[30]!,
                        GroupAssignModifier = (global::System.String)args[31]!,
                        RotateDragModifier = (global::System.String)args[32]!,
                        ShowBars = (global::System.String[])args[33]!,
                        FastPanModifier = (global::System.String)args[34]!,
                        HeightModifier = (global::System.String)args[35]!,
                        TiltDragModifier = (global::System.String)args[36]!,
                        IconToggleModifier = (global::System.String)args[37]!,
                        PanButton = (global::System.String)args[38]!,
                        TurnButton = (global::System.String)args[39]!,
                    },
                    PropertyMetadataInitializer = _ => BattleControlKeysDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlKeysDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlKeysDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = BattleControlKeysDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleControlKeysDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0162 // Unreachable code detected
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning restore CS8601 // Possible null reference assignment
#pragma warning restore CS8602 // Dereference of a possibly null reference
#pragma warning restore CS8603 // Possible null reference return
#pragma warning restore CS8604 // Possible null reference argument
#pragma warning restore CS8618 // Non-nullable field/property must contain a non-null value when exiting constructor
#pragma warning restore CS8620 // Argument cannot be used for parameter due to differences in the nullability
#pragma warning restore CS8631 // The type cannot be used as type parameter in the generic type or method
#pragma warning restore CS8653 // A default expression introduces a null value for a type parameter
