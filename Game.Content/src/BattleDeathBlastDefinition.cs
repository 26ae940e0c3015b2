using System;

namespace Game.Content;

/// <summary>Authored injuries, fire and explosions delivered by a dying ship.</summary>
public sealed record BattleDeathBlastDefinition
{
    /// <summary>Damage type used by injury and explosion payloads.</summary>
    public required string DamageTypeId { get; init; }
    /// <summary>Radius measured from the ship centre, as a share of hull size.</summary>
    public required FloatRangeDefinition HullShare { get; init; }
    /// <summary>Extra blast radius per relative hull length.</summary>
    public required FloatRangeDefinition RadiusPerLength { get; init; }
    /// <summary>Share of the blast radius assigned to the reduced normal payload at the edge.</summary>
    public required float EdgeShare { get; init; }
    /// <summary>Capital length, in metres, that uses the full configured radius.</summary>
    public required float CapitalLengthMeters { get; init; }
    /// <summary>Death ramp and blast/debris window, in seconds.</summary>
    public required FloatRangeDefinition ChainSeconds { get; init; }
    /// <summary>Chance that each ordinary ignition is replaced by a delayed one.</summary>
    public float DelayedChance { get; init; }
    /// <summary>Authored delay range before a delayed ordinary ignition begins.</summary>
    public FloatRangeDefinition DelayedSeconds { get; set; } = new(3f, 9f);
    /// <summary>Number of hull-only hits used to measure the reduced payload.</summary>
    public required int HardpointHits { get; init; }

    /// <summary>Validates references and links.</summary>
    /// <param name="content">Loaded content.</param>
    /// <param name="source">Authored source.</param>
    internal void Validate(ContentCatalog content, string source)
    {
        source += " deathBlast";
        // The damage type lookup runs before any numeric check, so a bad reference is reported
        // first.
        content.DamageTypes.Find(DamageTypeId, source + " damageTypeId");
        // These are checked for null first, because the range checks below call methods on them
        // and would otherwise throw a null reference error instead of a data error.
        if (HullShare is null || RadiusPerLength is null || ChainSeconds is null)
            throw new System.IO.InvalidDataException(source + ": supply hullShare, radiusPerLength and chainSeconds.");
        HullShare.Validate(source, "hullShare", 0f, 4f);
        RadiusPerLength.Validate(source, "radiusPerLength", 0.05f, 10f);
        ChainSeconds.Validate(source, "chainSeconds", 0.1f, 60f);
        // DelayedChance and DelayedSeconds go through the shared rules helper, while the other
        // scalars are checked inline here.
        BattleEffectRules.Number(DelayedChance, 0f, 1f, source, "delayedChance");
        // DelayedSeconds has a default of 3 to 9 seconds, so it is checked even when the data
        // leaves it out; DelayedChance defaults to 0 when omitted.
        BattleEffectRules.Range(DelayedSeconds, 0.1f, 60f, source, "delayedSeconds");
        if (!float.IsFinite(EdgeShare) || EdgeShare < 0f || EdgeShare > 1f) throw new System.IO.InvalidDataException(source + ": 'edgeShare' must be from 0 to 1.");
        // A lower bound of 1 metre keeps any division by the capital length away from zero.
        if (!float.IsFinite(CapitalLengthMeters) || CapitalLengthMeters < 1f || CapitalLengthMeters > 20000f)
            throw new System.IO.InvalidDataException(source + ": 'capitalLengthMeters' must be from 1 to 20,000.");
        // An integer needs no finite check; the lower bound of 1 means at least one hit is always
        // measured.
        if (HardpointHits < 1 || HardpointHits > 64) throw new System.IO.InvalidDataException(source + ": 'hardpointHits' must be a whole number from 1 to 64.");
    }
}
