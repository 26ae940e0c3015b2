namespace Game.Content
{
    /// <summary>
    /// One destructible instance's destruction burst. A front impact blows
    /// smoke puffs and fireballs over a wide spread; a side/top impact pops
    /// a small white ring and kicks up a few shards and a puff or two; every
    /// impact throws non-shadow sparks and shows the brief light bloom.
    /// </summary>
    public sealed record CampaignClashBurstDefinition
    {
        /// <summary>
        /// Puff sheets the smoke cloud picks from per blast.
        /// </summary>
        public string[] PuffTextureIds { get; set; } = System.Array.Empty<string>();

        /// <summary>Puffs thrown on a front impact.</summary>
        public IntRangeDefinition Puffs { get; set; } = new(16, 28);

        /// <summary>Horizontal spread of a front blast's cloud (metres).</summary>
        public float PuffSpread { get; set; } = 0.9f;

        /// <summary>Size of each cloud puff quad (metres).</summary>
        public float PuffSize { get; set; } = 0.5f;

        /// <summary>Lifetime of a cloud puff before it fades (seconds).</summary>
        public float PuffSeconds { get; set; } = 2.2f;

        /// <summary>Peak alpha of a cloud puff.</summary>
        public float PuffOpacity { get; set; } = 0.45f;

        /// <summary>Fireballs folded into a front blast.</summary>
        public IntRangeDefinition Fireballs { get; set; } = new(2, 4);

        /// <summary>Spread of the fireballs.</summary>
        public float FireballSpread { get; set; } = 0.55f;

        /// <summary>Non-shadow sparks thrown on any impact.</summary>
        public IntRangeDefinition Sparks { get; set; } = new(18, 36);

        /// <summary>The bright little quad every spark shares.</summary>
        public required string SparkTextureId { get; init; }

        /// <summary>Horizontal throw distance each spark covers before it dies (metres).</summary>
        public float Reach { get; set; } = 2.6f;

        /// <summary>How long each spark lives (seconds).</summary>
        public float SparkSeconds { get; set; } = 1.4f;

        /// <summary>Debris pieces thrown by an impact.</summary>
        public IntRangeDefinition Debris { get; set; } = new(6, 14);

        /// <summary>Debris lifetime before it disappears (seconds).</summary>
        public float DebrisSeconds { get; set; } = 5.0f;

        /// <summary>Debris piece size (metres).</summary>
        public float DebrisSize { get; set; } = 0.08f;

        /// <summary>
        /// Albedo texture for debris pieces.
        /// </summary>
        public required string DebrisAlbedoTextureId { get; init; }

        /// <summary>Optional normal-map texture for the debris material.</summary>
        public string? DebrisNormalTextureId { get; init; }

        /// <summary>
        /// Texture of the expanding white ring on side/top hits.
        /// </summary>
        public string? RingTextureId { get; init; }

        /// <summary>Ring lifetime before it fades (seconds).</summary>
        public float RingSeconds { get; set; } = 0.9f;

        /// <summary>Ring diameter at full expand (metres).</summary>
        public float RingSize { get; set; } = 4.0f;

        /// <summary>Smoke puffs puffing up on common impacts.</summary>
        public IntRangeDefinition Smoke { get; set; } = new(2, 4);

        /// <summary>How long each impact smoke puff lives (seconds).</summary>
        public float SmokeSeconds { get; set; } = 6.0f;

        /// <summary>Alpha each impact smoke puff starts at.</summary>
        public float SmokeOpacity { get; set; } = 0.07f;

        /// <summary>The brief light bloom's added intensity.</summary>
        public float LightGain { get; set; } = 2.5f;

        /// <summary>How long the light bloom holds (seconds).</summary>
        public float LightSeconds { get; set; } = 0.7f;

        /// <summary>Reach of the light bloom (metres).</summary>
        public float LightReach { get; set; } = 7.0f;

        /// <summary>Colour of the light bloom — a warm tint.</summary>
        public ColorDefinition LightColor { get; set; } = new(1f, 0.72f, 0.42f);

        /// <summary>Uniform scale of the attachment missile.</summary>
        public float MissileScale { get; set; } = 0.6f;
    }
}
