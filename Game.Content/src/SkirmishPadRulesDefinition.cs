using System.IO;

namespace Game.Content;

/// <summary>Skirmish pad capture and defence-build settings.</summary>
public sealed record SkirmishPadRulesDefinition
{
    /// <summary>
    /// Radius of the capture circle; Validate accepts 200 to 20,000 metres.
    /// </summary>
    public required float RadiusMeters { get; init; }

    /// <summary>Seconds of battle to take a pad.</summary>
    public required float CaptureSeconds { get; init; }

    /// <summary>Squadron whose ships form a captured pad's fixed battle line.</summary>
    public required string DefenceSquadronId { get; init; }

    /// <summary>Ships of that squadron fitted to the battle line.</summary>
    public required int DefenceShips { get; init; }

    /// <summary>Cost of one defence.</summary>
    public required int Cost { get; init; }

    /// <summary>Seconds one defence takes to build.</summary>
    public required float BuildSeconds { get; init; }

    /// <summary>Most defences one pad holds.</summary>
    public required int DefencesPerPad { get; init; }

    /// <summary>Pad position along the front, from 0 to 1.</summary>
    public required FloatRangeDefinition AlongRatio { get; init; }

    /// <summary>Pad sideways offset as a fraction of the front width.</summary>
    public required FloatRangeDefinition AcrossRatio { get; init; }

    /// <summary>Battle-line length the pad ships spread across.</summary>
    public required FloatRangeDefinition PlatformLengthMeters { get; init; }

    /// <summary>
    /// Throws InvalidDataException on the first rule that fails, with the message prefixed by
    /// source.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        if (!float.IsFinite(RadiusMeters) || RadiusMeters is < 200 or > 20000 ||
            !float.IsFinite(CaptureSeconds) || CaptureSeconds is < 1 or > 600)
        {
            throw new InvalidDataException(
                $"{source}: use radiusMeters 200–20,000 and captureSeconds 1–600.");
        }

        // Find names the field in its failure message, so an unknown squadron id fails here.
        SquadronDefinition defence = content.Squadrons
            .Find(DefenceSquadronId, $"{source} defenceSquadronId").Definition;
        // A pad's battle line stays fixed, so the squadron's ship must have a speed of zero or
        // less.
        if (content.Ships[defence.ShipId].SpeedMetersPerSecond > 0)
        {
            throw new InvalidDataException(
                $"{source}: defenceSquadronId must be a squadron of a ship with no speed.");
        }

        // Ships fitted cannot exceed what the chosen squadron puts in its battle line.
        if (DefenceShips is < 1 || DefenceShips > defence.BattleShipCount)
        {
            throw new InvalidDataException(
                $"{source}: defenceShips must be 1 to the defence squadron's battleShipCount.");
        }

        // A cost of 0 is allowed and makes defences free.
        if (Cost is < 0 or > 1000000 ||
            !float.IsFinite(BuildSeconds) || BuildSeconds is < 1 or > 3600 ||
            DefencesPerPad is < 1 or > 8)
        {
            throw new InvalidDataException(
                $"{source}: use cost 0–1,000,000, buildSeconds 1–3600 and defencesPerPad 1–8.");
        }

        AlongRatio.Validate(source, "alongRatio", 0, 1);
        // Across may reach 2, so a pad can sit up to twice the front width to the side.
        AcrossRatio.Validate(source, "acrossRatio", 0, 2);
        PlatformLengthMeters.Validate(source, "platformLengthMeters", 50, 20000);
    }
}
