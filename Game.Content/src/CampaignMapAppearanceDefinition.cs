namespace Game.Content;

/// <summary>Represents the checked-in appearance and traffic tuning for the campaign map renderer and map-scale traffic simulation.</summary>
public sealed record CampaignMapAppearanceDefinition
{
    /// <summary>Initializes a new instance of the <see cref="CampaignMapAppearanceDefinition"/> class.</summary>
    public CampaignMapAppearanceDefinition()
    {
        // Political is the only nested definition given a default here; StarCorona, ModelLighting,
        // Galaxy, NebulaGas and ColorGrade stay null unless content sets them, so readers of those
        // members must handle null.
        this.Political = new CampaignPoliticalAppearanceDefinition();
        this.ColorGradeStrength = 1.0F;
        this.PlanetRotationSpeed = 0.012F;
        this.MoonRotationSpeed = 0.035F;
        this.MoonOrbitSpeed = 0.018F;
        // TrafficSpeed is in kilometers per simulated second while TradeTrafficSpeed below is in
        // meters per simulated second, so 0.160 and 160.0 describe the same pace in different
        // units.
        this.TrafficSpeed = 0.160F;
        this.TradeTrafficSpeed = 160.0F;
        // As a spread around TradeTrafficSpeed, 0.4 would give speeds from 96 to 224 meters per
        // simulated second if applied as plus or minus 40 percent of 160.
        this.TradeTrafficSpeedVariation = 0.4F;
        // This cap is shared by the whole map, not per wreck.
        this.WreckPieceBudget = 96;
        // Wreckage is fully drawn at 40 pixels and hidden at 2 pixels, so the fully drawn size
        // must stay above the hidden size for the range between them to make sense.
        this.WreckPiecesPixels = 40.0F;
        this.WreckHiddenPixels = 2.0F;
        this.WreckSmokeDetailPixels = 160.0F;
        // 0.600 means smoke from all wrecks together may cover at most 60 percent of the screen.
        this.WreckSmokeScreenShare = 0.600F;
        this.TradeShipMinimumPixels = 8.0F;
        // Ship size follows the length ratio raised to this exponent, so with 0.30 a super-hauler
        // at 950 meters against a 45-meter courier, a ratio of about 21, draws only about 2.5
        // times larger rather than 21 times.
        this.TradeShipSizeExponent = 0.30F;
        this.TradeShipScale = 0.35F;
        this.TradeShipHiddenPixels = 0.8F;
        // Weights 3, 4, 2 and 1 sum to 10, so if classes are picked in proportion to Weight, a
        // courier would come up 3 times in 10 and a super-hauler once in 10; the two largest
        // classes are marked SettlementRunsOnly.
        this.TradeShipClasses = new TradeShipClassDefinition[]
        {
            new TradeShipClassDefinition
            {
                // Ids are plain strings matched elsewhere, so renaming one here changes which
                // class any content referring to the old Id resolves to.
                Id = "courier",
                LengthMeters = 45.0F,
                SpeedFactor = 1.0F,
                Weight = 3,
            },
            new TradeShipClassDefinition
            {
                Id = "freighter",
                LengthMeters = 160.0F,
                SpeedFactor = 0.75F,
                Weight = 4,
            },
            new TradeShipClassDefinition
            {
                Id = "bulk-hauler",
                LengthMeters = 420.0F,
                SpeedFactor = 0.50F,
                Weight = 2,
                SettlementRunsOnly = true,
            },
            new TradeShipClassDefinition
            {
                Id = "super-hauler",
                LengthMeters = 950.0F,
                SpeedFactor = 0.30F,
                Weight = 1,
                SettlementRunsOnly = true,
            },
        };
        this.TradeIncomeStep = 150.0F;
        // With 0.300 and a route fielding 4 settlement ships, at most 1.2 of them, so 1 in whole
        // ships, may carry free supply goods.
        this.SupplyRunShare = 0.300F;
        // The per-route baselines of 1 supply ship and 2 trade ships stay within these maxima of 2
        // and 4; keep each PerRoute value no larger than its Maximum.
        this.SupplyShipsMaximum = 2;
        this.TradeShipsMaximum = 4;
        this.SupplyShipsPerRoute = 1;
        this.TradeShipsPerRoute = 2;
        this.DetailDistance = 6500.0F;
        // The label radii grow from capitals at 16 to settlements at 26 to minor names at 40, so
        // more important names appear first as the camera pulls back.
        this.CapitalLabelRadiusPixels = 16.0F;
        this.SettlementLabelRadiusPixels = 26.0F;
        this.MinorLabelRadiusPixels = 40.0F;
        // This value is written as a whole number but the property is a float.
        this.SettlementInfoRadiusPixels = 40;
        // More segments give a smoother route overview at the cost of more vertices; 64 segments
        // make each one span 5.625 degrees of a full circle.
        this.OrbitSegments = 64;
        this.OrbitLinePixels = 0.8F;
        this.OrbitColor = new ColorDefinition(0.18F, 0.30F, 0.36F);
        this.OrbitOpacity = 0.400F;
        // Selection brightens more than hover, 1.18 against 1.10, so a selected model still stands
        // out while the cursor is over another one.
        this.SelectedModelBrightness = 1.18F;
        this.HoveredModelBrightness = 1.10F;
        this.MaximumProductionActivity = 1.0F;
        // An inactive facility keeps 12 percent of its full-production glow, so at
        // MaximumProductionActivity of 1.0 its glow drops to 0.12 rather than to zero.
        this.InactiveProductionEmissionFraction = 0.12F;
        this.SelectionColor = new ColorDefinition(0.65F, 0.82F, 0.88F);
        this.SelectionOpacity = 0.75F;
        this.SelectionPaddingPixels = 6.0F;
        this.SelectionCornerPixels = 14.0F;
        this.SelectionLinePixels = 1.4F;
        // A selected province's tint at 0.08 is a little over twice the resting 0.035, and both
        // stay faint so the map beneath remains readable.
        this.ProvinceFillOpacity = 0.035F;
        this.SelectedProvinceFillOpacity = 0.08F;
    }

