using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;
    /// <summary>Describes one mutually exclusive order applied while a settlement is administered.</summary>
    public sealed record SettlementFocusDefinition
    {
        /// <summary>
        /// Must be unique and contain a dot.
        /// </summary>
        public required string Id { get; init; }

        public required string NameKey { get; init; }

        public required string DescriptionKey { get; init; }

        /// <summary>
        /// Defaults to 1; it must stay below the number of settlement levels.
        /// </summary>
        public int MinimumLevel { get; set; } = 1;

        public required EffectDefinition[] Effects { get; init; }
    }
