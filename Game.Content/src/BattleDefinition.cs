/*
 * Holds one battle's content settings as a record: its ids, AI-controlled sides, optional scene
 * sections, deployments, timing and grouped sub-definitions. Members marked required must be given
 * in the object initializer, while the settable groups start as fresh default instances.
 */
using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

public sealed record BattleDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }

    /// <summary>
    /// Numeric side IDs controlled by the AI.
    /// </summary>
    public int[] AiSides { get; set; } = [];

    /// <summary>
    /// Model id for the battle-scene background.
    /// </summary>
    public string? BackgroundModelId { get; init; }
    /// <summary>
    /// These optional sections stay null when not supplied, so readers must check for null.
    /// </summary>
    public BattleSceneryDefinition? Scenery { get; init; }
    public BattleCapturesDefinition? Captures { get; init; }
    public BattleStationJumpsDefinition? StationJumps { get; init; }
    public BattleEffectsDefinition? Effects { get; init; }
    public BattleControlsDefinition? Controls { get; init; }

    public required DeploymentDefinition[] Deployments { get; init; }

    public required float TimeLimitSeconds { get; init; }
    public required float RetreatSeconds { get; init; }

    public required BattleRetreatDefinition Retreat { get; init; }

    /// <summary>
    /// Percent strength applied to focus effect.
    /// </summary>
    public required float FocusEffectPercent { get; init; }

    /// <summary>
    /// Unlike the required groups, these start as new default instances and can be reassigned after
    /// construction.
    /// </summary>
    public BattleFocusFireDefinition FocusFire { get; set; } = new();
    public BattleStatsDefinition Stats { get; set; } = new();

    public required BattleJumpInDefinition JumpIn { get; init; }

    public required BattleAiDefinition Ai { get; init; }
    public BattleSquadronOptionsDefinition SquadronOptions { get; set; } = new();

    public required BattleMovementDefinition Movement { get; init; }
    public required BattleDeathBlastDefinition DeathBlast { get; init; }

    public required BattleTurretsDefinition Turrets { get; init; }
    public BattleFacingDefinition Facing { get; set; } = new();
    public BattleMoraleDefinition Morale { get; set; } = new();
}