    /// <summary>
    /// Copy-inits the original instance.
    /// </summary>
    /// <param name="original">
    /// The original.
    /// </param>
    private CampaignMapAppearanceDefinition(CampaignMapAppearanceDefinition original)
    {
        // The copy shares references rather than cloning them: Political, the nested definitions
        // and the TradeShipClasses array are the same objects as in the original, so mutating one
        // of them through a copy changes the original too.
        this.Political = original.Political;
        this.StarCorona = original.StarCorona;
        this.ModelLighting = original.ModelLighting;
        this.Galaxy = original.Galaxy;
        this.NebulaGas = original.NebulaGas;
        this.ColorGrade = original.ColorGrade;
        this.ColorGradeStrength = original.ColorGradeStrength;
        this.PlanetRotationSpeed = original.PlanetRotationSpeed;
        this.MoonRotationSpeed = original.MoonRotationSpeed;
        this.MoonOrbitSpeed = original.MoonOrbitSpeed;
        this.TrafficSpeed = original.TrafficSpeed;
        this.TradeTrafficSpeed = original.TradeTrafficSpeed;
        this.TradeTrafficSpeedVariation = original.TradeTrafficSpeedVariation;
        this.WreckPieceBudget = original.WreckPieceBudget;
        this.WreckPiecesPixels = original.WreckPiecesPixels;
        this.WreckHiddenPixels = original.WreckHiddenPixels;
        this.WreckSmokeDetailPixels = original.WreckSmokeDetailPixels;
        this.WreckSmokeScreenShare = original.WreckSmokeScreenShare;
        this.TradeShipMinimumPixels = original.TradeShipMinimumPixels;
        this.TradeShipSizeExponent = original.TradeShipSizeExponent;
        this.TradeShipScale = original.TradeShipScale;
        this.TradeShipHiddenPixels = original.TradeShipHiddenPixels;
        // Only the array reference is copied, so both records see the same
        // TradeShipClassDefinition elements, and record equality compares this array by reference,
        // not by contents.
        this.TradeShipClasses = original.TradeShipClasses;
        this.TradeIncomeStep = original.TradeIncomeStep;
        this.SupplyRunShare = original.SupplyRunShare;
        this.SupplyShipsMaximum = original.SupplyShipsMaximum;
        this.TradeShipsMaximum = original.TradeShipsMaximum;
        this.SupplyShipsPerRoute = original.SupplyShipsPerRoute;
        this.TradeShipsPerRoute = original.TradeShipsPerRoute;
        this.DetailDistance = original.DetailDistance;
        this.CapitalLabelRadiusPixels = original.CapitalLabelRadiusPixels;
        this.SettlementLabelRadiusPixels = original.SettlementLabelRadiusPixels;
        this.MinorLabelRadiusPixels = original.MinorLabelRadiusPixels;
        this.SettlementInfoRadiusPixels = original.SettlementInfoRadiusPixels;
        this.OrbitSegments = original.OrbitSegments;
        this.OrbitLinePixels = original.OrbitLinePixels;
        this.OrbitColor = original.OrbitColor;
        this.OrbitOpacity = original.OrbitOpacity;
        this.SelectedModelBrightness = original.SelectedModelBrightness;
        this.HoveredModelBrightness = original.HoveredModelBrightness;
        this.MaximumProductionActivity = original.MaximumProductionActivity;
        this.InactiveProductionEmissionFraction = original.InactiveProductionEmissionFraction;
        this.SelectionColor = original.SelectionColor;
        this.SelectionOpacity = original.SelectionOpacity;
        this.SelectionPaddingPixels = original.SelectionPaddingPixels;
        this.SelectionCornerPixels = original.SelectionCornerPixels;
        this.SelectionLinePixels = original.SelectionLinePixels;
        this.ProvinceFillOpacity = original.ProvinceFillOpacity;
        this.SelectedProvinceFillOpacity = original.SelectedProvinceFillOpacity;
    }

