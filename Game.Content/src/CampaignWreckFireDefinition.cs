/*
 * Holds the tunable settings for a fire effect: flame and ember texture ids, flame and ember
 * timings, count ranges, size, opacity, an attached light and a timed secondary effect. Every
 * field has a default except the two texture ids.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content
{
    public sealed record CampaignWreckFireDefinition
    {
        /// <summary>
        /// Required members must be given in an object initializer, so a definition cannot be built
        /// in code without flame textures.
        /// </summary>
        public required string[] FlameTextureIds { get; init; }
        public float MinimumFlameSeconds { get; set; } = 1.6f;
        public float MaximumFlameSeconds { get; set; } = 3f;
        public float BurningShare { get; set; } = 0.6f;
        public IntRangeDefinition Flames { get; set; } = new IntRangeDefinition(3, 6);
        public float FlameSize { get; set; } = 0.3f;
        public IntRangeDefinition Embers { get; set; } = new IntRangeDefinition(4, 10);
        public required string EmberTextureId { get; init; }
        public float EmberSeconds { get; set; } = 3.5f;
        public float Opacity { get; set; } = 0.7f;
        public float LightGain { get; set; } = 1.2f;
        public float LightReach { get; set; } = 2.5f;
        public ColorDefinition LightColor { get; set; } = new ColorDefinition(1f, 0.6f, 0.3f);
        public float MinimumPixels { get; set; } = 10f;
        /// <summary>
        /// With no initializer this stays 0 unless content sets it. Unlike most neighbours it is
        /// init-only.
        /// </summary>
        public float SecondaryChance { get; init; }
        public FloatRangeDefinition SecondaryIntervalSeconds { get; set; } = new FloatRangeDefinition(20f, 40f);
        public float SecondarySeconds { get; set; } = 2.4f;
    }
}
