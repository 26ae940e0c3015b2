namespace Game.Content
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkStructureDefinition.Color"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_color = global::System.Text.Json.JsonEncodedText.Encode("color");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkStructureDefinition.Pieces"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pieces = global::System.Text.Json.JsonEncodedText.Encode("pieces");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkStructureDefinition.ModelIds"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_modelIds = global::System.Text.Json.JsonEncodedText.Encode("modelIds");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkStructureDefinition.Diameter"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_diameter = global::System.Text.Json.JsonEncodedText.Encode("diameter");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkPlacementDefinition.FeatureIds"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_featureIds = global::System.Text.Json.JsonEncodedText.Encode("featureIds");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkPlacementDefinition.PlanetKindIds"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetKindIds = global::System.Text.Json.JsonEncodedText.Encode("planetKindIds");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkPlacementDefinition.StartDistancePercent"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_startDistancePercent = global::System.Text.Json.JsonEncodedText.Encode("startDistancePercent");

        /// <summary>
        /// The serialized JSON property name for <see cref="global::Game.Content.LandmarkPlacementDefinition.SiteCategoryId"/>.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_siteCategoryId = global::System.Text.Json.JsonEncodedText.Encode("siteCategoryId");

        /// <summary>
        /// Defines the source generated JSON serialization contract for <see cref="global::Game.Content.LandmarkPlacementDefinition"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkPlacementDefinition> LandmarkPlacementDefinition
        {
            get => _LandmarkPlacementDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkPlacementDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.LandmarkPlacementDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkPlacementDefinition> Create_LandmarkPlacementDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LandmarkPlacementDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkPlacementDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.LandmarkPlacementDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.LandmarkPlacementDefinition { SiteCategoryId = (string)args[0]! },
                    PropertyMetadataInitializer = _ => LandmarkPlacementDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = LandmarkPlacementDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkPlacementDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = LandmarkPlacementDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LandmarkPlacementDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkPlacementDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkPlacementDefinition)obj).PlanetKindIds,
                Setter = static (obj, value) => ((global::Game.Content.LandmarkPlacementDefinition)obj).PlanetKindIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PlanetKindIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkPlacementDefinition).GetProperty("PlanetKindIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkPlacementDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkPlacementDefinition)obj).FeatureIds,
                Setter = static (obj, value) => ((global::Game.Content.LandmarkPlacementDefinition)obj).FeatureIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeatureIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkPlacementDefinition).GetProperty("FeatureIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkPlacementDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkPlacementDefinition)obj).StartDistancePercent,
                Setter = static (obj, value) => ((global::Game.Content.LandmarkPlacementDefinition)obj).StartDistancePercent = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartDistancePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkPlacementDefinition).GetProperty("StartDistancePercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkPlacementDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkPlacementDefinition)obj).SiteCategoryId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SiteCategoryId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkPlacementDefinition).GetProperty("SiteCategoryId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }

        /// <summary>
        /// Serializes a value of type <see cref="global::Game.Content.LandmarkPlacementDefinition"/> to the provided writer using the configured options.
        /// </summary>
        /// <param name="writer">The JSON writer.</param>
        /// <param name="value">The value to be serialized.</param>
        private void LandmarkPlacementDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LandmarkPlacementDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format(global::System.Globalization.CultureInfo.CurrentCulture, "The property or field '{0}' on type '{1}'", propertyName, "LandmarkPlacementDefinition") + " doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                var __value_PlanetKindIds = value.PlanetKindIds;
                if (__value_PlanetKindIds == null)
                {
                    ThrowPropertyNullException("planetKindIds");
                }

                writer.WritePropertyName(PropName_planetKindIds);
                StringArraySerializeHandler(writer, __value_PlanetKindIds);
            }

            {
                var __value_FeatureIds = value.FeatureIds;
                if (__value_FeatureIds == null)
                {
                    ThrowPropertyNullException("featureIds");
                }

                writer.WritePropertyName(PropName_featureIds);
                StringArraySerializeHandler(writer, __value_FeatureIds);
            }

            {
                var __value_StartDistancePercent = value.StartDistancePercent;
                if (__value_StartDistancePercent == null)
                {
                    ThrowPropertyNullException("startDistancePercent");
                }

                writer.WritePropertyName(PropName_startDistancePercent);
                IntRangeDefinitionSerializeHandler(writer, __value_StartDistancePercent);
            }

            writer.WriteString(PropName_siteCategoryId, value.SiteCategoryId);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LandmarkPlacementDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "SiteCategoryId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract for <see cref="global::Game.Content.LandmarkStructureDefinition"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkStructureDefinition> LandmarkStructureDefinition
        {
            get => _LandmarkStructureDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkStructureDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.LandmarkStructureDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkStructureDefinition> Create_LandmarkStructureDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LandmarkStructureDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LandmarkStructureDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.LandmarkStructureDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.LandmarkStructureDefinition { ModelIds = (string[])args[0]!, Pieces = (global::Game.Content.IntRangeDefinition)args[1]!, Diameter = (float)args[2]! },
                    PropertyMetadataInitializer = _ => LandmarkStructureDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = LandmarkStructureDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkStructureDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = LandmarkStructureDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LandmarkStructureDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkStructureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkStructureDefinition)obj).ModelIds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModelIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkStructureDefinition).GetProperty("ModelIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkStructureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkStructureDefinition)obj).Pieces,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pieces",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkStructureDefinition).GetProperty("Pieces", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkStructureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkStructureDefinition)obj).Diameter,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Diameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkStructureDefinition).GetProperty("Diameter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.LandmarkStructureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.LandmarkStructureDefinition)obj).Color,
                Setter = static (obj, value) => ((global::Game.Content.LandmarkStructureDefinition)obj).Color = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.LandmarkStructureDefinition).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.ColorDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }

        /// <summary>
        /// Serializes a value of type <see cref="global::Game.Content.LandmarkStructureDefinition"/> to the provided writer using the configured options.
        /// </summary>
        /// <param name="writer">The JSON writer.</param>
        /// <param name="value">The value to be serialized.</param>
        private void LandmarkStructureDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.LandmarkStructureDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format(global::System.Globalization.CultureInfo.CurrentCulture, "The property or field '{0}' on type '{1}'", propertyName, "LandmarkStructureDefinition") + " doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                var __value_ModelIds = value.ModelIds;
                if (__value_ModelIds == null)
                {
                    ThrowPropertyNullException("modelIds");
                }

                writer.WritePropertyName(PropName_modelIds);
                StringArraySerializeHandler(writer, __value_ModelIds);
            }

            {
                var __value_Pieces = value.Pieces;
                if (__value_Pieces == null)
                {
                    ThrowPropertyNullException("pieces");
                }

                writer.WritePropertyName(PropName_pieces);
                IntRangeDefinitionSerializeHandler(writer, __value_Pieces);
            }

            writer.WriteNumber(PropName_diameter, value.Diameter);
            writer.WritePropertyName(PropName_color);
            ColorDefinitionSerializeHandler(writer, value.Color);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LandmarkStructureDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ModelIds",
                ParameterType = typeof(string[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Pieces",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Diameter",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract for <see cref="global::Game.Content.LoreDefinition"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition> LoreDefinition
        {
            get => _LoreDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.LoreDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition> Create_LoreDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.LoreDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.LoreDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.LoreDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.LoreDefinition { Id = (string)args[0]!, Topics = (global::Game.Content.LoreTopicDefinition[])args[1]!, Entries = (global::Game.Content.LoreEntryDefinition[])args[2]!, Backstory = (global::Game.Content.FactionBackstoryDefinition)args[3]! },
                    PropertyMetadataInitializer = _ => LoreDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = LoreDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.LoreDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = LoreDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
