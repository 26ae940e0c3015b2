namespace Game.Content;

/// <summary>
/// Bundles every balance number used when an AI overlord is created.
/// Keeping this here lets campaign setup import ranges, priorities, and
/// familiar strengths from JSON without adding new C# rules.
/// </summary>
public sealed record FactionCreationDefinition
{
    /// <summary>Sets the first published credit balance for the new AI purse.</summary>
    public required IntRangeDefinition StartingCredits
    {
        get;
        init;
    }

    /// <summary>Sets the first private reserve for paying emergency bills.</summary>
    public required IntRangeDefinition ReserveCredits
    {
        get;
        init;
    }

    /// <summary>Copies the standard starting islands before they become real provinces.</summary>
    public required FactionCreationHolding[] Holdings
    {
        get;
        init;
    } = [];

    /// <summary>Names recruitment layouts the new AI can start accepting.</summary>
    public required string[] StartingRecruitmentIds
    {
        get;
        init;
    } = [];

    /// <summary>Gives the starting top-level fleet a readable name.</summary>
    public required string HomeFleetNameKey
    {
        get;
        init;
    }

    /// <summary>Adds this faction's starting mood before the universal base is applied.</summary>
    public required FactionCreationPersonality Personality
    {
        get;
        init;
    }

    /// <summary>Sets likely ship roles and starter counts for each home yard.</summary>
    public required FactionCreationRecruitmentWeights RecruitmentWeights
    {
        get;
        init;
    }

    /// <summary>Sets starting defence balance, turret roles, and fighter posture.</summary>
    public required FactionCreationDefenceWeights DefenceWeights
    {
        get;
        init;
    }

    /// <summary>Chooses how many captains and fleet flagships this faction begins with.</summary>
    public required FactionCreationOfficers Officers
    {
        get;
        init;
    }

    /// <summary>Provides every strength, mood, policy, denial, and fleet-size number.</summary>
    public required CampaignAiDefinition Policy
    {
        get;
        init;
    }

    /// <summary>Adds ready-made openness, payments, build speeds, and enemy pricing.</summary>
    public FactionCreationDiplomacy Diplomacy
    {
        get;
        init;
    }

    /// <summary>Sets how many jumps a newly hired governor normally accepts.</summary>
    public IntRangeDefinition GovernorTransportLength
    {
        get;
        set;
    }

    /// <summary>Creates the long default transport range for new faction templates.</summary>
    public FactionCreationDefinition()
    {
        // Every template starts with a governor transport range of 26 to 34 jumps, and because
        // this property has a public setter it can be changed after loading.
        GovernorTransportLength = new(26, 34);
    }
}
