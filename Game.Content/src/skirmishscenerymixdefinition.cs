namespace Game.Content;

using System.IO;

/// <summary>
/// The skirmish battle's scenery rules: the chances of an orbit world and a sky world, and
/// the moons and rings a planet world can show.
/// Methods: <see cref="Validate"/>.
/// </summary>
public sealed record SkirmishSceneryMixDefinition : BattleSceneryMixDefinition
{
    /// <summary>The chance (0–1) the battle map's world is an orbit world.</summary>
    public required float OrbitWorldChance { get; init; }

    /// <summary>The chance (0–1) the battle map's world is a sky world.</summary>
    public required float SkyWorldChance { get; init; }

    /// <summary>The moons a planet-world battle map can show, 0–6.</summary>
    public required IntRangeDefinition Moons { get; init; }

    /// <summary>Each moon's diameter as a share of the world's diameter.</summary>
    public required FloatRangeDefinition MoonSizeRatio { get; init; }

    /// <summary>The chance (0–1) a planet-world battle map shows a ring.</summary>
    public required float RingChance { get; init; }

    /// <summary>The ring's outer radius as a multiple of the world's radius.</summary>
    public required FloatRangeDefinition RingRadiusRatio { get; init; }

    /// <summary>The ring's width as a share of its outer radius.</summary>
    public required FloatRangeDefinition RingWidthRatio { get; init; }

    /// <summary>The rocks a ring holds, 0–4000.</summary>
    public required IntRangeDefinition RingRocks { get; init; }

    /// <summary>The diameter, in metres, of one ring rock.</summary>
    public required FloatRangeDefinition RingRockDiameterMeters { get; init; }

    /// <summary>Checks the rules hold together, from a file's own values only.</summary>
    internal override void Validate(string source)
    {
        // The shared scenery rules are checked first, so their message is the one shown when both
        // parts are bad.
        base.Validate(source);
        // The three chances share one check so each message names its own field.
        foreach (var (value, name) in new[]
        {
            (OrbitWorldChance, "orbitWorldChance"),
            (SkyWorldChance, "skyWorldChance"),
            (RingChance, "ringChance"),
        })
            if (!float.IsFinite(value) || value is < 0f or > 1f)
                throw new InvalidDataException(source + ": " + name + " must be 0–1.");
        // Orbit and sky worlds come from one share of the battle map, so 0.6 and 0.5 fail while
        // 0.6 and 0.4 pass and leave 0 for any other world.
        if (OrbitWorldChance + SkyWorldChance > 1f)
            throw new InvalidDataException(source + ": orbitWorldChance and skyWorldChance must add up to 1 or less.");
        Moons.Validate(source, "moons", 0, 6);
        MoonSizeRatio.Validate(source, "moonSizeRatio", 0.02f, 0.5f);
        // The lower bound of 1.05 keeps the ring's outer radius beyond the world's surface.
        RingRadiusRatio.Validate(source, "ringRadiusRatio", 1.05f, 4f);
        RingWidthRatio.Validate(source, "ringWidthRatio", 0.02f, 2f);
        // The range-checking calls below run without null checks, unlike the other definitions'
        // required ranges.
        RingRocks.Validate(source, "ringRocks", 0, 4000);
        RingRockDiameterMeters.Validate(source, "ringRockDiameterMeters", 10f, 20000f);
    }
}
