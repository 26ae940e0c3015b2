namespace Game.Content;

/// <summary>Declarative, checksum-free composition for a complex flat model.</summary>
public sealed record ModelAssemblyDefinition
{
    /// <summary>Orders internal variants, textures, and physical placement.</summary>
    public int Seed { get; set; } = 20260613;
    /// <summary>Complete differentiated hulls to generate; copies under each variant form a chain.</summary>
    public int VariantCount { get; set; } = 1;
    /// <summary>Recursive family and chain declarations.</summary>
    public ModelAssemblySlotDefinition[] Slots { get; set; } = [];
    /// <summary>Module identities that must each occur once; omit to retain the current behaviour.</summary>
    public string[] CoreModuleIds { get; set; } = [];
    /// <summary>Named player work assigned to attached processing and production candidates.</summary>
    public FleetStationFunctionShareDefinition[] Functions { get; set; } = [];
    /// <summary>Optional final compiled part-count range.</summary>
    public IntRangeDefinition Parts { get; init; }
    /// <summary>Constructor-only replacements for exact source paths ending with the key.</summary>
    public Dictionary<string, string> SourceOverrides { get; set; } =
        new(StringComparer.Ordinal);
    /// <summary>
    /// A non-empty CoreModuleIds list sends generation down the grown path instead of slot-based
    /// building.
    /// </summary>
    internal bool Grown => CoreModuleIds.Length != 0;
}
