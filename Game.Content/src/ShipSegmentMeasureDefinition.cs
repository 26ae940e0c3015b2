namespace Game.Content
{
    /// <summary>
    /// Quantified description of a ship segment definition.
    /// </summary>
    public sealed record ShipSegmentMeasureDefinition
    {
        /// <summary>
        /// Ratio between forward and lateral size.
        /// </summary>
        public float DetailRatio
        {
            // Stored as given and not derived from any length here. A zero or infinite value
            // passes through unchanged.
            get;
            init;
        }

        /// <summary>
        /// How many hull masses are defined by the source file.
        /// </summary>
        public int HullMasses
        {
            // A stored count that nothing here checks against the Masses array length. Keep the
            // two consistent by hand.
            get;
            init;
        }

        /// <summary>
        /// Hull masses are layered to produce the ship's final hull shape,
        /// this is the number of those layers.
        /// </summary>
        public int LayerTiers
        {
            // Not derived from the Superstructure array. Nothing here keeps it matched to that
            // array's length.
            get;
            init;
        }

        /// <summary>
        /// How many parts are defined by the source file.
        /// </summary>
        public int PartCount
        {
            // This duplicates the PartCount on the containing example definition. Nothing enforces
            // that the two agree.
            get;
            init;
        }

        /// <summary>
        /// Number of weapon outlets defined by the source file.
        /// </summary>
        /// <seealso cref="SternOutlets"/>
        public int Outlets
        {
            // Nothing here constrains Outlets relative to SternOutlets. Any pair of integers,
            // including negative ones, is accepted.
            get;
            init;
        }

        /// <summary>
        /// Weapon outlets that can only be attached aft-ward.
        /// </summary>
        public int SternOutlets
        {
            get;
            init;
        }

        /// <summary>
        /// How many housings are defined by the source file.
        /// </summary>
        /// <remarks>
        /// Housings are what's used for room shapes that might
        /// encompass a person-height volume of space.
        /// </remarks>
        public int Housings
        {
            get;
            init;
        }

        /// <summary>
        /// Distance describing half-width across engines
        /// defined by the source file.
        /// </summary>
        /// <remarks>
        /// Which in turn is half of thruster width for
        /// a ship, make sure thrusters are farther apart
        /// than the engines proper.
        /// </remarks>
        public float EngineSpread
        {
            // Half-width: a spread of 2 describes engines 4 units apart across. Whether Unit is
            // applied is not decided here.
            get;
            init;
        }

        /// <summary>
        /// How far apart fittings are placed, effectively
        /// how many wireframe boxes in a line.
        /// </summary>
        public float FittingSpacing
        {
            // A float, so fractional spacing is representable. Zero or negative values are not
            // rejected.
            get;
            init;
        }
    }
}
