namespace Game.Content;

/// <summary>Immutable mounted-template data used by designer placement, placed identity and setup interactions.</summary>
public sealed record ModelModuleDefinition : IContentDefinition
{
    /// <summary>Stable template definition identifier.</summary>
    public required string Id { get; init; }

    /// <summary>Visible model definition authored inside the module.
    /// The renderer receives a view containing all generated hull variants and selects the concrete part.</summary>
    public required string SourceModelId { get; init; }

    /// <summary>Authored visual or cell parts. The shared prepared renderer remains shared and expansion details stay authoritative.</summary>
    public required ModelPartDefinition[] Parts { get; init; }

    /// <summary>Contiguous selection and stacking bounds. Explicit bounding boxes are for irregular modules where footprints differ per piece.</summary>
    public required ModelBoundsDefinition[] Bounds { get; init; }

    /// <summary>Interaction and service markers.</summary>
    public ModelSocketDefinition[] Sockets { get; set; } = [];

    /// <summary>Labour berths placed with each section. Room construction and crew queues are derived from these definitions.</summary>
    public ModelWorkBerthDefinition[] WorkBerths { get; set; } = [];

    /// <summary>Mounted propulsion definitions. Thrust contributions are evaluated through persistent spatial connectivity.</summary>
    public ModelEngineDefinition[] Engines { get; set; } = [];

    /// <summary>Reference visual scale applied before generated variation.</summary>
    public float ReferenceScale { get; set; } = 1f;

    /// <summary>Whether the template may be placed mirrored along its X axis.</summary>
    public bool MirrorPlacement { get; set; } = true;

    /// <summary>Generated local skin cells for managed mounted reconstruction when the source model has no authored exterior data.</summary>
    public ulong[] SurfaceCells { get; set; } = [];
}
