/*
 * Holds battle action director tuning as an immutable record made of float settings and two nested
 * definitions. Every property is required, so whoever builds an instance must supply all of them.
 * The init-only setters keep the values fixed after construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// As a sealed record it compares by value across all properties, so two definitions with identical
/// numbers are equal, and a with-expression can copy one while changing a single setting.
/// </summary>
public sealed record BattleActionDirectorDefinition
{
    public required float ForecastSeconds { get; init; }

    public required float DyingHullShare { get; init; }

    public required float ForecastWeight { get; init; }

    public required float UrgentScore { get; init; }

    public required float NoveltyWeight { get; init; }

    public required float TravelWeight { get; init; }

    public required float ScaleWeight { get; init; }

    public required float JitterWeight { get; init; }

    /// <summary>
    /// The null! default only silences the nullable warning. Because the property is required, the
    /// creator still has to assign it, so this default is not what a built instance ends up
    /// holding.
    /// </summary>
    public required FloatRangeDefinition WideSeconds { get; init; } = null!;

    public required float ActionShare { get; init; }

    public required float WaitShare { get; init; }

    public required float DeadWidth { get; init; }

    public required float DeadHeight { get; init; }

    public required float SoftWidth { get; init; }

    public required float SoftHeight { get; init; }

    public required float DampingSeconds { get; init; }

    public required float SideSubjectX { get; init; }

    public required float SideOpponentX { get; init; }

    public required float ShoulderSubjectX { get; init; }

    public required float ShoulderOpponentX { get; init; }

    public required float ShoulderOpponentDegrees { get; init; }

    public required float HandheldShare { get; init; }

    public required float HandheldHertz { get; init; }

    public required float SnapShare { get; init; }

    public required float SnapSeconds { get; init; }

    public required float HuntShare { get; init; }

    public required float HuntSeconds { get; init; }

    public required float HullHeightShare { get; init; }

    public required float HullBackShare { get; init; }

    public required float EscortSizeShare { get; init; }

    public required float EscortReachMeters { get; init; }

    public required float GroupReachMeters { get; init; }

    public required float LocalityMeters { get; init; }

    public required float LocalityWeight { get; init; }

    /// <summary>
    /// The same rule as WideSeconds holds here: required makes the creator supply Paces, so the
    /// null! default only silences the nullable warning.
    /// </summary>
    public required BattleActionPacesDefinition Paces { get; init; } = null!;
}
