using Game.Content;

namespace Game.Content;

// Faction-trait definition. One record per named trait. Each trait
// varies a set of parameters by a percent: fleet upkeep, building
// cost, research rate, and founding cost.
public sealed record FactionTraitDefinition : IContentDefinition
{
    /// <summary>
    /// Required, so every trait record must be given an id, name key and description key when
    /// built.
    /// </summary>
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    // Fleet upkeep, percent.
    public int FleetUpkeepPercent { get; set; } = 100;
    // Building cost, percent.
    public int BuildingCostPercent { get; set; } = 100;
    // Research rate, percent.
    public int ResearchPercent { get; init; } = 100;
    // Founding cost, percent.
    public int FoundingCostPercent { get; set; } = 100;
}

// One personality-axis link of a faction's trait block: the
// axis and the signed percent it weights into the trait.
public sealed record FactionTraitLink
{
    /// <summary>
    /// Trait names the personality axis, not a FactionTraitDefinition id.
    /// </summary>
    public required FactionPersonalityAxis Trait { get; init; }
    /// <summary>
    /// Signed; the defaults in FactionTraitLinks run from -60 to 60.
    /// </summary>
    public required int Percent { get; init; }
}

// A faction's trait links, one FactionTraitLink each.
public sealed record FactionTraitLinks
{
    public FactionTraitLink WeakSpot { get; set; }
    public FactionTraitLink AllySupport { get; set; }
    public FactionTraitLink AllyPlacePercent { get; set; }
    public FactionTraitLink RecoveryFullPercent { get; set; }
    public FactionTraitLink SquadronRoom { get; set; }
    public FactionTraitLink FleetMerge { get; set; }
    public FactionTraitLink Landmark { get; set; }
    public FactionTraitLink Specialisation { get; set; }
    public FactionTraitLink YardTier { get; set; }
    public FactionTraitLink Redraw { get; set; }
    public FactionTraitLink Feature { get; set; }

    /// <summary>
    /// Every link is set here, so a FactionTraitLinks built with no initializer never holds a null
    /// link; an initializer may still replace any of them.
    /// </summary>
    public FactionTraitLinks()
    {
        // Default links.
        WeakSpot = new FactionTraitLink { Trait = FactionPersonalityAxis.Ambition, Percent = 50 };
        AllySupport = new FactionTraitLink { Trait = FactionPersonalityAxis.Loyalty, Percent = 60 };
        // AllySupport and AllyPlacePercent share the same axis and weight but are separate
        // instances, so changing one leaves the other as it is.
        AllyPlacePercent = new FactionTraitLink { Trait = FactionPersonalityAxis.Loyalty, Percent = 60 };
        RecoveryFullPercent = new FactionTraitLink { Trait = FactionPersonalityAxis.Boldness, Percent = 50 };
        SquadronRoom = new FactionTraitLink { Trait = FactionPersonalityAxis.Ambition, Percent = 50 };
        FleetMerge = new FactionTraitLink { Trait = FactionPersonalityAxis.Boldness, Percent = 50 };
        Landmark = new FactionTraitLink { Trait = FactionPersonalityAxis.Pride, Percent = 50 };
        Specialisation = new FactionTraitLink { Trait = FactionPersonalityAxis.Boldness, Percent = 50 };
        YardTier = new FactionTraitLink { Trait = FactionPersonalityAxis.Ambition, Percent = 40 };
        // Negative percent: Redraw weights against Patience rather than toward it, the only link
        // here that does so.
        Redraw = new FactionTraitLink { Trait = FactionPersonalityAxis.Patience, Percent = -60 };
        Feature = new FactionTraitLink { Trait = FactionPersonalityAxis.Commerce, Percent = 40 };
    }
}

// Transport definition.
public sealed record FactionTransportDefinition
{
    // Hull length in meters.
    public required float LengthMeters { get; init; }
}

// Faction dialogue voice. One record per voice id; each holds a set of situation lines,
// and each line holds the string keys for that situation.
public sealed record FactionVoiceDefinition
{
    public required string Id { get; init; }
    /// <summary>
    /// Required, so an object initializer must set it, but it may still be empty and nothing here
    /// stops two lines from sharing a Situation.
    /// </summary>
    public required FactionVoiceLineDefinition[] Lines { get; init; }
}

public sealed record FactionVoiceLineDefinition
{
    public required FactionVoiceSituation Situation { get; init; }
    /// <summary>
    /// Keys are text lookups, not the lines' text itself.
    /// </summary>
    public required string[] TextKeys { get; init; }
}
