/*
 * Holds the settings for mounts and muzzle bays drawn on battle models, and checks them in
 * Validate. Most values are required and set once through init properties over readonly fields.
 * The shield module list, shield inset and three elevation angles instead have defaults and public
 * setters, so they can be left out or changed later. Validate passes every one of the 28 settings,
 * with its bounds, the caller's source and a dotted "mounts." key, to a BattleEffectRules helper;
 * module and texture ids also go with the ContentCatalog.
 */
namespace Game.Content;

/// <summary>Visible mounts and muzzle bays layered on battle models.</summary>
public sealed record BattleEffectMountsDefinition
{
    /// <summary>
    /// Record equality compares these arrays by reference, so two definitions with equal module id
    /// contents but separate arrays are not equal.
    /// </summary>
    private readonly string[] _turretModuleIds;
    private readonly string[] _guardModuleIds;
    private readonly string[] _broadsideModuleIds;
    private readonly string[] _foreModuleIds;
    private readonly string[] _launcherModuleIds;
    /// <summary>
    /// Defaults to an empty list so a definition without shields still has a list to validate;
    /// Validate passes 0 for this list where the other five lists pass 1.
    /// </summary>
    private string[] _shieldModuleIds = Array.Empty<string>();
    private readonly FloatRangeDefinition _turretScale;
    private readonly FloatRangeDefinition _guardScale;
    private readonly FloatRangeDefinition _broadsideScale;
    private readonly FloatRangeDefinition _foreScale;
    private readonly FloatRangeDefinition _shieldScale;
    private readonly FloatRangeDefinition _kitScale;
    private readonly FloatRangeDefinition _turnDegreesPerSecond;
    private readonly float _traverseDegrees;
    private readonly float _inset;
    /// <summary>
    /// These defaults sit inside the bounds Validate checks: shield inset 0.6 is within 0 to 0.95,
    /// and 80, 15 and 25 degrees are within 0 to 90.
    /// </summary>
    private float _shieldInset = 0.6f;
    private float _turretElevationDegrees = 80f;
    private float _turretDepressionDegrees = 15f;
    private float _fixedElevationDegrees = 25f;
    private readonly float _minimumPixels;
    private readonly float _wreckBrightness;
    private readonly float _wreckTiltDegrees;
    private readonly float _stoppedFlickerHertz;
    private readonly float _stoppedBrightness;
    private readonly string _bayTextureId;
    private readonly ColorDefinition _bayColor;
    private readonly float _baySize;
    private readonly float _bayOpacity;
    /// <summary>
    /// Required init-only properties must be set in the object initializer and cannot change
    /// afterward; with-expressions produce a changed copy instead.
    /// </summary>
    public required string[] TurretModuleIds { get => _turretModuleIds; init => _turretModuleIds = value; }
    public required string[] GuardModuleIds { get => _guardModuleIds; init => _guardModuleIds = value; }
    public required string[] BroadsideModuleIds { get => _broadsideModuleIds; init => _broadsideModuleIds = value; }
    public required string[] ForeModuleIds { get => _foreModuleIds; init => _foreModuleIds = value; }
    public required string[] LauncherModuleIds { get => _launcherModuleIds; init => _launcherModuleIds = value; }
    /// <summary>
    /// This one and the four float properties below use set, not init, so unlike the required
    /// values they can be reassigned after construction, including after Validate has run.
    /// </summary>
    public string[] ShieldModuleIds { get => _shieldModuleIds; set => _shieldModuleIds = value; }
    public required FloatRangeDefinition TurretScale { get => _turretScale; init => _turretScale = value; }
    public required FloatRangeDefinition GuardScale { get => _guardScale; init => _guardScale = value; }
    public required FloatRangeDefinition BroadsideScale { get => _broadsideScale; init => _broadsideScale = value; }
    public required FloatRangeDefinition ForeScale { get => _foreScale; init => _foreScale = value; }
    public required FloatRangeDefinition ShieldScale { get => _shieldScale; init => _shieldScale = value; }
    public required FloatRangeDefinition KitScale { get => _kitScale; init => _kitScale = value; }
    public required FloatRangeDefinition TurnDegreesPerSecond { get => _turnDegreesPerSecond; init => _turnDegreesPerSecond = value; }
    public required float TraverseDegrees { get => _traverseDegrees; init => _traverseDegrees = value; }
    public required float Inset { get => _inset; init => _inset = value; }
    public float ShieldInset { get => _shieldInset; set => _shieldInset = value; }
    public float TurretElevationDegrees { get => _turretElevationDegrees; set => _turretElevationDegrees = value; }
    public float TurretDepressionDegrees { get => _turretDepressionDegrees; set => _turretDepressionDegrees = value; }
    public float FixedElevationDegrees { get => _fixedElevationDegrees; set => _fixedElevationDegrees = value; }
    public required float MinimumPixels { get => _minimumPixels; init => _minimumPixels = value; }
    public required float WreckBrightness { get => _wreckBrightness; init => _wreckBrightness = value; }
    public required float WreckTiltDegrees { get => _wreckTiltDegrees; init => _wreckTiltDegrees = value; }
    public required float StoppedFlickerHertz { get => _stoppedFlickerHertz; init => _stoppedFlickerHertz = value; }
    public required float StoppedBrightness { get => _stoppedBrightness; init => _stoppedBrightness = value; }
    public required string BayTextureId { get => _bayTextureId; init => _bayTextureId = value; }
    public required ColorDefinition BayColor { get => _bayColor; init => _bayColor = value; }
    public required float BaySize { get => _baySize; init => _baySize = value; }
    public required float BayOpacity { get => _bayOpacity; init => _bayOpacity = value; }
    /// <summary>
    /// Runs the checks in declaration order; source and the dotted key are passed along with each
    /// value so that any report can name where the value came from.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // Module lists are checked against the catalog, and all but the shield list pass 1 as the
        // third argument.
        BattleEffectRules.Modules(content, TurretModuleIds, 1, source, "mounts.turretModuleIds");
        BattleEffectRules.Modules(content, GuardModuleIds, 1, source, "mounts.guardModuleIds");
        BattleEffectRules.Modules(content, BroadsideModuleIds, 1, source, "mounts.broadsideModuleIds");
        BattleEffectRules.Modules(content, ForeModuleIds, 1, source, "mounts.foreModuleIds");
        BattleEffectRules.Modules(content, LauncherModuleIds, 1, source, "mounts.launcherModuleIds");
        BattleEffectRules.Modules(content, ShieldModuleIds, 0, source, "mounts.shieldModuleIds");
        // The five mount scale ranges share the bounds 0.002 to 0.4, while the kit scale below
        // uses 0.25 to 4.
        BattleEffectRules.Range(TurretScale, 0.002f, 0.4f, source, "mounts.turretScale");
        BattleEffectRules.Range(GuardScale, 0.002f, 0.4f, source, "mounts.guardScale");
        BattleEffectRules.Range(BroadsideScale, 0.002f, 0.4f, source, "mounts.broadsideScale");
        BattleEffectRules.Range(ForeScale, 0.002f, 0.4f, source, "mounts.foreScale");
        BattleEffectRules.Range(ShieldScale, 0.002f, 0.4f, source, "mounts.shieldScale");
        BattleEffectRules.Range(KitScale, 0.25f, 4f, source, "mounts.kitScale");
        // Turn rate is a range bounded between 1 and 720 degrees per second.
        BattleEffectRules.Range(TurnDegreesPerSecond, 1f, 720f, source, "mounts.turnDegreesPerSecond");
        // Single values go through Number with inclusive-looking low and high bounds, for example
        // traverse between 0 and 180 degrees.
        BattleEffectRules.Number(TraverseDegrees, 0f, 180f, source, "mounts.traverseDegrees");
        BattleEffectRules.Number(Inset, 0f, 0.9f, source, "mounts.inset");
        BattleEffectRules.Number(ShieldInset, 0f, 0.95f, source, "mounts.shieldInset");
        BattleEffectRules.Number(TurretElevationDegrees, 0f, 90f, source, "mounts.turretElevationDegrees");
        BattleEffectRules.Number(TurretDepressionDegrees, 0f, 90f, source, "mounts.turretDepressionDegrees");
        BattleEffectRules.Number(FixedElevationDegrees, 0f, 90f, source, "mounts.fixedElevationDegrees");
        // Minimum pixels has a lower bound of 1 rather than 0.
        BattleEffectRules.Number(MinimumPixels, 1f, 4096f, source, "mounts.minimumPixels");
        BattleEffectRules.Number(WreckBrightness, 0f, 1f, source, "mounts.wreckBrightness");
        BattleEffectRules.Number(WreckTiltDegrees, 0f, 90f, source, "mounts.wreckTiltDegrees");
        // Flicker rate has a lower bound of 0.1 hertz, so it cannot be 0.
        BattleEffectRules.Number(StoppedFlickerHertz, 0.1f, 30f, source, "mounts.stoppedFlickerHertz");
        BattleEffectRules.Number(StoppedBrightness, 0f, 1f, source, "mounts.stoppedBrightness");
        // The bay texture id is checked against the catalog, like the module lists.
        BattleEffectRules.Texture(content, BayTextureId, source, "mounts.bayTextureId");
        BattleEffectRules.Color(BayColor, 8f, source, "mounts.bayColor");
        BattleEffectRules.Number(BaySize, 0.001f, 0.5f, source, "mounts.baySize");
        BattleEffectRules.Number(BayOpacity, 0f, 1f, source, "mounts.bayOpacity");
    }
}
