namespace Game.Content;

/// <summary>Generic tunable covert actions for clandestine intelligence teams.</summary>
public sealed record CampaignIntelligenceDefinition {
    /// <summary>Operations listed by a rival's intelligence dossier, in reading order.</summary>
    public string[] OperationIds { get; set; } = [];
    /// <summary>Teams every ready faction can form.</summary>
    public int TeamsPerFaction { get; set; } = 2;
    /// <summary>Turns from launch to regional arrival.</summary>
    public int ReachTurns { get; set; } = 24;
    /// <summary>Credit cost to form one held team.</summary>
    public int SecureCost { get; set; } = 450;
    /// <summary>Turns an arrived team remains active before return.</summary>
    public int SecurityTurns { get; set; } = 4;
    /// <summary>Base chance a local governor discovers arriving covert teams.</summary>
    public int GovernorDetectionPercent { get; set; } = 15;
    /// <summary>Automatic deployment becomes eligible from this turn.</summary>
    public int AiFirstTurn { get; set; } = 6;
    /// <summary>Colour added while an engine is shut down by sabotage.</summary>
    public ColorDefinition ShutdownColor { get; set; } = new(1f, 0.32f, 0.08f);
    /// <summary>Fresnel light added while a sabotaged engine remains shut down.</summary>
    public float ShutdownEmission { get; set; } = 0.15f;
}
