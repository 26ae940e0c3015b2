using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

/// <summary>
/// Whether a building can be captured and how captured hulls spawn
/// during battle.
/// </summary>
public sealed record BattleCaptureBuildingDefinition
{
    /// <summary>Stationary building type id.</summary>
    public required string BuildingId { get; init; }

    /// <summary>Squadron defending that building from capture.</summary>
    public required string SquadronId { get; init; }

    /// <summary>
    /// Whether a captured operational building can generate patrol hulls.
    /// </summary>
    public bool Launches { get; init; }
}

/// <summary>
/// AI weighting for capture and defence behaviour.
/// </summary>
public sealed record BattleCapturesAiDefinition
{
    /// <summary>Ship share spent on a weight-one capture order.</summary>
    public required FloatRangeDefinition TakeShare { get; init; }

    /// <summary>Ship share spent on a weight-one defence order.</summary>
    public required FloatRangeDefinition UrgencyShare { get; init; }

    /// <summary>Capture weighting for the harbour itself.</summary>
    public required FloatRangeDefinition HarbourWeight { get; init; }

    /// <summary>Baseline share of ships held around the friendly harbour.</summary>
    public required FloatRangeDefinition DefendShare { get; init; }

    /// <summary>Share of ships committed to defending the harbour.</summary>
    public required FloatRangeDefinition HarbourDefendShare { get; init; }

    /// <summary>
    /// Minimum seconds of remaining harbour capture needed before guarding resumes.
    /// </summary>
    public required FloatRangeDefinition HarbourWarningSeconds { get; init; }

    /// <summary>Minimum seconds of remaining capture needed to respond early.</summary>
    public required FloatRangeDefinition WarningSeconds { get; init; }

    /// <summary>Radius within which active hostile capture raises urgency.</summary>
    public required float DefendRadiusMeters { get; init; }

    /// <summary>Seconds of continuous capture that make defence urgent.</summary>
    public required FloatRangeDefinition HoldSeconds { get; init; }

    /// <summary>
    /// Ships kept defending a directly contested observed order.
    /// </summary>
    public required FloatRangeDefinition GarrisonShare { get; init; }

    /// <summary>
    /// Priority weight for retaking a still-hostile place once contact
    /// has aged past the hold window.
    /// </summary>
    public required FloatRangeDefinition RetakeWeight { get; init; }

    /// <summary>
    /// Seconds since our last report of the place above which
    /// <see cref="RetakeWeight"/> adds to its priority.
    /// </summary>
    public required FloatRangeDefinition RetakeSeconds { get; init; }

    /// <summary>
    /// Extra priority multiplier added for known enemy hold time.
    /// </summary>
    public required FloatRangeDefinition SiegeTimeWeight { get; init; }

    /// <summary>
    /// Minimum ship share committed to any siege of a still-hostile,
    /// previously known place.
    /// </summary>
    public required FloatRangeDefinition BreachShare { get; init; }

    /// <summary>
    /// Priority multiplier given to the ship closest to a hostile
    /// place, scaled down with distance.
    /// </summary>
    public required FloatRangeDefinition BreachRangeWeight { get; init; }

    internal void Validate(string source)
    {
        // Required only forces the JSON keys to be present; an explicit null still arrives, so
        // every range is checked here before any Validate call dereferences it.
        if (TakeShare is null || UrgencyShare is null ||
            HarbourWeight is null || DefendShare is null ||
            HarbourDefendShare is null || HarbourWarningSeconds is null ||
            WarningSeconds is null || HoldSeconds is null ||
            GarrisonShare is null || RetakeWeight is null ||
            RetakeSeconds is null || SiegeTimeWeight is null ||
            BreachShare is null || BreachRangeWeight is null)
        {
            throw new InvalidDataException(
                $"{source}: supply takeShare, urgencyShare, harbourWeight, defendShare, harbourDefendShare, harbourWarningSeconds, warningSeconds, holdSeconds, garrisonShare, retakeWeight, retakeSeconds, siegeTimeWeight, breachShare and breachRangeWeight.");
        }

        TakeShare.Validate(source, "takeShare", 0f, 1f);
        UrgencyShare.Validate(source, "urgencyShare", 0f, 1f);
        // Weights start at 1, so a weighted place is never ranked below an unweighted one; shares
        // elsewhere are fractions of the fleet in 0–1.
        HarbourWeight.Validate(source, "harbourWeight", 1f, 20f);
        DefendShare.Validate(source, "defendShare", 0f, 1f);
        HarbourDefendShare.Validate(source, "harbourDefendShare", 0f, 1f);
        HarbourWarningSeconds.Validate(
            source, "harbourWarningSeconds", 0f, 600f);
        // A plain float has no range wrapper, so finiteness is checked by hand; NaN would
        // otherwise pass both comparisons, since every comparison with NaN is false.
        if (!float.IsFinite(DefendRadiusMeters) ||
            DefendRadiusMeters is < 0f or > 50000f)
        {
            // Zero is allowed, which leaves no radius in which hostile capture can raise urgency.
            throw new InvalidDataException(
                $"{source}: defendRadiusMeters must be 0–50,000.");
        }
        WarningSeconds.Validate(source, "warningSeconds", 0f, 600f);
        HoldSeconds.Validate(source, "holdSeconds", 0f, 600f);
        GarrisonShare.Validate(source, "garrisonShare", 0f, 1f);
        RetakeWeight.Validate(source, "retakeWeight", 1f, 20f);
        // Allows up to 1800 seconds, three times the 600-second ceiling on the other timing ranges
        // here.
        RetakeSeconds.Validate(source, "retakeSeconds", 0f, 1800f);
        // Starts at 0, unlike the other weights, so a zero setting adds nothing for enemy hold
        // time.
        SiegeTimeWeight.Validate(source, "siegeTimeWeight", 0f, 4f);
        BreachShare.Validate(source, "breachShare", 0f, 1f);
        // Ranges up to 10, so the closest ship can gain up to ten times priority before distance
        // scaling.
        BreachRangeWeight.Validate(
            source, "breachRangeWeight", 0f, 10f);
    }
}

