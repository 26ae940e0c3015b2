namespace Game.Content;

/// <summary>
/// Ordered ship-segment sockets available to one civilization.
/// </summary>
public sealed class ShipSegmentCatalogDefinition
{
    /// <summary>
    /// Gets components carried by each explicit civilization ship kit.
    /// </summary>
    public ShipSegmentSlotDefinition[] Components { get; init; } = [];

    /// <summary>
    /// Gets reusable component slots in assembly order.
    /// </summary>
    public ShipSegmentSlotDefinition[] Slots { get; init; } = [];
}

/// <summary>
/// One stable ship-segment socket.
/// </summary>
public sealed class ShipSegmentSlotDefinition
{
    /// <summary>
    /// Gets the stable component identifier used by deterministic design and animation.
    /// </summary>
    public string? ComponentId { get; init; }

    /// <summary>
    /// Gets the mesh path relative to the civilization model roots.
    /// </summary>
    public string ModelPath { get; init; } = "";
}
