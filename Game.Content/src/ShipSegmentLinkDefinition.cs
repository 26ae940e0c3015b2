namespace Game.Content
{
    /// <summary>
    /// Partial definition for a ship hull segment.
    /// </summary>
    /// <remarks>
    /// This is for hull masses, the hull as a whole, and the fittings
    /// which may live on the outer hull or inside the hull masses's
    /// bounding box.
    /// </remarks>
    public sealed record ShipSegmentLinkDefinition
    {
        /// <summary>
        /// Offsets this fitting by a single part's bounding box's size.
        /// </summary>
        /// <remarks>
        /// For reference, it's used in the ship definition format
        /// as ModuleOffset.
        /// </remarks>
        public required PositionDefinition Offset
        {
            // Required. PositionDefinition's own equality decides how this member compares.
            get;
            init;
        }

        /// <summary>
        /// <see cref="SceneDefinition"/> geometric shape scale.
        /// </summary>
        public required PositionDefinition Size
        {
            get;
            init;
        }

        /// <summary>
        /// Geometric subtype, part shape mesh resource ID.
        /// </summary>
        public required string ModuleId
        {
            // Nothing here checks that the ID resolves to a resource. An unknown or empty ID is
            // only caught wherever it is looked up.
            get;
            init;
        }

        /// <summary>
        /// This decides which property of a ship link, or joint
        /// if you will, is populated by this definition.
        /// </summary>
        /// <remarks>
        /// Examples: 'scaffolding', 'emitter' (for a thruster),
        /// 'banking' (for a thruster group)
        /// <para/>
        /// In more detail: a variant of a ship segment may
        /// also describe a power plant and thrusters, or a weapon
        /// port (or two, as in the Mercenary ship), or equipped features.
        /// <para/>
        /// Without this designation we don't know what this link is for.
        /// </remarks>
        public required string Role
        {
            // Free-form string with no validation. A misspelt role is stored as given and compared
            // ordinally by record equality.
            get;
            init;
        }
    }
}
