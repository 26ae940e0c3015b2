using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <summary>
    /// Centralized JSON serializer context for content files.
    /// </summary>
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract
        /// for the <see cref="global::Game.Content.CampaignPoliticalAppearanceDefinition" /> type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignPoliticalAppearanceDefinition> CampaignPoliticalAppearanceDefinition
        {
            get => field ??= Create_CampaignPoliticalAppearanceDefinition(Options, false);
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CampaignPoliticalAppearanceDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[18];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).FillOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).FillOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "FillOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("FillOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).FillValue,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).FillValue = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "FillValue",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("FillValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "BorderOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("BorderOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderPixels = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "BorderPixels",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("BorderPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).ProvinceBorderOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).ProvinceBorderOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ProvinceBorderOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("ProvinceBorderOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).ProvinceBorderPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).ProvinceBorderPixels = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ProvinceBorderPixels",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("ProvinceBorderPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).SelectedProvinceBorderOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).SelectedProvinceBorderOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "SelectedProvinceBorderOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("SelectedProvinceBorderOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderGlowPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderGlowPixels = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "BorderGlowPixels",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("BorderGlowPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderGlowOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).BorderGlowOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "BorderGlowOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("BorderGlowOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).RimPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).RimPixels = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "RimPixels",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("RimPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).InteriorFloor,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).InteriorFloor = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "InteriorFloor",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("InteriorFloor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).HullRadiusSpacings,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).HullRadiusSpacings = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "HullRadiusSpacings",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("HullRadiusSpacings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).HullSmoothSpacings,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).HullSmoothSpacings = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "HullSmoothSpacings",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("HullSmoothSpacings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info12);

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MapBoundaryPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MapBoundaryPixels = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MapBoundaryPixels",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("MapBoundaryPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info13);

            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MapBoundaryOpacity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MapBoundaryOpacity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MapBoundaryOpacity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("MapBoundaryOpacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info14);

            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteDensity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteDensity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MoteDensity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("MoteDensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info15);

            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteIntensity,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteIntensity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MoteIntensity",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("MoteIntensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info16);

            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteDriftSpeed,
                Setter = static (obj, value) => ((global::Game.Content.CampaignPoliticalAppearanceDefinition)obj).MoteDriftSpeed = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MoteDriftSpeed",
                JsonPropertyName = null,
                #if NET9_0_OR_GREATER
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignPoliticalAppearanceDefinition).GetProperty("MoteDriftSpeed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
                #endif
            };

            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info17);

            return properties;
        }
    }
}
