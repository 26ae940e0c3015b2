namespace Game.Content;

/// <summary>The flare at the strike itself, spread over the surface.</summary>
public sealed record BattleEffectHitFlashDefinition
{
    /// <summary>The color of the flare at the strike. Alpha is peak opacity.</summary>
    public required ColorDefinition Color { get; init; }

    /// <summary>The flare's strength.</summary>
    public required float Gain { get; init; }

    /// <summary>How long the flare lives, in seconds.</summary>
    public required float Seconds { get; init; }

    /// <summary>How far along the surface the flare is thrown, in meters.</summary>
    public required FloatRangeDefinition ReachMeters { get; init; }

    internal void Validate(string source)
    {
        // The same colour limit of 8 as the glow applies to the flare.
        BattleEffectRules.Color(Color, 8f, source, "hits.flash.color");
        // A gain of 0 is allowed, so a flare can be defined but contribute nothing.
        BattleEffectRules.Number(Gain, 0f, 1000f, source, "hits.flash.gain");
        // The flare's lifetime floor of 0.02 seconds is lower than the glow's 0.05, and its
        // ceiling of 5 seconds is shorter.
        BattleEffectRules.Number(Seconds, 0.02f, 5f, source, "hits.flash.seconds");
        BattleEffectRules.Range(ReachMeters, 0f, 5000f, source, "hits.flash.reachMeters");
    }
}
