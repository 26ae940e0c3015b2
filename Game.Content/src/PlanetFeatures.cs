/*
 * Declares content records for planet features and planet kinds, each with a string Id and name
 * and description keys. A planet kind lists the features it can carry as pairs of feature id and
 * integer weight, and gives its slot count as an integer range.
 */
using System;
using System.Text.Json;
using Engine.Files;

namespace Game.Content
{
    public sealed record PlanetFeatureDefinition : IContentDefinition
    {
        public required string Id { get; init; }
        public required string NameKey { get; init; }
        public required string DescriptionKey { get; init; }
        public string IconSprite { get; init; }
        public int SlotsAdded { get; init; }
        /// <summary>
        /// These arrays default to empty rather than null, so a feature that sets none still has
        /// empty resource, effect and exclusion lists.
        /// </summary>
        public string[] ResourceIds { get; set; } = Array.Empty<string>();
        public EffectDefinition[] Effects { get; set; } = Array.Empty<EffectDefinition>();
        // Feature ids that cannot appear on the same planet.
        public string[] ExcludedFeatureIds { get; set; } = Array.Empty<string>();
        /// <summary>
        /// Defaults to 100 unless set. Unlike the init-only properties above, this value and the
        /// arrays can be reassigned after construction.
        /// </summary>
        public int NeighbourWeightPercent { get; set; } = 100;
    }

    public sealed record PlanetKindDefinition : IContentDefinition
    {
        public required string Id { get; init; }
        public required string NameKey { get; init; }
        public required string DescriptionKey { get; init; }
        public string IconSprite { get; init; }
        public required IntRangeDefinition Slots { get; init; }
        public required PlanetKindFeatureDefinition[] Features { get; init; }
    }

    public sealed record PlanetKindFeatureDefinition
    {
        public required string FeatureId { get; init; }
        public required int Weight { get; init; }
    }
}
