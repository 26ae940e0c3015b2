namespace Game.Content;

/// <summary>Immutable renderable mesh placement mounted by a module.
/// A part can come from its template's view or out of another generated model view.</summary>
public sealed record ModelPartDefinition
{
    /// <summary>Required mesh name resolved from the view that owns the part.</summary>
    public required string MeshName { get; init; }

    /// <summary>Optional source model view for modular bodies, follow-up work and level-design prefabs. Empty preserves the template/owning model view.</summary>
    public string? SourceModelId { get; init; }

    /// <summary>Fraction of the destination skin or hull footprint revealed by the module, zero through one.</summary>
    public float BuildProgress { get; init; }

    /// <summary>Presence and scale ranges for gently distinguishing repeated extra hulls.</summary>
    public ModelPartVariationDefinition? IndividualVariation { get; init; }

    /// <summary>Part-local translation applied after the module transform.</summary>
    public required PositionDefinition Position { get; init; }

    /// <summary>Part-local unit quaternion applied after the module transform.</summary>
    public required QuaternionDefinition Rotation { get; init; }

    /// <summary>Positive part-local scale applied after its rotation.</summary>
    public required PositionDefinition Scale { get; init; }
}
