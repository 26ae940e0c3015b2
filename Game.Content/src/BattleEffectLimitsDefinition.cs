/*
 * Holds count limits for each kind of battle effect, plus three pixel and share thresholds.
 * Validate checks each value against a fixed range through BattleEffectRules and tags any error
 * with the source and the field path.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record BattleEffectLimitsDefinition
{
    public required int Deaths { get; init; }
    public required int Bursts { get; init; }
    public required int Impacts { get; init; }
    public required int ShieldFlares { get; init; }
    public required int Fires { get; init; }
    public required int Jumps { get; init; }
    public required int Launches { get; init; }
    public required int FlakShells { get; init; }
    public required float MinimumPixels { get; init; }
    public required float FullPixels { get; init; }
    public required float ReducedShare { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Whole(this.Deaths, 1, 512, source, "limits.deaths");
        BattleEffectRules.Whole(this.Bursts, 1, 4096, source, "limits.bursts");
        BattleEffectRules.Whole(this.Impacts, 1, 8192, source, "limits.impacts");
        BattleEffectRules.Whole(this.ShieldFlares, 1, 8192, source, "limits.shieldFlares");
        // Fires is the only count whose lower bound is 0; every other count here must be at least
        // 1.
        BattleEffectRules.Whole(this.Fires, 0, 8192, source, "limits.fires");
        BattleEffectRules.Whole(this.Jumps, 1, 8192, source, "limits.jumps");
        BattleEffectRules.Whole(this.Launches, 1, 4096, source, "limits.launches");
        BattleEffectRules.Whole(this.FlakShells, 1, 16384, source, "limits.flakShells");
        BattleEffectRules.Number(this.MinimumPixels, 0, 64, source, "limits.minimumPixels");
        // The lower bound comes from MinimumPixels, so FullPixels can never be below it. With
        // MinimumPixels at 8, the accepted range is 8 to 4096.
        BattleEffectRules.Number(this.FullPixels, this.MinimumPixels, 4096, source, "limits.fullPixels");
        BattleEffectRules.Number(this.ReducedShare, 0, 1, source, "limits.reducedShare");
    }
}
