using System.Text.Json;

namespace Game.Content;

/// <summary>A generic projectile/trail effect shape.</summary>
/// <example>{"trailSamples":36,"trailOpacity":0.62,"trailExpansion":0.4,"trailDrift":0.2,"trailRepeats":8,"trailPuffTextureIds":["random-dot"],"trailPuffStep":4,"trailPuffSize":0.8,"trailPuffSpread":0.3,"trailPuffOpacity":0.28,"hotSeconds":0.2,"coreWidth":0.35,"exhaustDiamonds":1,"exhaustColor":{"r":0.72,"g":0.88,"b":1,"a":0.38},"impactJetLength":6,"impactJetSeconds":0.6}</example>
/// <seealso href="load-Battlefield-Effects.html">How to customize battlefield effects</seealso>
public sealed record BattleEffectMissileDefinition
{
    /// <summary>Samples used to trace the missile motion-blur trail.</summary>
    public required int TrailSamples { get; init; }
    /// <summary>Maximum motion-blur trail opacity.</summary>
    public required float TrailOpacity { get; init; }
    /// <summary>Motion-blur widening while the missile moves.</summary>
    public required float TrailExpansion { get; init; }
    /// <summary>How far historical trail samples move away from the launcher.</summary>
    public required float TrailDrift { get; init; }
    /// <summary>Asynchronous dash repeats across the whole flight distance.</summary>
    public required float TrailRepeats { get; init; }
    /// <summary>Optional object-relative exhaust puff texture IDs.</summary>
    public required string[] TrailPuffTextureIds { get; init; }
    /// <summary>Replay cadence for historical exhaust puffs.</summary>
    public required int TrailPuffStep { get; init; }
    /// <summary>Object-relative exhaust puff diameter.</summary>
    public required float TrailPuffSize { get; init; }
    /// <summary>Unit-vector spread for exhaust puffs.</summary>
    public required float TrailPuffSpread { get; init; }
    /// <summary>Shared opacity multiplier for exhaust puffs.</summary>
    public required float TrailPuffOpacity { get; init; }
    /// <summary>Seconds the launcher keeps a just-fired graft powered.</summary>
    public required float HotSeconds { get; init; }
    /// <summary>Object-relative missile core thickness.</summary>
    public required float CoreWidth { get; init; }
    /// <summary>Animated launch exhaust rings per powered graft.</summary>
    public required int ExhaustDiamonds { get; init; }
    /// <summary>Exhaust tint.</summary>
    public required ColorDefinition ExhaustColor { get; init; }
    /// <summary>Impact jet length as a fraction of travel distance.</summary>
    public required float ImpactJetLength { get; init; }
    /// <summary>Impact jet duration.</summary>
    public required float ImpactJetSeconds { get; init; }       
    /// <summary>
    /// Checks every missile setting against its allowed range, reporting failures under the given
    /// source and a field path such as "effects.missile.trailOpacity".
    /// </summary>
    internal void Validate(ContentCatalog content, string source, string field)
    {
        // Nests every reported field under "missile" so messages point at this block inside the
        // parent effect.
        field = $"{field}.missile";
        // Trail samples must be a whole number from 8 to 64.
        BattleEffectRules.Whole(TrailSamples,8,64,source,$"{field}.trailSamples");
        BattleEffectRules.Number(TrailOpacity,0,1,source,$"{field}.trailOpacity");
        BattleEffectRules.Number(TrailExpansion,0,10,source,$"{field}.trailExpansion");
        BattleEffectRules.Number(TrailDrift,0,10,source,$"{field}.trailDrift");
        // Repeats must be at least 0.1, so a dash cycle never spans more than ten times the flight
        // distance.
        BattleEffectRules.Number(TrailRepeats,.1f,50,source,$"{field}.trailRepeats");
        // Puff textures may be empty, which turns puffs off, and allow at most eight IDs, each
        // checked against the content catalog.
        BattleEffectRules.Textures(content,TrailPuffTextureIds,0,8,source,$"{field}.trailPuffTextureIds");
        // A step of at least 1 means a puff is replayed at least every sample; 16 is the sparsest
        // cadence allowed.
        BattleEffectRules.Whole(TrailPuffStep,1,16,source,$"{field}.trailPuffStep");
        BattleEffectRules.Number(TrailPuffSize,0,10,source,$"{field}.trailPuffSize");
        BattleEffectRules.Number(TrailPuffSpread,0,5,source,$"{field}.trailPuffSpread");
        // Puff opacity may reach 2 because it scales the puffs rather than setting an absolute
        // alpha.
        BattleEffectRules.Number(TrailPuffOpacity,0,2,source,$"{field}.trailPuffOpacity");
        // Hot time has a small positive floor, so a graft that just fired is always powered for at
        // least 0.01 seconds.
        BattleEffectRules.Number(HotSeconds,.01f,2,source,$"{field}.hotSeconds");
        BattleEffectRules.Number(CoreWidth,.05f,5,source,$"{field}.coreWidth");
        // Zero turns the launch exhaust rings off.
        BattleEffectRules.Whole(ExhaustDiamonds,0,6,source,$"{field}.exhaustDiamonds");
        // The 16 is passed to the colour check as its limit for the exhaust tint.
        BattleEffectRules.Color(ExhaustColor,16,source,$"{field}.exhaustColor");
        BattleEffectRules.Number(ImpactJetLength,0,10,source,$"{field}.impactJetLength");
        // The jet duration must be positive, from 0.01 to 3 seconds.
        BattleEffectRules.Number(ImpactJetSeconds,.01f,3,source,$"{field}.impactJetSeconds");
    }
}
