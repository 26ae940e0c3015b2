/*
 * Defines the content data for a model as records that are serialized with System.Text.Json:
 * texture IDs, material scalars, planet surface settings, and nested part, assembly, berth, build
 * stage and engine definitions. Arrays and tuning values have defaults, so data that leaves them
 * out still produces a usable object. Members declared with set can be changed after construction,
 * while init members cannot.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Each build stage must be given both a model ID and a Progress value, because both members are
/// required.
/// </summary>
public sealed record ModelBuildStageDefinition
{
    public required string ModelId { get; init; }
    public required float Progress { get; init; }
}

/// <summary>
/// Record equality compares array members by reference, so two definitions with equal array
/// contents but separate arrays are not equal.
/// </summary>
public sealed record ModelDefinition : IContentDefinition
{
    public required string Id { get; init; }

    /// <summary>
    /// System.Text.Json ignores this in both directions, so it can only be set in code and never
    /// from content data.
    /// </summary>
    [JsonIgnore]
    public string GeometrySourceId { get; init; }
    public string ReferenceModelId { get; init; }

    public string AlbedoTextureId { get; init; }
    public string NormalTextureId { get; init; }
    public string MetallicSmoothnessTextureId { get; init; }
    public bool MetallicSmoothnessSrgb { get; init; }
    public string EmissionTextureId { get; init; }
    public PositionDefinition EmissionColor { get; set; } = new(1f, 1f, 1f);
    public float SmoothnessScale { get; set; } = 1f;
    public float NormalStrength { get; set; } = 1f;

    public string ColorMaskTextureId { get; init; }

    public string ColorMask2TextureId { get; init; }
    /// <summary>
    /// Starts as an empty array, so a missing key leaves it empty instead of null, like the other
    /// arrays.
    /// </summary>
    public ModelPaintChannelDefinition[] ColorMask2Channels { get; set; } = System.Array.Empty<ModelPaintChannelDefinition>();
    public ModelPaintSurfaceDefinition PaintSurface { get; init; }
    public string WearTextureId { get; init; }
    public string WaterTextureId { get; init; }
    public string CloudTextureId { get; init; }
    public string DetailNormalTextureId { get; init; }
    public string PolarMaskTextureId { get; init; }
    public string WaveNormalTextureId { get; init; }
    public string HabitationTextureId { get; init; }
    public string FlowTextureId { get; init; }
    public float FlowStrength { get; set; } = 0.10f;
    public float FlowSpeed { get; set; } = 0.05f;
    public PositionDefinition SurfaceVariation { get; set; } = new(0f, 1f, 0f);
    public float OceanLevel { get; init; }
    public ModelSurfaceAppearance SurfaceAppearance { get; init; }
    public PlanetShaderDefinition PlanetShader { get; init; }
    public ModelPartDefinition[] Parts { get; set; } = System.Array.Empty<ModelPartDefinition>();
    public ModelAssemblyDefinition Assembly { get; init; }
    public ModelWorkBerthDefinition[] WorkBerths { get; set; } = System.Array.Empty<ModelWorkBerthDefinition>();
    public ModelBuildStageDefinition[] BuildStages { get; set; } = System.Array.Empty<ModelBuildStageDefinition>();
    public ModelEngineDefinition[] Engines { get; set; } = System.Array.Empty<ModelEngineDefinition>();
    public bool Flatten { get; set; } = true;
    public string MeshName { get; init; }

    /// <summary>
    /// Left out of the output when false, so only true is written, but it is still read when
    /// present.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool EffectOnly { get; init; }
    public required string Path { get; init; }
}
