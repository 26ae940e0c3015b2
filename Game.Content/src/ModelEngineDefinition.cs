namespace Game.Content;

/// <summary>
/// A propulsion cylinder and its thrust direction in one placed module's
/// local space.
/// </summary>
public sealed record ModelEngineDefinition
{
    public required PositionDefinition Position { get; init; }
    /// <summary>
    /// Unless set, thrust points along negative Z; it is settable after construction, unlike the
    /// other members.
    /// </summary>
    public PositionDefinition Direction { get; set; } = new() { Z = -1 };
    public required float Radius { get; init; }
    public required float Length { get; init; }
}
