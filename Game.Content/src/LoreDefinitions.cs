namespace Game.Content;

/// <summary>
/// Ordered star roles available to any classified habitable system.
/// </summary>
public sealed class SystemRoleCatalogDefinition
{
    /// <summary>
    /// Gets role definitions in stable order.
    /// </summary>
    public SystemRoleDefinition[] Roles { get; init; } = [];
}

/// <summary>
/// Geography, industry, temperament, relations, and evidence for one star role.
/// </summary>
public sealed class SystemRoleDefinition
{
    /// <summary>
    /// Gets the stable role identifier.
    /// </summary>
    public string Id { get; init; } = "";

    /// <summary>
    /// Gets the localization key for the role label.
    /// </summary>
    public string LabelKey { get; init; } = "";

    /// <summary>
    /// Gets the localization key for the short role description.
    /// </summary>
    public string DescriptionKey { get; init; } = "";

    /// <summary>
    /// Gets the localization key for role words preserved with evidence.
    /// </summary>
    public string TokenKey { get; init; } = "";

    /// <summary>
    /// Gets the preferred star model identifier.
    /// </summary>
    public string StarModelId { get; init; } = "";

    /// <summary>
    /// Gets a star-mass blend from Sun-like to massive stars.
    /// </summary>
    public float StellarMassTendency { get; init; }

    /// <summary>
    /// Gets a star-count blend from single stars to stellar systems.
    /// </summary>
    public float StarMultiplicityTendency { get; init; }

    /// <summary>
    /// Gets an age blend from stellar youth to stellar maturity.
    /// </summary>
    public float StellarAgeTendency { get; init; }

    /// <summary>
    /// Gets a temperature blend from cooler to hotter stars.
    /// </summary>
    public float ThermalTendency { get; init; }

    /// <summary>
    /// Gets a luminosity blend from fainter to brighter stars.
    /// </summary>
    public float BrightnessTendency { get; init; }

    /// <summary>
    /// Gets a blend from calm to active stellar atmospheres.
    /// </summary>
    public float PlasmaTendency { get; init; }

    /// <summary>
    /// Gets a blend from opaque to translucent stellar atmospheres.
    /// </summary>
    public float AtmosphereTendency { get; init; }

    /// <summary>
    /// Gets a blend from sparse to abundant special-feature density.
    /// </summary>
    public float FeatureTendency { get; init; }

    /// <summary>
    /// Gets a blend from ordered to active special-feature placement.
    /// </summary>
    public float ActivityTendency { get; init; }

    /// <summary>
    /// Gets the shape tendency for special features.
    /// </summary>
    public float ObjectShapeBias { get; init; }

    /// <summary>
    /// Gets a blend from small local features to broad machines.
    /// </summary>
    public float ObjectScaleBias { get; init; }

    /// <summary>
    /// Gets a blend from smooth modules to fitted structural kits.
    /// </summary>
    public float StructureComplexity { get; init; }

    /// <summary>
    /// Gets a blend from open to contained structures.
    /// </summary>
    public float StructureContainment { get; init; }

    /// <summary>
    /// Gets the structure landmark evidence tendency.
    /// </summary>
    public float StructureVisibility { get; init; }

    /// <summary>
    /// Gets a blend from asteroid belts to nearby planets.
    /// </summary>
    public float ZonePlanetCloseness { get; init; }

    /// <summary>
    /// Gets an addition to authored settlement diameter.
    /// </summary>
    public float SettlementScale { get; init; }

    /// <summary>
    /// Gets the multiplier on authored settlement count averages.
    /// </summary>
    public float HoldingPopulation { get; init; }

    /// <summary>
    /// Gets a blend from ordered bearings to active faction contact.
    /// </summary>
    public float FactionChaos { get; init; }

    /// <summary>
    /// Gets role-specific faction action weights.
    /// </summary>
    public SystemRoleActionResponse[] ActionResponses { get; init; } = [];
}

/// <summary>
/// Action profile weight used by a system role.
/// </summary>
public sealed class SystemRoleActionResponse
{
    /// <summary>
    /// Gets the referenced faction action profile identifier.
    /// </summary>
    public string ProfileId { get; init; } = "";

    /// <summary>
    /// Gets the role-specific multiplier.
    /// </summary>
    public float Weight { get; init; } = 1.0f;
}

/// <summary>
/// Ordered civilization templates for classified habitable systems.
/// </summary>
public sealed class CivilizationCatalogDefinition
{
    /// <summary>
    /// Gets civilization templates in stable order.
    /// </summary>
    public CivilizationDefinition[] Civilizations { get; init; } = [];
}

/// <summary>
/// Report visibility, collapse risk, design idiom, and evidence bias for a civilization.
/// </summary>
public sealed class CivilizationDefinition
{
    /// <summary>
    /// Gets the stable civilization identifier.
    /// </summary>
    public string Id { get; init; } = "";

    /// <summary>
    /// Gets the localization key for the civilization label.
    /// </summary>
    public string LabelKey { get; init; } = "";

    /// <summary>
    /// Gets the localization key for the short civilization description.
    /// </summary>
    public string DescriptionKey { get; init; } = "";

    /// <summary>
    /// Gets the localization key for civilization words preserved with evidence.
    /// </summary>
    public string TokenKey { get; init; } = "";

    /// <summary>
    /// Gets the base knowledge axis.
    /// </summary>
    public float Technology { get; init; }

