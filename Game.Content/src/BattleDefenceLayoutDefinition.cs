namespace Game.Content;

/// <summary>Authored content for smooth battlespace point-defence positioning.</summary>
public sealed record BattleDefenceLayoutDefinition
{
    /// <summary>Central share of the side covered.</summary>
    public required float CoverageRangeShare { get; init; }
    /// <summary>Maximum crossfire lateral separation, as a share of battlespace width.</summary>
    public required float CrossfireWidthRangeShare { get; init; }
    /// <summary>Forward defensive depth, as a share of half battlespace depth.</summary>
    public required float ForwardDepthRangeShare { get; init; }
    /// <summary>Reserve defensive depth, as a share of half battlespace depth.</summary>
    public required float ReserveDepthRangeShare { get; init; }
    /// <summary>Candidate depth samples and easing around each ring.</summary>
    public required float CandidateSpreadRangeShare { get; init; }
    /// <summary>Fleet-level spacing of defensive threat, as a share of battlespace width.</summary>
    public required float MinimumSpacingRangeShare { get; init; }
    /// <summary>Allowance for a slightly forward depth already guarded by nearby sideways cover.</summary>
    public required float ChokeReachRangeShare { get; init; }

    /// <summary>Validates all layout shares.</summary>
    /// <param name="source">Authored source.</param>
    internal void Validate(string source)
    {
        // The local check captures the source, so each message names the field and its allowed
        // bounds.
        void Check(float value, string field, float minimum, float maximum)
        {
            // Writing the finite check first rejects NaN, which would otherwise pass both
            // comparisons.
            if (!float.IsFinite(value) || value < minimum || value > maximum)
                throw new System.IO.InvalidDataException($"{source} {field}: use a finite value from {minimum} to {maximum}.");
        }
        Check(CoverageRangeShare, "coverageRangeShare", 0.2f, 0.95f);
        Check(CrossfireWidthRangeShare, "crossfireWidthRangeShare", 0.1f, 0.6f);
        Check(ForwardDepthRangeShare, "forwardDepthRangeShare", 0.1f, 0.8f);
        Check(ReserveDepthRangeShare, "reserveDepthRangeShare", 0.1f, 0.9f);
        Check(CandidateSpreadRangeShare, "candidateSpreadRangeShare", 0.1f, 0.6f);
        // Spacing has the lowest floor, 0.02, so defences can sit close together but never at zero
        // spacing.
        Check(MinimumSpacingRangeShare, "minimumSpacingRangeShare", 0.02f, 0.3f);
        // Choke reach may exceed 1, unlike the other shares here.
        Check(ChokeReachRangeShare, "chokeReachRangeShare", 0.5f, 1.5f);
        // The ordering is strict, so equal depths are rejected; for example forward 0.3, reserve
        // 0.5, coverage 0.7 passes, but reserve 0.7 with coverage 0.7 fails.
        if (ForwardDepthRangeShare >= ReserveDepthRangeShare || ReserveDepthRangeShare >= CoverageRangeShare)
            throw new System.IO.InvalidDataException(source + ": use forwardDepthRangeShare < reserveDepthRangeShare < coverageRangeShare.");
    }
}
