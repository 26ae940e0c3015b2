using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// Scaled or unscaled 3-component position/vector for kit data.
    /// </summary>
    public sealed class PositionDefinition
    {
        /// <summary>
        /// Unset components read as zero, so an omitted position is the origin.
        /// </summary>
        [JsonPropertyName("x")]
        public float X { get; set; } = 0.0f;

        [JsonPropertyName("y")]
        public float Y { get; set; } = 0.0f;

        [JsonPropertyName("z")]
        public float Z { get; set; } = 0.0f;
    }
}
