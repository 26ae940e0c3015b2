/*
 * Describes a player-made faction as a record: schema version, identity, campaign, doctrine and
 * trait choices, seeds, ship designs, colours and heraldry.
 */
namespace Game.Content;

public sealed record CustomFactionDefinition
{
    /// <summary>
    /// A compile-time constant, separate from the per-instance SchemaVersion, so a stored
    /// definition may carry a different number.
    /// </summary>
    public const int CurrentSchemaVersion = 4;
    public required int SchemaVersion { get; init; }
    public required string Id { get; init; }
    public required string Name { get; init; }
    public required string Description { get; init; }
    public required string CampaignId { get; init; }
    public required string CivilDoctrineId { get; init; }
    public required string NavalDoctrineId { get; init; }
    public required string TraitId { get; init; }
    /// <summary>
    /// These four members are optional and take their type's default when omitted at
    /// initialization.
    /// </summary>
    public string GovernmentFormId { get; init; }
    public EthicPositions Ethics { get; init; }
    public string CivicId { get; init; }
    public string OriginId { get; init; }
    public required int FactionSeed { get; init; }
    public required ShipDesignChoice[] ShipDesigns { get; init; }
    public required int ShipDesignSeed { get; init; }
    public required ColorDefinition Color { get; init; }
    public required ColorDefinition MetalColor { get; init; }
    public required ColorDefinition DetailColor { get; init; }
    public required FactionHeraldryDefinition Heraldry { get; init; }
}
