namespace Game.Content;

/// <summary>Visible mounts and muzzle bays layered on battle models.</summary>
public sealed record BattleEffectMountsDefinition
{
    private readonly string[] TURRET;
    private readonly string[] GUARD;
    private readonly string[] BROADSIDE;
    private readonly string[] FORE;
    private readonly string[] LAUNCHER;
    /// <summary>
    /// Starts empty rather than null, so a definition that omits shields still hands Validate an
    /// array.
    /// </summary>
    private string[] SHIELD = Array.Empty<string>();
    private readonly FloatRangeDefinition TURRETSCALE;
    private readonly FloatRangeDefinition GUARDSCALE;
    private readonly FloatRangeDefinition BROADSIDESCALE;
    private readonly FloatRangeDefinition FORESCALE;
    private readonly FloatRangeDefinition SHIELDSCALE;
    private readonly FloatRangeDefinition KITSCALE;
    private readonly FloatRangeDefinition TURNS;
    private readonly float TRAVERSE;
    private readonly float INSET;
    /// <summary>
    /// These defaults apply when the data omits the value, and each sits inside its checked range:
    /// shield inset 0.6 within 0 to 0.95, and angles 80, 15 and 25 within 0 to 90.
    /// </summary>
    private float SHIELDINSET = 0.6f;
    private float TURRETELEVATION = 80f;
    private float TURRETDEPRESSION = 15f;
    private float FIXEDELEVATION = 25f;
    private readonly float MINIMUM;
    private readonly float WRECKBRIGHTNESS;
    private readonly float WRECKTILT;
    private readonly float FLICKERHERTZ;
    private readonly float STOPPEDBRIGHTNESS;
    private readonly string BAYTEXTURE;
    private readonly ColorDefinition BAYCOLOR;
    private readonly float BAYSIZE;
    private readonly float BAYOPACITY;
    public required string[] TurretModuleIds { get => TURRET; init => TURRET = value; }
    public required string[] GuardModuleIds { get => GUARD; init => GUARD = value; }
    public required string[] BroadsideModuleIds { get => BROADSIDE; init => BROADSIDE = value; }
    public required string[] ForeModuleIds { get => FORE; init => FORE = value; }
    public required string[] LauncherModuleIds { get => LAUNCHER; init => LAUNCHER = value; }
    /// <summary>
    /// Unlike the required lists, this and the four angle and inset properties below have public
    /// setters. They can change after loading, so a value is only checked if Validate runs again
    /// afterwards.
    /// </summary>
    public string[] ShieldModuleIds { get => SHIELD; set => SHIELD = value; }
    public required FloatRangeDefinition TurretScale { get => TURRETSCALE; init => TURRETSCALE = value; }
    public required FloatRangeDefinition GuardScale { get => GUARDSCALE; init => GUARDSCALE = value; }
    public required FloatRangeDefinition BroadsideScale { get => BROADSIDESCALE; init => BROADSIDESCALE = value; }
    public required FloatRangeDefinition ForeScale { get => FORESCALE; init => FORESCALE = value; }
    public required FloatRangeDefinition ShieldScale { get => SHIELDSCALE; init => SHIELDSCALE = value; }
    public required FloatRangeDefinition KitScale { get => KITSCALE; init => KITSCALE = value; }
    public required FloatRangeDefinition TurnDegreesPerSecond { get => TURNS; init => TURNS = value; }
    public required float TraverseDegrees { get => TRAVERSE; init => TRAVERSE = value; }
    public required float Inset { get => INSET; init => INSET = value; }
    public float ShieldInset { get => SHIELDINSET; set => SHIELDINSET = value; }
    public float TurretElevationDegrees { get => TURRETELEVATION; set => TURRETELEVATION = value; }
    public float TurretDepressionDegrees { get => TURRETDEPRESSION; set => TURRETDEPRESSION = value; }
    public float FixedElevationDegrees { get => FIXEDELEVATION; set => FIXEDELEVATION = value; }
    public required float MinimumPixels { get => MINIMUM; init => MINIMUM = value; }
    public required float WreckBrightness { get => WRECKBRIGHTNESS; init => WRECKBRIGHTNESS = value; }
    public required float WreckTiltDegrees { get => WRECKTILT; init => WRECKTILT = value; }
    public required float StoppedFlickerHertz { get => FLICKERHERTZ; init => FLICKERHERTZ = value; }
    public required float StoppedBrightness { get => STOPPEDBRIGHTNESS; init => STOPPEDBRIGHTNESS = value; }
    public required string BayTextureId { get => BAYTEXTURE; init => BAYTEXTURE = value; }
    public required ColorDefinition BayColor { get => BAYCOLOR; init => BAYCOLOR = value; }
    public required float BaySize { get => BAYSIZE; init => BAYSIZE = value; }
    public required float BayOpacity { get => BAYOPACITY; init => BAYOPACITY = value; }
    /// <summary>
    /// Checks every field against fixed bounds and known content, with source and the dotted key
    /// naming where a bad value came from.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        BattleEffectRules.Modules(content, TurretModuleIds, 1, source, "mounts.turretModuleIds");
        BattleEffectRules.Modules(content, GuardModuleIds, 1, source, "mounts.guardModuleIds");
        BattleEffectRules.Modules(content, BroadsideModuleIds, 1, source, "mounts.broadsideModuleIds");
        BattleEffectRules.Modules(content, ForeModuleIds, 1, source, "mounts.foreModuleIds");
        BattleEffectRules.Modules(content, LauncherModuleIds, 1, source, "mounts.launcherModuleIds");
        // The shield list is the only module list passed 0 here, matching its empty default; the
        // other five lists are passed 1.
        BattleEffectRules.Modules(content, ShieldModuleIds, 0, source, "mounts.shieldModuleIds");
        BattleEffectRules.Range(TurretScale, 0.002f, 0.4f, source, "mounts.turretScale");
        BattleEffectRules.Range(GuardScale, 0.002f, 0.4f, source, "mounts.guardScale");
        BattleEffectRules.Range(BroadsideScale, 0.002f, 0.4f, source, "mounts.broadsideScale");
        BattleEffectRules.Range(ForeScale, 0.002f, 0.4f, source, "mounts.foreScale");
        BattleEffectRules.Range(ShieldScale, 0.002f, 0.4f, source, "mounts.shieldScale");
        // Kit scale uses a much wider band, 0.25 to 4, than the per-mount scales, which run from
        // 0.002 to 0.4.
        BattleEffectRules.Range(KitScale, 0.25f, 4f, source, "mounts.kitScale");
        BattleEffectRules.Range(TurnDegreesPerSecond, 1f, 720f, source, "mounts.turnDegreesPerSecond");
        BattleEffectRules.Number(TraverseDegrees, 0f, 180f, source, "mounts.traverseDegrees");
        BattleEffectRules.Number(Inset, 0f, 0.9f, source, "mounts.inset");
        // Shield inset may go up to 0.95, higher than the 0.9 allowed for Inset.
        BattleEffectRules.Number(ShieldInset, 0f, 0.95f, source, "mounts.shieldInset");
        BattleEffectRules.Number(TurretElevationDegrees, 0f, 90f, source, "mounts.turretElevationDegrees");
        BattleEffectRules.Number(TurretDepressionDegrees, 0f, 90f, source, "mounts.turretDepressionDegrees");
        BattleEffectRules.Number(FixedElevationDegrees, 0f, 90f, source, "mounts.fixedElevationDegrees");
        BattleEffectRules.Number(MinimumPixels, 1f, 4096f, source, "mounts.minimumPixels");
        BattleEffectRules.Number(WreckBrightness, 0f, 1f, source, "mounts.wreckBrightness");
        BattleEffectRules.Number(WreckTiltDegrees, 0f, 90f, source, "mounts.wreckTiltDegrees");
        // The lower bound of 0.1 keeps the stopped flicker rate above zero, unlike the brightness
        // values, which may be 0.
        BattleEffectRules.Number(StoppedFlickerHertz, 0.1f, 30f, source, "mounts.stoppedFlickerHertz");
        BattleEffectRules.Number(StoppedBrightness, 0f, 1f, source, "mounts.stoppedBrightness");
        BattleEffectRules.Texture(content, BayTextureId, source, "mounts.bayTextureId");
        // The bay color is checked with the limit 8 rather than a 0 to 1 range.
        BattleEffectRules.Color(BayColor, 8f, source, "mounts.bayColor");
        BattleEffectRules.Number(BaySize, 0.001f, 0.5f, source, "mounts.baySize");
        BattleEffectRules.Number(BayOpacity, 0f, 1f, source, "mounts.bayOpacity");
    }
}
