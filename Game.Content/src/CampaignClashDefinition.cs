using System;

namespace Game.Content
{
    /// <summary>The authored clash between the rival strike groups: which
    /// weapons fire their practice volleys in the silent formation runs before
    /// the war, how many volleys, where the torpedoes' bursts come to rest on
    /// the city's surface, and the sound of a practice shot, which is closer and
    /// thicker and more often than a mission's bursts underwater, because the
    /// player brings the sound close to hear it.</summary>
    public sealed record CampaignClashDefinition
    {
        /// <summary>How many practice volleys the runs fire per rival.</summary>
        public int Volleys { get; set; } = 48;

        /// <summary>The weapon each side fires, cycled by volley.</summary>
        public CampaignClashWeaponDefinition[] Weapons { get; set; } = Array.Empty<CampaignClashWeaponDefinition>();

        /// <summary>The torpedoes' bursts set on the city's surface.</summary>
        public CampaignEffectSheetDefinition[] Sheets { get; set; } = Array.Empty<CampaignEffectSheetDefinition>();

        /// <summary>The atlas frames a washed-up ship's burst flicks: the hull
        /// on the sea floor taking the hits as she settles.</summary>
        public string[] DeathSheetIds { get; set; } = Array.Empty<string>();

        /// <summary>The frame the flick uses when the sheet has none of its own
        /// (the shared spark atlas, which the burst bed already draws from).
        /// A colourless white square is a flash of light.</summary>
        public string DeathFlashTextureId { get; init; }

        /// <summary>The bursts on a washed-up ship's sea-floor hull.</summary>
        public int Deaths { get; set; } = 6;
        /// <summary>Seconds between one such burst and the next.</summary>
        public float MinimumDeathCycleSeconds { get; set; } = 2.2f;
        /// <summary>
        /// Upper bound of the wait between hull bursts; keep it at or above the minimum, or the
        /// range turns over.
        /// </summary>
        public float MaximumDeathCycleSeconds { get; set; } = 4.5f;
        /// <summary>Each burst's flick as a fraction of the display's height:
        /// bigger than a surface burst, because it stands on the hull under a
        /// mile of water rather than on the sea floor a mile below the eye.</summary>
        public float DeathSize { get; set; } = 0.09f;
        /// <summary>The water bursts on the hull; none of them the underwater
        /// bed, which is the surface throwing the hull's death down.</summary>
        public string[] DeathCueIds { get; set; } = Array.Empty<string>();
        /// <summary>A washed-up ship overlong in the water (hull length, in
        /// metres): even the shallow kinds speak lower up here.</summary>
        public float GreatDeathHullMeters { get; set; } = 600;
        /// <summary>
        /// Cues used in place of the ordinary death cues once a hull reaches the great length
        /// above.
        /// </summary>
        public string[] GreatDeathCueIds { get; set; } = Array.Empty<string>();

        /// <summary>The torpedoes' own bursts: a burst whose surface forced the
        /// crossings is under the player's left hand. Close and it is the sound
        /// of the water going, so it comes near the chair.</summary>
        public CampaignClashBurstDefinition Burst { get; init; }

        /// <summary>The bed the water goes on under the standing runs: one
        /// voice instead of nine, at a level the player sets.</summary>
        public string BedCueId { get; init; }

        /// <summary>The fighting line: what a strike group runs like, in the
        /// silent formation, with the widths draped from the group's own radar
        /// surface.</summary>
        public float StrikeHullMeters { get; set; } = 120;
        /// <summary>
        /// Bounds of one strike run's length in seconds; the maximum must not fall below the
        /// minimum.
        /// </summary>
        public float MinimumStrikeRunSeconds { get; set; } = 7;
        public float MaximumStrikeRunSeconds { get; set; } = 12;
        /// <summary>
        /// Width of the run as a fraction of the display.
        /// </summary>
        public float StrikeRunWidth { get; set; } = 0.35f;

        /// <summary>SEA_LIFE_LORE: three cables apart — where a ship sits in a
        /// strike group's fanned-out line, and what its captain is drilled to
        /// keep to.</summary>
        public float LineAdvance { get; set; } = 0.12f;

        /// <summary>SEA_LIFE_LORE: abreast, beam on past the guns — each
        /// captain's task being his own arc of fire, not the other
        /// screen-runners'.</summary>
        public float BroadsideDegrees { get; set; } = 70;

        /// <summary>SEA_LIFE_LORE: a strike group's own fleet-speed cruising
        /// engine, both screens, no speed race — firing the six-inch and the
        /// tubes steady under helm, the line holding north on the heading it
        /// was set, until the shell fires.</summary>
        public float LineEnginePower { get; set; } = 0.45f;

        /// <summary>SEA_LIFE_LORE: what a revolution step costs.</summary>
        public float ManoeuvreBlendSeconds { get; set; } = 1.6f;
        /// <summary>
        /// Below this on-screen distance in pixels a shot plays no sound; between this and the full
        /// distance its loudness rises, so this must stay below the full value or the range is
        /// empty.
        /// </summary>
        public float MinimumSoundPixels { get; set; } = 40;
        /// <summary>
        /// At or beyond this distance in pixels a shot plays at full loudness.
        /// </summary>
        public float FullSoundPixels { get; set; } = 420;
        /// <summary>
        /// A cap on how many shot sounds may start in one second; zero or less would leave no room
        /// for any sound if enforced as a count.
        /// </summary>
        public int MaximumSoundsPerSecond { get; set; } = 14;
        /// <summary>
        /// Spread of random pitch around normal, as a fraction: 0.12 gives a pitch between 0.88 and
        /// 1.12.
        /// </summary>
        public float PitchVariation { get; set; } = 0.12f;
    }
}