    /// <summary>Gets the six political-country button and overlay colors, including the explicit no-owner color.</summary>
    public CampaignPoliticalAppearanceDefinition? Political { get; set; }

    /// <summary>Gets the star-corona appearance.</summary>
    public StarCoronaDefinition? StarCorona { get; init; }

    /// <summary>Gets the model lighting appearance.</summary>
    public ModelLightingDefinition? ModelLighting { get; init; }

    /// <summary>Gets the sky and galaxy appearance.</summary>
    public SkyGalaxyDefinition? Galaxy { get; init; }

    /// <summary>Gets the nebula-gas appearance.</summary>
    public NebulaGasDefinition? NebulaGas { get; init; }

    /// <summary>Gets the whole-frame color-grade effect, or an empty string to disable it.</summary>
    public string? ColorGrade { get; init; }

    /// <summary>Gets how strongly the color grade affects the rendered frame.</summary>
    public float ColorGradeStrength { get; set; }

    /// <summary>Gets how fast each planet turns on its own axis, in radians per simulated second.</summary>
    public float PlanetRotationSpeed { get; set; }

    /// <summary>Gets how fast each moon turns on its own axis, in radians per simulated second.</summary>
    public float MoonRotationSpeed { get; set; }

    /// <summary>Gets how fast each moon circles its planet, in radians per simulated second.</summary>
    public float MoonOrbitSpeed { get; set; }

    /// <summary>Gets the authored top speed of a map-scale traffic ship, in kilometers per simulated second.</summary>
    public float TrafficSpeed { get; set; }

    /// <summary>Gets the authored top speed of a settlement supply or trade ship, in meters per simulated second.</summary>
    public float TradeTrafficSpeed { get; set; }

    /// <summary>Gets how much each trade ship varies around <see cref="TradeTrafficSpeed"/>.</summary>
    public float TradeTrafficSpeedVariation { get; set; }

    /// <summary>Gets the most persistent wreckage pieces the whole map may keep alive at once.</summary>
    public int WreckPieceBudget { get; set; }

    /// <summary>Gets the on-screen size at which wreckage pieces are fully drawn.</summary>
    public float WreckPiecesPixels { get; set; }

    /// <summary>Gets the smallest on-screen size at which wreckage pieces disappear.</summary>
    public float WreckHiddenPixels { get; set; }

    /// <summary>Gets the on-screen size at which a burning wreck's smoke stops fading toward a single overview cloud.</summary>
    public float WreckSmokeDetailPixels { get; set; }

    /// <summary>Gets the greatest share of the screen one map's smoke may cover, shared among all wrecks over it.</summary>
    public float WreckSmokeScreenShare { get; set; }

    /// <summary>Gets the on-screen size at which the largest traffic ship is reached.</summary>
    public float TradeShipMinimumPixels { get; set; }

