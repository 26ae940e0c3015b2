using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// The rules for generated system features and regional landmarks.
    /// </summary>
    public sealed record CampaignPlacesDefinition
    {
        /// <summary>
        /// Relative odds for each feature count a system can get, with index as the count. The
        /// defaults add to 100, so two features come up 22 percent of the time.
        /// </summary>
        public int[] FeatureCountWeights { get; set; } = [30, 40, 22, 8];

        public int NeighbourCount { get; set; } = 3;

        /// <summary>
        /// Each landmark covers between 5 and 7 systems by default.
        /// </summary>
        public IntRangeDefinition SystemsPerLandmark { get; set; } = new(5, 7);

        public float LandmarkSpacing { get; set; } = 4000.0f;

        public float LandmarkStartDistance { get; set; } = 3000.0f;
    }
}
