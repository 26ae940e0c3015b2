/*
 * Carries a quaternion from kit JSON under the keys x, y, z and w.
 */
using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// Quaternion for kit data.
    /// </summary>
    public sealed class QuaternionDefinition
    {
        [JsonPropertyName("x")]
        public float X { get; set; } = 0.0f;

        [JsonPropertyName("y")]
        public float Y { get; set; } = 0.0f;

        [JsonPropertyName("z")]
        public float Z { get; set; } = 0.0f;

        /// <summary>
        /// Default 1 with zero X, Y and Z makes an empty object the identity rotation.
        /// </summary>
        [JsonPropertyName("w")]
        public float W { get; set; } = 1.0f;
    }
}
