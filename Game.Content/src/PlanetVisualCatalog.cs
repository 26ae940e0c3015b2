namespace Game.Content;

/// <summary>
/// The planet visuals made for one game. Only its seed enters a planet's visual fingerprint.
/// </summary>
public sealed class PlanetVisualCatalog
{
    public required int Seed { get; init; }
}
