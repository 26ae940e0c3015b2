using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>
/// One defence level: the station kinds its forts are built from, and how many layers deep they go.
/// </summary>
public sealed record SkirmishDefenceLevelDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }

    /// <summary>The station kinds, 1–8, each with its own range.</summary>
    public required SkirmishSiegeStationDefinition[] Stations { get; init; }

    /// <summary>Layers, 1–3.</summary>
    public required int Layers { get; init; }

    /// <summary>The most stations the kinds could draw, at every range's upper bound.</summary>
    public int MostStations => Stations.Sum(station => station.Stations.Maximum);

    /// <summary>
    /// Text keys are resolved first, then the layer count, then the station list, and the station
    /// total last, since it reads every kind's range.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);

        if (Layers is < 1 or > 3)
            throw new InvalidDataException($"{source}: layers must be 1–3.");

        // The pattern also fails on a null array, so a missing list gets this message too.
        if (Stations is not { Length: > 0 and <= 8 })
            throw new InvalidDataException($"{source}: stations needs 1–8 station kinds.");

        for (var index = 0; index < Stations.Length; index++)
            Stations[index].Validate(content, $"{source} stations[{index}]");

        // The total is taken at every range's upper bound; for example, three kinds with maximums
        // 5, 4 and 4 give 13 and are rejected even when each kind alone passes.
        if (MostStations is < 1 or > 12)
            throw new InvalidDataException($"{source}: the station kinds must draw 1–{12} stations at most.");
    }
}
