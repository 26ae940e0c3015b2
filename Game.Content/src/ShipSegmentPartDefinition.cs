namespace Game.Content
{
    /// <summary>
    /// Sealed record: value equality over all properties, with ToString listing them.
    /// </summary>
    public sealed record ShipSegmentPartDefinition
    {
        /// <summary>
        /// Resource identifier for the <see cref="SceneDefinition"/> of this instance.
        /// </summary>
        /// <remarks>
        /// Multiple segment part instances may be based on the same
        /// <see cref="SceneDefinition"/>, that's a feature.
        /// </remarks>
        public required string ModuleId
        {
            // Several parts may reuse one ID, so the ID cannot serve as a key for a part.
            get;
            init;
        }

        /// <summary>
        /// Absolute position offset for this atomic part.
        /// </summary>
        public required PositionDefinition Position
        {
            get;
            init;
        }

        /// <summary>
        /// Local part orientation.
        /// </summary>
        public required QuaternionDefinition Rotation
        {
            get;
            init;
        }

        /// <summary>
        /// Geometric scale of this part.
        /// </summary>
        public required float Scale
        {
            // Required. A negative value is accepted here. Mirrored is not derived from its sign,
            // so the two can disagree.
            get;
            init;
        }

        /// <summary>
        /// Whether this part is applied with a scale factor of &lt; 0.
        /// Unlike the flag on emitted rendering UVs, this is a definition format
        /// trait and it expresses something about the shape of the hull.
        /// For this reason the display setup reserves the right to take this
        /// into account for resolving appearance choice.
        /// </summary>
        public bool Mirrored
        {
            // A stored flag, independent of Scale. Defaults to false.
            get;
            init;
        }

        /// <summary>
        /// Index of the earlier part this part is considered to describe
        /// a join from.
        /// </summary>
        public int Parent
        {
            // Defaults to -1, which is never a valid array index, so an unset part names no
            // parent. It is settable, and nothing here checks that the value points to an earlier
            // part or is within range.
            get;
            set;
        } = -1;
    }
}
