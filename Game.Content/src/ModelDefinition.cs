/*
 * Holds one model's JSON-described appearance and structure: texture ids, shading and flow
 * parameters, planet surface settings, parts, assembly, work berths, build stages, engines and a
 * required id and path. It is one of the array types registered on
 * GenerationFingerprintJsonContext for source-generated serialization.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed class ModelDefinition
{
    public required string Id { get; init; } = string.Empty;

    /// <summary>
    /// Never read from or written to JSON, so it can only be filled in code after the object
    /// exists, which is why it has a setter rather than init.
    /// </summary>
    [JsonIgnore]
    public string? GeometrySourceId { get; set; }

    public string? ReferenceModelId { get; init; }

    public string? AlbedoTextureId { get; init; }

    public string? NormalTextureId { get; init; }

    public string? MetallicSmoothnessTextureId { get; init; }

    public bool MetallicSmoothnessSrgb { get; init; }

    public string? EmissionTextureId { get; init; }

    public PositionDefinition? EmissionColor { get; set; }

    public float SmoothnessScale { get; set; }

    /// <summary>
    /// Defaults to 1 so a model whose JSON omits this value keeps full normal strength instead of
    /// 0.
    /// </summary>
    public float NormalStrength { get; set; } = 1;

    public string? ColorMaskTextureId { get; init; }

    public string? ColorMask2TextureId { get; init; }

    /// <summary>
    /// Collections start empty, so a model whose JSON leaves them out gets empty arrays rather than
    /// null.
    /// </summary>
    public ModelPaintChannelDefinition[] ColorMask2Channels { get; set; } = [];

    public ModelPaintSurfaceDefinition? PaintSurface { get; init; }

    public string? WearTextureId { get; init; }

    public string? WaterTextureId { get; init; }

    public string? CloudTextureId { get; init; }

    public string? DetailNormalTextureId { get; init; }

    public string? PolarMaskTextureId { get; init; }

    public string? WaveNormalTextureId { get; init; }

    public string? HabitationTextureId { get; init; }

    public string? FlowTextureId { get; init; }

    public float FlowStrength { get; set; }

    public float FlowSpeed { get; set; }

    public PositionDefinition? SurfaceVariation { get; set; }

    public float OceanLevel { get; init; }

    public ModelSurfaceAppearance? SurfaceAppearance { get; init; }

    public PlanetShaderDefinition? PlanetShader { get; init; }

    public ModelPartDefinition[] Parts { get; set; } = [];

    public ModelAssemblyDefinition? Assembly { get; init; }

    public ModelWorkBerthDefinition[] WorkBerths { get; set; } = [];

    public ModelBuildStageDefinition[] BuildStages { get; set; } = [];

    public ModelEngineDefinition[] Engines { get; set; } = [];

    public bool Flatten { get; set; }

    public string? MeshName { get; init; }

    /// <summary>
    /// When serializing, a false value is left out of the output; reading is unaffected.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool EffectOnly { get; init; }

    public required string Path { get; init; } = string.Empty;
}
