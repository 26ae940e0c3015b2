/*
 * Supplies System.Text.Json metadata for two content definition types. For
 * AssemblyGrowthDefinition it lists seven constructor parameters by name, type and position. For
 * AsteroidGenerationDefinition it exposes a cached type-info property, resolved through
 * Options.GetTypeInfo, alongside a factory that builds that metadata. The factory first defers to
 * any custom converter registered on the options. Otherwise it describes how to build an instance
 * from a positional argument array. In both cases it records this context as the resolver the
 * metadata came from.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content {

    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {

        /// <summary>
        /// Each entry's Position is the index its value takes in the argument array handed to the
        /// object creator. IsMemberInitializer true means the value is assigned to a property
        /// during construction rather than passed to a real constructor parameter. Only Symmetry,
        /// EndModuleWeight and EndModuleChance are marked nullable.
        /// </summary>
        private static JsonParameterInfoValues[] AssemblyGrowthDefinitionCtorParamInit() => 
        [
            new()
            {
                // Name is what the deserializer matches incoming JSON property names against.
                // Position 0 places this value in args[0].
                Name = "ModuleCountFactor",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Attempts",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequiredGroupWeight",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "JointToleranceMeters",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Symmetry",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EndModuleWeight",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EndModuleChance",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// Lazily caches the typed metadata in _AsteroidGenerationDefinition, so only the first
        /// read asks the options for it. The cast assumes GetTypeInfo returns the generic
        /// JsonTypeInfo for this exact type. Concurrent first reads may each call GetTypeInfo
        /// before the field is set.
        /// </summary>
        public JsonTypeInfo<AsteroidGenerationDefinition> AsteroidGenerationDefinition {
            get => 
                _AsteroidGenerationDefinition ?? (_AsteroidGenerationDefinition = (JsonTypeInfo<AsteroidGenerationDefinition>)Options.GetTypeInfo(typeof(AsteroidGenerationDefinition)));
        }

        private JsonTypeInfo<AsteroidGenerationDefinition> Create_AsteroidGenerationDefinition(JsonSerializerOptions options) {
            // When the options carry a runtime custom converter for this type, the
            // converter-backed info is returned directly. The object description below is then
            // never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<AsteroidGenerationDefinition>(options, out JsonTypeInfo<AsteroidGenerationDefinition> jsonTypeInfo)) {
                // The creator reads args strictly by index. For example, args[0] becomes
                // SystemChance as a float, and args[34] becomes AlbedoTextureId as a nullable
                // string. Each cast must match the type the parameter list declares at that
                // position, or construction throws InvalidCastException.
                // ConstructorAttributeProviderFactory looks up the parameterless instance
                // constructor to supply its attributes.
                JsonObjectInfoValues<AsteroidGenerationDefinition> info = new JsonObjectInfoValues<AsteroidGenerationDefinition> {
                    ObjectWithParameterizedConstructorCreator = args => new AsteroidGenerationDefinition {
                        SystemChance = (float)args[0],
                        FieldsPerSystem = (IntRangeDefinition)args[1],
                        RocksPerField = (IntRangeDefinition)args[2],
                        ClustersPerField = (IntRangeDefinition)args[3],
                        FieldDistance = (FloatRangeDefinition)args[4],
                        FieldRadius = (FloatRangeDefinition)args[5],
                        Height = (FloatRangeDefinition)args[6],
                        ArcRadians = (FloatRangeDefinition)args[7],
                        BandWidthRatio = (FloatRangeDefinition)args[8],
                        ThicknessRatio = (FloatRangeDefinition)args[9],
                        InclinationRadians = (FloatRangeDefinition)args[10],
                        RockDiameter = (FloatRangeDefinition)args[11],
                        AxisRatio = (FloatRangeDefinition)args[12],
                        TumbleRadiansPerSecond = (FloatRangeDefinition)args[13],
                        MinimumColor = (PositionDefinition)args[14],
                        MaximumColor = (PositionDefinition)args[15],
                        ShapeCount = (int)args[16],
                        MaximumRocks = (int)args[17],
                        ShapeLobes = (int)args[18],
                        ShapeDisplacement = (FloatRangeDefinition)args[19],
                        ShapeSharpness = (FloatRangeDefinition)args[20],
                        ShapeResolution = (int)args[21],
                        DistantResolution = (int)args[22],
                        NoiseOctaves = (int)args[23],
                        NoiseAmplitude = (FloatRangeDefinition)args[24],
                        NoiseFrequency = (FloatRangeDefinition)args[25],
                        RidgeShare = (FloatRangeDefinition)args[26],
                        CraterCount = (IntRangeDefinition)args[27],
                        CraterRadius = (FloatRangeDefinition)args[28],
                        CraterDepth = (FloatRangeDefinition)args[29],
                        CraterRimShare = (FloatRangeDefinition)args[30],
                        Clearance = (float)args[31],
                        PlacementAttempts = (int)args[32],
                        MinimumPixels = (float)args[33],
                        AlbedoTextureId = (string?)args[34],
                        NormalTextureId = (string?)args[35],
                        TextureU = (FloatRangeDefinition)args[36],
                        TextureV = (FloatRangeDefinition)args[37],
                        AlbedoGain = (float)args[38],
                        FacetStrength = (float)args[39],
                        Smoothness = (float)args[40],
                    },
                    PropertyMetadataInitializer = _ => AsteroidGenerationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AsteroidGenerationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(AsteroidGenerationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AsteroidGenerationDefinitionSerializeHandler
                };
                // Combines the options with the creator, property initializer, parameter
                // initializer and serialize handler into a single object type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, info);
                // Leaves type-level number handling unset (null), so reading and writing numbers
                // follows whatever the options specify.
                jsonTypeInfo.NumberHandling = default;
            }
            // Runs on both branches, so converter-backed and object-based metadata alike report
            // this context as their originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