    /// <summary>Gets how steeply ship size scales with the square root of its length ratio.</summary>
    public float TradeShipSizeExponent { get; set; }

    /// <summary>Gets a visual-only global size scale for authored settlement ships.</summary>
    public float TradeShipScale { get; set; }

    /// <summary>Gets the overview screen width below which an authored settlement ship stops being drawn.</summary>
    public float TradeShipHiddenPixels { get; set; }

    /// <summary>Gets the schema-checked settlement ship classes.</summary>
    public TradeShipClassDefinition[]? TradeShipClasses { get; set; }

    /// <summary>Gets the income change represented by one settlement ship class size step.</summary>
    public float TradeIncomeStep { get; set; }

    /// <summary>Gets the largest share of a route's settlement ships allowed to carry free supply goods.</summary>
    public float SupplyRunShare { get; set; }

    /// <summary>Gets the most free supply ships one route may field.</summary>
    public int SupplyShipsMaximum { get; set; }

    /// <summary>Gets the most paid Supply-and-Demand traffic ships one route may field.</summary>
    public int TradeShipsMaximum { get; set; }

    /// <summary>
    /// Gets the number of free supply ships that always fly without the demand trigger.
    /// </summary>
    public int SupplyShipsPerRoute { get; set; }

    /// <summary>
    /// Gets the number of paid Supply-and-Demand market ships that always fly without trigger supervision.
    /// </summary>
    public int TradeShipsPerRoute { get; set; }

    /// <summary>Gets the camera distance at which model settlements and traffic ships switch to their closer representation.</summary>
    public float DetailDistance { get; set; }

    /// <summary>Gets the on-screen width a largest-tier name needs before it is drawn.</summary>
    public float CapitalLabelRadiusPixels { get; set; }

    /// <summary>Gets the on-screen width a regular-settlement name needs before it is drawn.</summary>
    public float SettlementLabelRadiusPixels { get; set; }

    /// <summary>Gets the on-screen width a minor-settlement name needs before it is drawn.</summary>
    public float MinorLabelRadiusPixels { get; set; }

    /// <summary>Gets the on-screen width below which a facility strip reduces to a market signal.</summary>
    public float SettlementInfoRadiusPixels { get; set; }

    /// <summary>Gets the number of straight segments in each route overview.</summary>
    public int OrbitSegments { get; set; }

    /// <summary>Gets the route overview's on-screen line width, in device-independent pixels.</summary>
    public float OrbitLinePixels { get; set; }

    /// <summary>Gets the route overview's color.</summary>
    public ColorDefinition OrbitColor { get; set; }

    /// <summary>Gets the route overview's opacity.</summary>
    public float OrbitOpacity { get; set; }

    /// <summary>Gets the multiplier applied to a model settlement while it is selected.</summary>
    public float SelectedModelBrightness { get; set; }

    /// <summary>Gets the multiplier applied to a model settlement while the cursor is over it.</summary>
    public float HoveredModelBrightness { get; set; }

    /// <summary>Gets the production activity value that produces the brightest facility glow.</summary>
    public float MaximumProductionActivity { get; set; }

    /// <summary>Gets the residual fraction of a planned-down facility's full-production glow.</summary>
    public float InactiveProductionEmissionFraction { get; set; }

    /// <summary>Gets the selected or keyboard-focused map object's corner-indicator color.</summary>
    public ColorDefinition SelectionColor { get; set; }

    /// <summary>Gets the focus indicator's opacity.</summary>
    public float SelectionOpacity { get; set; }

    /// <summary>Gets the focus indicator's gap outside its subject, in device-independent pixels.</summary>
    public float SelectionPaddingPixels { get; set; }

    /// <summary>Gets the combined length of each of the indicator's four corner marks.</summary>
    public float SelectionCornerPixels { get; set; }

    /// <summary>Gets the focus indicator's line width.</summary>
    public float SelectionLinePixels { get; set; }

    /// <summary>Gets the resting transparency of one explored province's occupying treaty-nation tint.</summary>
    public float ProvinceFillOpacity { get; set; }

    /// <summary>Gets the transparency of a selected province's occupying treaty-nation tint.</summary>
    public float SelectedProvinceFillOpacity { get; set; }

}
