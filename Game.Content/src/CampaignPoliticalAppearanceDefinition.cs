/*
 * Holds the tunable numbers for campaign-map political ownership tints as settable float
 * properties, each with a default value; as a record, two instances are equal when all their
 * values match.
 */
using Engine.Files;
using Engine;

namespace Game.Content
{
    /// <summary>Data-driven visual tuning for campaign-map political ownership tints.</summary>
    public sealed record CampaignPoliticalAppearanceDefinition
    {
        /// <summary>
        /// Opacities are plain floats with no clamping, and every default opacity here lies between
        /// 0 and 1.
        /// </summary>
        public float FillOpacity { get; set; } = 0.30f;
        public float FillValue { get; set; } = 0.42f;
        public float BorderOpacity { get; set; } = 0.55f;
        public float BorderPixels { get; set; } = 1.6f;
        public float ProvinceBorderOpacity { get; set; } = 0.22f;
        public float ProvinceBorderPixels { get; set; } = 0.85f;
        public float SelectedProvinceBorderOpacity { get; set; } = 0.65f;
        public float BorderGlowPixels { get; set; } = 3f;
        public float BorderGlowOpacity { get; set; } = 0.08f;
        public float RimPixels { get; set; } = 26f;
        public float InteriorFloor { get; set; } = 0.30f;
        /// <summary>
        /// Hull values are measured in spacings rather than pixels, unlike the border widths above.
        /// </summary>
        public float HullRadiusSpacings { get; set; } = 2.6f;
        public float HullSmoothSpacings { get; set; } = 1.2f;
        public float MapBoundaryPixels { get; set; } = 1.0f;
        public float MapBoundaryOpacity { get; set; } = 0.18f;
        public float MoteDensity { get; set; } = 0.35f;
        public float MoteIntensity { get; set; } = 0.05f;
        public float MoteDriftSpeed { get; set; } = 0.06f;
    }
}
