using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// Inclusive float range — the morph-vector ranges of the generative ship kits.
    /// </summary>
    public sealed class FloatRangeDefinition
    {
        /// <summary>
        /// Both bounds default to 1, so a range missing from the JSON yields a fixed value of 1.
        /// </summary>
        [JsonPropertyName("min")]
        public float Min { get; set; } = 1.0f;

        [JsonPropertyName("max")]
        public float Max { get; set; } = 1.0f;
    }
}
