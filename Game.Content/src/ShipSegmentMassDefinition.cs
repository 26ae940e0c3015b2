namespace Game.Content
{
    /// <summary>
    /// Defines a hull mass for use with the containing ship segment.
    /// </summary>
    /// <seealso cref="ShipSegmentDefinition"/>
    public sealed record ShipSegmentMassDefinition
    {
        /// <summary>
        /// Offsets the center of this mass by the size of the bounding box.
        /// </summary>
        public required PositionDefinition Offset
        {
            // Required, with no defaults on PositionDefinition members implied here.
            get;
            init;
        }

        /// <summary>
        /// Geometric scale for the instance made of this definition.
        /// Applies like regular scale to the square root of the
        /// volume of space it encompasses.
        /// </summary>
        public required PositionDefinition Size
        {
            get;
            init;
        }

        /// <summary>
        /// Shape resource to use.
        /// </summary>
        /// <remarks>
        /// In this definition the shape will not have an associated
        /// material resource, but the ship part archetype has.
        /// </remarks>
        public required string ModuleId
        {
            // No resource check happens here. An empty or unknown ID is kept as given.
            get;
            init;
        }

        /// <summary>
        /// Whether this mass is to be joined to other masses across the lateral axis.
        /// </summary>
        public bool Lateral
        {
            // Defaults to false, so a mass is not joined laterally unless the flag is set.
            get;
            init;
        }

        /// <summary>
        /// One group of link descriptions for this segment.
        /// </summary>
        /// <remarks>
        /// These are not modules unto themselves, but can be applied to hull modules
        /// as a descriptor of features inside the hull (perceptually, maybe in the
        /// hold or something).
        /// <para/>
        /// In this kind of definition the linked features are present in the definition,
        /// but Game.Ships may choose not to create them if their mass module is not in play.
        /// This is tailored to Game.Reign's editor setup.
        /// <para/>
        /// See also <seealso cref="ShipSegmentLinkDefinition"/>.
        /// </remarks>
        public ShipSegmentLinkDefinition[] Links
        {
            // Defaults to []. Equality and with-copies use the array reference, so a copy shares
            // and can mutate the same links.
            get;
            set;
        } = [];
    }
}