/// <summary>
/// Standing-fleet capture, defence and relaunch rules.
/// </summary>
public sealed record BattleCapturesDefinition
{
    /// <summary>Patrol guarding the harbour.</summary>
    public required string HarbourSquadronId { get; init; }

    /// <summary>Patrol used to garrison captured property.</summary>
    public required string CivilSquadronId { get; init; }

    /// <summary>Capturable stationary buildings.</summary>
    public BattleCaptureBuildingDefinition[] Buildings { get; set; } =
        Array.Empty<BattleCaptureBuildingDefinition>();

    /// <summary>Whether a captured harbour can use the relaunch clock.</summary>
    public bool HarbourLaunches { get; set; }

    /// <summary>Capture radius around the target.</summary>
    public required FloatRangeDefinition RadiusMeters { get; init; }

    /// <summary>Seconds for an uncontested stationary building.</summary>
    public required FloatRangeDefinition CaptureSeconds { get; init; }

    /// <summary>Seconds for an uncontested harbour hull.</summary>
    public required FloatRangeDefinition HarbourCaptureSeconds { get; init; }

    /// <summary>Launch seconds at <see cref="LaunchReferenceMeters"/>.</summary>
    public required FloatRangeDefinition LaunchSeconds { get; init; }

    /// <summary>Distance whose duration falls between the outer anchors.</summary>
    public required float LaunchReferenceMeters { get; init; }

    /// <summary>Launches per kilometre.</summary>
    public required FloatRangeDefinition LaunchesPerKilometre { get; init; }

    /// <summary>AI capture and defence weighting.</summary>
    public required BattleCapturesAiDefinition Ai { get; init; }

    /// <summary>
    /// Suffixes the source with " captures" before any check, so every message below names this
    /// section; the caller's string is not changed because strings are passed by value.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        source += " captures";
        BattleContentRules.ValidateStationSquadron(
            content, HarbourSquadronId, source + " harbourSquadronId");
        BattleContentRules.ValidateStationSquadron(
            content, CivilSquadronId, source + " civilSquadronId");
        // A JSON null overwrites the empty-array default, so the list can still be null here
        // despite the initializer.
        if (Buildings is null)
        {
            throw new InvalidDataException(
                source + ": buildings must not be null.");
        }
        // Ordinal comparison makes building ids case-sensitive, so "Dock" and "dock" count as two
        // distinct entries and neither trips the duplicate check.
        HashSet<string> targets = new(StringComparer.Ordinal);
        foreach (var target in Buildings)
        {
            if (target is null)
            {
                throw new InvalidDataException(
                    source + ": remove the null building.");
            }
            // Runs before the duplicate check, so an unknown id is reported by the catalog lookup
            // even when it also appears twice.
            content.Buildings.Find(
                target.BuildingId,
                source + " buildings buildingId");
            // HashSet.Add returns false on a repeat, so the second listing of an id fails rather
            // than silently overriding the first.
            if (!targets.Add(target.BuildingId))
            {
                throw new InvalidDataException(
                    $"{source}: building '{target.BuildingId}' is listed twice.");
            }
            BattleContentRules.ValidateStationSquadron(
                content,
                target.SquadronId,
                source + " buildings squadronId");
        }
        // The range properties are checked for null only after the building list, so a bad
        // building entry is reported ahead of a missing range.
        if (RadiusMeters is null || CaptureSeconds is null ||
            HarbourCaptureSeconds is null ||
            LaunchSeconds is null || LaunchesPerKilometre is null ||
            Ai is null)
        {
            throw new InvalidDataException(
                source + ": supply radiusMeters, captureSeconds, harbourCaptureSeconds, " +
                "launchSeconds, launchesPerKilometre and ai.");
        }
        // The lower bound of 100 metres keeps the capture area from shrinking to a point.
        RadiusMeters.Validate(
            source, "radiusMeters", 100f, 20000f);
        // Capture times start at 1 second, so a zero-length capture never passes.
        CaptureSeconds.Validate(
            source, "captureSeconds", 1f, 600f);
        HarbourCaptureSeconds.Validate(
            source, "harbourCaptureSeconds", 1f, 600f);
        LaunchSeconds.Validate(
            source, "launchSeconds", 5f, 1200f);
        // Uses the same 100–20,000 metre bounds as radiusMeters, checked by hand because this is a
        // bare float.
        if (!float.IsFinite(LaunchReferenceMeters) ||
            LaunchReferenceMeters is < 100f or > 20000f)
        {
            throw new InvalidDataException(
                source + ": launchReferenceMeters must be 100–20,000.");
        }
        // A floor of 0.1 per kilometre means at least one launch every 10 km; the ceiling of 8
        // means one every 125 m.
        LaunchesPerKilometre.Validate(
            source, "launchesPerKilometre", 0.1f, 8f);
        // AI messages use a prefix such as "<source> captures ai" to mark the nested section.
        Ai.Validate(source + " ai");
    }
}
