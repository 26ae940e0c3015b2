namespace Game.Content
{
    /// <summary>
    /// Material variation ranges reused by galaxy graphics and site previews.
    /// </summary>
    public sealed record MaterialVariationDefinition
    {
        /// <summary>
        /// Gets the primary paint color range.
        /// </summary>
        public required ColorVariationDefinition PrimaryPaint { get; init; }

        /// <summary>
        /// Gets the secondary paint color range.
        /// </summary>
        public required ColorVariationDefinition SecondaryPaint { get; init; }

        /// <summary>
        /// Gets the tertiary paint color range.
        /// </summary>
        public required ColorVariationDefinition TertiaryPaint { get; init; }

        /// <summary>
        /// Gets the wear intensity range.
        /// </summary>
        public required FloatRangeDefinition Wear { get; init; }

        /// <summary>
        /// Gets the soot intensity range.
        /// </summary>
        public required FloatRangeDefinition Soot { get; init; }

        /// <summary>
        /// Gets the paint peel intensity range.
        /// </summary>
        public required FloatRangeDefinition PaintPeel { get; init; }

        /// <summary>
        /// Gets the substrate hue shift range.
        /// </summary>
        public required FloatRangeDefinition SubstrateHue { get; init; }

        /// <summary>
        /// Gets the paint brightness range.
        /// </summary>
        public required FloatRangeDefinition PaintBrightness { get; init; }

        /// <summary>
        /// Gets the starbase scale range.
        /// </summary>
        public required FloatRangeDefinition StarbaseScale { get; init; }

        /// <summary>
        /// Gets the vessel scale range.
        /// </summary>
        public required FloatRangeDefinition VesselScale { get; init; }

        /// <summary>
        /// Gets the attachment distance range.
        /// </summary>
        public required FloatRangeDefinition AttachmentDistance { get; init; }

        /// <summary>
        /// Gets the attachment angle jitter range.
        /// </summary>
        public required FloatRangeDefinition AttachmentAngleJitter { get; init; }
    }
}
