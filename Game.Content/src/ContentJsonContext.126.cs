using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <inheritdoc cref="global::System.Text.Json.Serialization.JsonSerializerContext" />
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(global::System.Text.Json.JsonSerializerDefaults.General, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Play.Battle.Model.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Play.Battle.Model.ColorGradeFile))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_descriptionKey = global::System.Text.Json.JsonEncodedText.Encode("descriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_worldDropRatio = global::System.Text.Json.JsonEncodedText.Encode("worldDropRatio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_walls = global::System.Text.Json.JsonEncodedText.Encode("walls");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_gasClouds = global::System.Text.Json.JsonEncodedText.Encode("gasClouds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_hazes = global::System.Text.Json.JsonEncodedText.Encode("hazes");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_hazeOpacity = global::System.Text.Json.JsonEncodedText.Encode("hazeOpacity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_worldElevationRadians = global::System.Text.Json.JsonEncodedText.Encode("worldElevationRadians");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_world = global::System.Text.Json.JsonEncodedText.Encode("world");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_worldAzimuthSpreadRadians = global::System.Text.Json.JsonEncodedText.Encode("worldAzimuthSpreadRadians");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_worldSizeRatio = global::System.Text.Json.JsonEncodedText.Encode("worldSizeRatio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_worldEdgeRatio = global::System.Text.Json.JsonEncodedText.Encode("worldEdgeRatio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_asteroidFields = global::System.Text.Json.JsonEncodedText.Encode("asteroidFields");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deepAsteroidFields = global::System.Text.Json.JsonEncodedText.Encode("deepAsteroidFields");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_wreckFields = global::System.Text.Json.JsonEncodedText.Encode("wreckFields");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deepWreckFields = global::System.Text.Json.JsonEncodedText.Encode("deepWreckFields");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_backdrops = global::System.Text.Json.JsonEncodedText.Encode("backdrops");

        private void SkirmishMapKindDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Play.Skirmish.SkirmishMapKindDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"SkirmishMapKindDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                string? __value_Id = value.Id;
                if (__value_Id is null)
                {
                    ThrowPropertyNullException("id");
                }

                writer.WriteString(PropName_id, __value_Id);
            }

            {
            {
                string? __value_NameKey = value.NameKey;
                if (__value_NameKey is null)
                {
                    ThrowPropertyNullException("nameKey");
                }

                writer.WriteString(PropName_nameKey, __value_NameKey);
            }
            }

            {
            {
                string? __value_DescriptionKey = value.DescriptionKey;
                if (__value_DescriptionKey is null)
                {
                    ThrowPropertyNullException("descriptionKey");
                }

                writer.WriteString(PropName_descriptionKey, __value_DescriptionKey);
            }
            }

            writer.WritePropertyName(PropName_world);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.World, SkirmishMapWorld);

            writer.WriteNumber(PropName_worldAzimuthSpreadRadians, value.WorldAzimuthSpreadRadians);

            {
                global::Game.Play.Skirmish.FloatRangeDefinition? __value_WorldElevationRadians = value.WorldElevationRadians;
                if (__value_WorldElevationRadians is null)
                {
                    ThrowPropertyNullException("worldElevationRadians");
                }

                writer.WritePropertyName(PropName_worldElevationRadians);
                FloatRangeDefinitionSerializeHandler(writer, __value_WorldElevationRadians);
            }

            {
                global::Game.Play.Skirmish.FloatRangeDefinition? __value_WorldSizeRatio = value.WorldSizeRatio;
                if (__value_WorldSizeRatio is null)
                {
                    ThrowPropertyNullException("worldSizeRatio");
                }

                writer.WritePropertyName(PropName_worldSizeRatio);
                FloatRangeDefinitionSerializeHandler(writer, __value_WorldSizeRatio);
            }

            {
                global::Game.Play.Skirmish.FloatRangeDefinition? __value_WorldDropRatio = value.WorldDropRatio;
                if (__value_WorldDropRatio is null)
                {
                    ThrowPropertyNullException("worldDropRatio");
                }

                writer.WritePropertyName(PropName_worldDropRatio);
                FloatRangeDefinitionSerializeHandler(writer, __value_WorldDropRatio);
            }

            {
                global::Game.Play.Skirmish.FloatRangeDefinition? __value_WorldEdgeRatio = value.WorldEdgeRatio;
                if (__value_WorldEdgeRatio is null)
                {
                    ThrowPropertyNullException("worldEdgeRatio");
                }

                writer.WritePropertyName(PropName_worldEdgeRatio);
                FloatRangeDefinitionSerializeHandler(writer, __value_WorldEdgeRatio);
            }

            {
                global::Game.Play.Battle.Model.BattleWallLookDefinition? __value_Walls = value.Walls;
                if (__value_Walls is null)
                {
                    ThrowPropertyNullException("walls");
                }

                writer.WritePropertyName(PropName_walls);
                BattleWallLookDefinitionSerializeHandler(writer, __value_Walls);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_AsteroidFields = value.AsteroidFields;
                if (__value_AsteroidFields is null)
                {
                    ThrowPropertyNullException("asteroidFields");
                }

                writer.WritePropertyName(PropName_asteroidFields);
                IntRangeDefinitionSerializeHandler(writer, __value_AsteroidFields);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_DeepAsteroidFields = value.DeepAsteroidFields;
                if (__value_DeepAsteroidFields is null)
                {
                    ThrowPropertyNullException("deepAsteroidFields");
                }

                writer.WritePropertyName(PropName_deepAsteroidFields);
                IntRangeDefinitionSerializeHandler(writer, __value_DeepAsteroidFields);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_WreckFields = value.WreckFields;
                if (__value_WreckFields is null)
                {
                    ThrowPropertyNullException("wreckFields");
                }

                writer.WritePropertyName(PropName_wreckFields);
                IntRangeDefinitionSerializeHandler(writer, __value_WreckFields);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_DeepWreckFields = value.DeepWreckFields;
                if (__value_DeepWreckFields is null)
                {
                    ThrowPropertyNullException("deepWreckFields");
                }

                writer.WritePropertyName(PropName_deepWreckFields);
                IntRangeDefinitionSerializeHandler(writer, __value_DeepWreckFields);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_Backdrops = value.Backdrops;
                if (__value_Backdrops is null)
                {
                    ThrowPropertyNullException("backdrops");
                }

                writer.WritePropertyName(PropName_backdrops);
                IntRangeDefinitionSerializeHandler(writer, __value_Backdrops);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_GasClouds = value.GasClouds;
                if (__value_GasClouds is null)
                {
                    ThrowPropertyNullException("gasClouds");
                }

                writer.WritePropertyName(PropName_gasClouds);
                IntRangeDefinitionSerializeHandler(writer, __value_GasClouds);
            }

            {
                global::Game.Play.Skirmish.IntRangeDefinition? __value_Hazes = value.Hazes;
                if (__value_Hazes is null)
                {
                    ThrowPropertyNullException("hazes");
                }

                writer.WritePropertyName(PropName_hazes);
                IntRangeDefinitionSerializeHandler(writer, __value_Hazes);
            }

            {
                global::Game.Play.Skirmish.FloatRangeDefinition? __value_HazeOpacity = value.HazeOpacity;
                if (__value_HazeOpacity is null)
                {
                    ThrowPropertyNullException("hazeOpacity");
                }

                writer.WritePropertyName(PropName_hazeOpacity);
                FloatRangeDefinitionSerializeHandler(writer, __value_HazeOpacity);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SkirmishMapKindDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "World",
                ParameterType = typeof(global::Game.Play.Skirmish.SkirmishMapWorld),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WorldAzimuthSpreadRadians",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WorldElevationRadians",
                ParameterType = typeof(global::Game.Play.Skirmish.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WorldSizeRatio",
                ParameterType = typeof(global::Game.Play.Skirmish.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WorldDropRatio",
                ParameterType = typeof(global::Game.Play.Skirmish.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WorldEdgeRatio",
                ParameterType = typeof(global::Game.Play.Skirmish.FloatRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Walls",
                ParameterType = typeof(global::Game.Play.Battle.Model.BattleWallLookDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AsteroidFields",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DeepAsteroidFields",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WreckFields",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DeepWreckFields",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Backdrops",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GasClouds",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Hazes",
                ParameterType = typeof(global::Game.Play.Skirmish.IntRangeDefinition),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HazeOpacity",
                ParameterType = typeof(global::Game.Play.Skirmish.FloatRangeDefinition),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]> SkirmishMapKindDefinitionArray
        {
            get => _SkirmishMapKindDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Play.Skirmish.SkirmishMapKindDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]> Create_SkirmishMapKindDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Play.Skirmish.SkirmishMapKindDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null, SerializeHandler = SkirmishMapKindDefinitionArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Play.Skirmish.SkirmishMapKindDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void SkirmishMapKindDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Play.Skirmish.SkirmishMapKindDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                SkirmishMapKindDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapSizeDefinition> SkirmishMapSizeDefinition
        {
            get => _SkirmishMapSizeDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapSizeDefinition>)Options.GetTypeInfo(typeof(global::Game.Play.Skirmish.SkirmishMapSizeDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapSizeDefinition> Create_SkirmishMapSizeDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Play.Skirmish.SkirmishMapSizeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Play.Skirmish.SkirmishMapSizeDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Play.Skirmish.SkirmishMapSizeDefinition> objectInfo = new()
                {
                    ObjectCreator = null, ObjectWithParameterizedConstructorCreator = static args => new global::Game.Play.Skirmish.SkirmishMapSizeDefinition { Id = (string)args[0], NameKey = (string)args[1], EntryDistanceMeters = (global::Game.Play.Skirmish.FloatRangeDefinition)args[2], SideGapMeters = (global::Game.Play.Skirmish.FloatRangeDefinition)args[3], AllyGapMeters = (global::Game.Play.Skirmish.FloatRangeDefinition)args[4], PointsPerPlayer = (global::Game.Play.Skirmish.FloatRangeDefinition)args[5], SharedPoints = (global::Game.Play.Skirmish.IntRangeDefinition)args[6], PadsPerPlayer = (global::Game.Play.Skirmish.FloatRangeDefinition)args[7], MiddlePointChance = (float)args[8], MostPoints = (int)args[9], SceneryGrowthLimit = (float)args[10], GuardScale = (float)args[11] },
                    PropertyMetadataInitializer = _ => SkirmishMapSizeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishMapSizeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Play.Skirmish.SkirmishMapSizeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SkirmishMapSizeDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Play.Skirmish.SkirmishMapSizeDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
