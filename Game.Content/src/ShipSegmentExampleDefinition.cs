namespace Game.Content
{
    /// <summary>
    /// Describes one .inc segment source file in data form.
    /// They ought to mirror each other.
    /// </summary>
    /// <remarks>
    /// For a ship description file there's also the variant of
    /// the file that can present an entire ship, potentially in
    /// parts. See <see cref="ShipSegmentDefinition"/>.
    /// </remarks>
    public sealed record ShipSegmentExampleDefinition
    {
        /// <summary>
        /// Original data file name.
        /// The '.inc' variant typically comes from subdividing a file
        /// containing an entire ship.
        /// </summary>
        public required string Source
        {
            // Required, so every object initializer must set it or the build fails. No check is
            // made on the value, so an empty name is accepted.
            get;
            init;
        }

        /// <summary>
        /// Unit for measuring the dimensions used in the segment file.
        /// </summary>
        /// <remarks>
        /// File dimensions are scalars, requiring unit multiplication
        /// to arrive at a spatial displacement dimension. Some of them
        /// don't, but they'll be affected by the scale factor instead.
        /// </remarks>
        public required float Unit
        {
            // Required. Nothing here rejects zero or negative values. A zero unit would collapse
            // every dimension that is multiplied by it.
            get;
            init;
        }

        /// <summary>
        /// How many parts are rendered in this segment definition.
        /// </summary>
        public int PartCount
        {
            // This is not tied to Segments or to Measures.PartCount. Nothing here keeps the three
            // counts in agreement.
            get;
            init;
        }

        /// <summary>
        /// One spine, the backbone of main shaft, sagittal line;
        /// this is it.
        /// </summary>
        /// <remarks>
        /// This is the longest quality parameter. Think of a fish and
        /// run a ruler from its snout to the base of its tail vane.
        /// </remarks>
        public float Length
        {
            get;
            init;
        }

        /// <summary>
        /// Transverse quality, widest part at orders
        /// where there's no hull or hull masses.
        /// </summary>
        public float Breadth
        {
            get;
            init;
        }

        /// <summary>
        /// Vertical quality, representing height.
        /// </summary>
        public float Height
        {
            get;
            init;
        }

        /// <summary>
        /// Quantified metrics of this ship segment definition.
        /// </summary>
        public required ShipSegmentMeasureDefinition Measures
        {
            get;
            init;
        }

        /// <summary>
        /// Hull masses are where the ship's hull is defined, it's
        /// how final hull shape is achieved.
        /// </summary>
        /// <remarks>
        /// Each mass module takes a size in 3 dimensions,
        /// separated into vertical, horizontal or depth and lateral.
        /// Think of the depth scale as thickness, hull thickness.
        /// </remarks>
        public ShipSegmentMassDefinition[] Masses
        {
            // Settable with a default of [], so it stays non-null unless null is assigned. Record
            // equality compares the array reference, not its contents. A with-expression copy also
            // shares the same array instance.
            get;
            set;
        } = [];

        /// <summary>
        /// Described layers of the hull exterior.
        /// </summary>
        public ShipSegmentTierDefinition[] Superstructure
        {
            // Same rules as Masses: defaults to [], equality is by array reference, and copies
            // share the array.
            get;
            set;
        } = [];

        /// <summary>
        /// Definitions for engine modules that may be applied
        /// by this segment.
        /// </summary>
        public ShipSegmentEngineDefinition[] Engines
        {
            // Same rules as Masses: defaults to [], equality is by array reference, and copies
            // share the array.
            get;
            set;
        } = [];

        /// <summary>
        /// Generic scene part definitions, different categories
        /// of things that become part of the view hierarchy
        /// by way of belonging to one ship segment definition.
        /// </summary>
        /// <remarks>
        /// This can also be one whole ship. The format allows
        /// defining scene parts across multiple segment files,
        /// to be typically aggregated by the loading procedure.
        /// </remarks>
        public required ShipSegmentDefinition[] Segments
        {
            // Required and init-only, with no default, so the initializer must supply an array,
            // which may be empty. Equality uses the array reference, so equal contents in separate
            // arrays make two definitions unequal.
            get;
            init;
        }
    }
}
