namespace Game.Content;

using System;
using System.IO;

/// <summary>One skirmish map kind.</summary>
public sealed record SkirmishMapKindDefinition
{
    /// <summary>Stable content id.</summary>
    public required string Id { get; init; }

    /// <summary>Short name shown when picking a map kind.</summary>
    public required string NameKey { get; init; }

    /// <summary>Longer description of the map shape and how it is fought on.</summary>
    public required string DescriptionKey { get; init; }

    /// <summary>The planetary body the map is set in; None fights in empty space.</summary>
    public required SkirmishMapWorld World { get; init; }

    /// <summary>How far either side of a straight ahead view the planet's direction may turn, in
    /// radians, from 0 to pi.</summary>
    public required float WorldAzimuthSpreadRadians { get; init; }

    /// <summary>The range of the planet's elevation, in radians.</summary>
    public required FloatRangeDefinition WorldElevationRadians { get; init; }

    /// <summary>The planet's size ratio.</summary>
    public required FloatRangeDefinition WorldSizeRatio { get; init; }

    /// <summary>How deep the fighting point sits below the surface, in planet radii.</summary>
    public required FloatRangeDefinition WorldDropRatio { get; init; }

    /// <summary>How far past the horizon the playing area's edge sits, in planet radii.</summary>
    public required FloatRangeDefinition WorldEdgeRatio { get; init; }

    /// <summary>The look of the playing area's edge.</summary>
    public required BattleWallLookDefinition Walls { get; init; }

    /// <summary>How many asteroid fields to sow.</summary>
    public required IntRangeDefinition AsteroidFields { get; init; }

    /// <summary>How many deep asteroid fields to sow.</summary>
    public required IntRangeDefinition DeepAsteroidFields { get; init; }

    /// <summary>How many wreck fields to sow.</summary>
    public required IntRangeDefinition WreckFields { get; init; }

    /// <summary>How many deep wreck fields to sow.</summary>
    public required IntRangeDefinition DeepWreckFields { get; init; }

    /// <summary>How many backdrops to sow.</summary>
    public required IntRangeDefinition Backdrops { get; init; }

    /// <summary>How many gas clouds to sow.</summary>
    public required IntRangeDefinition GasClouds { get; init; }

    /// <summary>How many hazes to sow.</summary>
    public required IntRangeDefinition Hazes { get; init; }

    /// <summary>The haze's opacity; between 0 and 0.3.</summary>
    public required FloatRangeDefinition HazeOpacity { get; init; }

    /// <summary>Checks this kind's text keys and that every value is in its allowed range.</summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // Both text keys are checked against the catalogue before any range, so a missing key is
        // reported even when values are also wrong.
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);
        // Enum.IsDefined catches integer values cast into the enum that name no member.
        if (!Enum.IsDefined(World))
        {
            throw new InvalidDataException($"{source}: world must be None, Distant or Orbit.");
        }

        // Spread is measured either side of straight ahead, so pi already covers the full circle;
        // larger values would only repeat it.
        if (!float.IsFinite(WorldAzimuthSpreadRadians) || WorldAzimuthSpreadRadians is < 0f or > float.Pi)
        {
            throw new InvalidDataException($"{source}: worldAzimuthSpreadRadians must be 0 to pi.");
        }

        // Elevation runs from -1.4 to 0.6 radians, so it may sit far lower than higher.
        WorldElevationRadians.Validate(source, "worldElevationRadians", -1.4f, 0.6f);
        // Each float range is checked against fixed bounds under its content name, keeping error
        // text in the same spelling as the data.
        WorldSizeRatio.Validate(source, "worldSizeRatio", 0.5f, 8f);
        WorldDropRatio.Validate(source, "worldDropRatio", 0f, 3f);
        WorldEdgeRatio.Validate(source, "worldEdgeRatio", 0f, 2f);
        // Walls is checked for null because a required init property can still be set to null from
        // data; its own Validate would otherwise fail on a null reference.
        if (Walls is null)
        {
            throw new InvalidDataException($"{source}: walls is required.");
        }

        Walls.Validate($"{source} walls");
        // Every field count has a 0–16 bound, so 0 turns that kind of field off.
        AsteroidFields.Validate(source, "asteroidFields", 0, 16);
        DeepAsteroidFields.Validate(source, "deepAsteroidFields", 0, 16);
        WreckFields.Validate(source, "wreckFields", 0, 16);
        DeepWreckFields.Validate(source, "deepWreckFields", 0, 16);
        Backdrops.Validate(source, "backdrops", 0, 16);
        GasClouds.Validate(source, "gasClouds", 0, 16);
        // Hazes allow up to 32, double the other field counts.
        Hazes.Validate(source, "hazes", 0, 32);
        HazeOpacity.Validate(source, "hazeOpacity", 0f, 0.3f);
    }
}
