using System.Diagnostics.CodeAnalysis;

namespace Game.Content
{
    /// <summary>
    /// Represents one validated player construction choice.
    /// </summary>
    public sealed record ShipDesignChoice
    {
        /// <summary>
        /// Gets the chosen hull id.
        /// </summary>
        public required string ShipId { get; init; }

        /// <summary>
        /// Gets the selected installed kit id.
        /// </summary>
        public required string KitId { get; init; }

        /// <summary>
        /// Gets the deterministic craftsmanship seed.
        /// </summary>
        public required int Seed { get; init; }
    }
}