    /// <summary>
    /// Gets the base scope axis.
    /// </summary>
    public float Expedition { get; init; }

    /// <summary>
    /// Gets the base distribution axis.
    /// </summary>
    public float Density { get; init; }

    /// <summary>
    /// Gets the base immaterial structure axis.
    /// </summary>
    public float Immaterial { get; init; }

    /// <summary>
    /// Gets an additional technology offset applied in both directions.
    /// </summary>
    public float TechnologyRange { get; init; }

    /// <summary>
    /// Gets an additional scope offset applied in both directions.
    /// </summary>
    public float ExpeditionRange { get; init; }

    /// <summary>
    /// Gets an additional distribution offset applied in both directions.
    /// </summary>
    public float DensityRange { get; init; }

    /// <summary>
    /// Gets an additional immaterial offset applied in both directions.
    /// </summary>
    public float ImmaterialRange { get; init; }

    /// <summary>
    /// Gets the multiplicative per-holding abandonment probability.
    /// </summary>
    public float AbandonmentBias { get; init; }

    /// <summary>
    /// Gets a blend from restrained to high-energy entities.
    /// </summary>
    public float EntityEnergyBias { get; init; }

    /// <summary>
    /// Gets a blend from opaque to translucent entities.
    /// </summary>
    public float EntityTranslucencyBias { get; init; }

    /// <summary>
    /// Gets a blend from low-complexity to high-complexity entity forms.
    /// </summary>
    public float EntityComplexityBias { get; init; }

    /// <summary>
    /// Gets the entity shape tendency.
    /// </summary>
    public float EntityShapeBias { get; init; }

    /// <summary>
    /// Gets a blend from small to large entity scale.
    /// </summary>
    public float EntityScaleBias { get; init; }

    /// <summary>
    /// Gets an age blend from young to mature civilization structures.
    /// </summary>
    public float StructureAgeBias { get; init; }

    /// <summary>
    /// Gets a blend from open to contained civilization structures.
    /// </summary>
    public float StructureContainmentBias { get; init; }

    /// <summary>
    /// Gets a blend from loose to fitted civilization structures.
    /// </summary>
    public float StructureRelationBias { get; init; }

    /// <summary>
    /// Gets a blend from subtle to conspicuous shown civilization structures.
    /// </summary>
    public float StructureAccentBias { get; init; }

    /// <summary>
    /// Gets a blend from restrained to high-energy shown civilization structures.
    /// </summary>
    public float StructureEnergyBias { get; init; }

    /// <summary>
    /// Gets the visible satisfaction baseline.
    /// </summary>
    public float Contentment { get; init; }

    /// <summary>
    /// Gets the apparent stability baseline.
    /// </summary>
    public float Stability { get; init; }

    /// <summary>
    /// Gets the internal social cohesion baseline.
    /// </summary>
    public float SocialCohesion { get; init; }

    /// <summary>
    /// Gets the authority and obedience baseline.
    /// </summary>
    public float SocialAuthority { get; init; }

    /// <summary>
    /// Gets a blend from orthodox to revolutionary doctrine.
    /// </summary>
    public float DoctrineRadicalism { get; init; }

    /// <summary>
    /// Gets the willingness to cooperate or negotiate.
    /// </summary>
    public float DoctrineCooperation { get; init; }

    /// <summary>
    /// Gets the tendency toward collectivist over individual organization.
    /// </summary>
    public float DoctrineCollectivism { get; init; }

    /// <summary>
    /// Gets a blend from moderate to radical social posture.
    /// </summary>
    public float SocialForce { get; init; }

    /// <summary>
    /// Gets a blend from peaceful to martial culture.
    /// </summary>
    public float Militarism { get; init; }

    /// <summary>
    /// Gets a blend from rational to fanatical doctrine.
    /// </summary>
    public float Fanaticism { get; init; }

    /// <summary>
    /// Gets the willingness to seek power.
    /// </summary>
    public float Ambition { get; init; }

    /// <summary>
    /// Gets the willingness to refrain from force.
    /// </summary>
    public float Restraint { get; init; }

    /// <summary>
    /// Gets the willingness to refuse outside influence.
    /// </summary>
    public float Isolation { get; init; }

    /// <summary>
    /// Gets the baseline tendency to compete with other factions.
    /// </summary>
    public float Competition { get; init; }

    /// <summary>
    /// Gets the baseline tendency to mark territory through presence and influence.
    /// </summary>
    public float Expansion { get; init; }

    /// <summary>
    /// Gets the baseline tendency toward assimilation and uniformity over fracturing.
    /// </summary>
    public float Consolidation { get; init; }

    /// <summary>
    /// Gets the baseline tendency toward fracturing and pressure over stabilization.
    /// </summary>
    public float Destabilization { get; init; }

    /// <summary>
    /// Gets civilization-specific multipliers on non-expansion faction actions.
    /// </summary>
    public CivilizationActionResponse[] ActionResponses { get; init; } = [];
}

/// <summary>
/// Action profile multiplier preserved by a civilization identity.
/// </summary>
public sealed class CivilizationActionResponse
{
    /// <summary>
    /// Gets the referenced faction action profile identifier.
    /// </summary>
    public string ProfileId { get; init; } = "";

    /// <summary>
    /// Gets the civilization-specific multiplier.
    /// </summary>
    public float Weight { get; init; } = 1.0f;
}
