/*
 * Holds the tunable rules for composing ship designs, with their defaults, and rejects values
 * outside the supported ranges. The length thresholds feed ShipClassTiers.Of, which tests them
 * largest first, so Validate requires them to rise strictly from medium through cruiser to
 * capital.
 */
namespace Game.Content;

using System.IO;

public sealed record ShipCompositionDefinition
{
    public float MediumLengthMeters { get; set; } = 200f;
    public float CruiserLengthMeters { get; set; } = 650f;
    public float CapitalLengthMeters { get; set; } = 1600f;
    public float MaximumComplexityLengthMeters { get; set; } = 2500f;
    public int CompositionAttempts { get; set; } = 8;
    public FloatRangeDefinition FactionBreadth { get; set; } = new(.6f, .9f);
    public int SmallPartLimit { get; set; } = 30;
    public int CapitalPartLimit { get; set; } = 128;
    public int MaximumFittingDepth { get; set; } = 6;
    public ShipVarietyDefinition Variety { get; set; } = new();

    internal void Validate(string source)
    {
        ContentRules.RequirePositive(MediumLengthMeters, source, "ships.mediumLengthMeters");
        if (!float.IsFinite(CruiserLengthMeters) || CruiserLengthMeters <= MediumLengthMeters)
            throw new InvalidDataException(source + ": ships.cruiserLengthMeters must be finite and above mediumLengthMeters.");
        if (!float.IsFinite(CapitalLengthMeters) || CapitalLengthMeters <= CruiserLengthMeters)
            throw new InvalidDataException(source + ": ships.capitalLengthMeters must be finite and above cruiserLengthMeters.");
        // The complexity length may equal the capital threshold, unlike the strict steps between
        // the class thresholds.
        if (!float.IsFinite(MaximumComplexityLengthMeters) || MaximumComplexityLengthMeters < CapitalLengthMeters)
            throw new InvalidDataException(source + ": ships.maximumComplexityLengthMeters must be finite and at least capitalLengthMeters.");
        if (CompositionAttempts is < 1 or > 32)
            throw new InvalidDataException(source + ": ships.compositionAttempts must be within 1–32.");
        // The breadth range is handed to its own Validate with bounds of .4 and 1.
        FactionBreadth.Validate(source, "ships.factionBreadth", .4f, 1f);
        // Both part limits are tested in one condition, so a single message covers either one
        // failing.
        if (SmallPartLimit is < 8 or > 48 || CapitalPartLimit is < 24 or > 256)
            throw new InvalidDataException(source + ": ships needs smallPartLimit 8–48 and capitalPartLimit 24–256.");
        if (MaximumFittingDepth is < 4 or > 12)
            throw new InvalidDataException(source + ": ships.maximumFittingDepth must be within 4–12.");
        // Variety is checked for null here because its own Validate is called on it next.
        if (Variety is null)
            throw new InvalidDataException(source + ": ships.variety is required.");
        Variety.Validate(source);
    }
}
