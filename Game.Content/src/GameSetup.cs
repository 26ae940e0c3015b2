using System.Linq;

namespace Game.Content;

/// <summary>What one game needs to know to start.</summary>
public sealed record GameSetup
{
	/// <summary>Which mode runs. It must match the campaign.</summary>
	public GameMode Mode { get; init; }

	/// <summary>The campaign whose story and victory rules this game uses.</summary>
	public required string CampaignId { get; init; }

	/// <summary>The value recorded for the generated galaxy. A load validates it, and Sandbox can read the value as its editable seed.</summary>
	public int Seed { get; init; }

	/// <summary>The empire the player plays. A Campaign game always plays the only player empire and gives none.</summary>
	public string? PlayerFactionId { get; init; }

	/// <summary>The Sandbox empire picture to start from.</summary>
	public string? OriginId { get; init; }

	/// <summary>The galaxy a Sandbox game generates this time. A Campaign game gives none: its map is fixed.</summary>
	public SandboxGalaxySettings? Galaxy { get; init; }

	/// <summary>Observe from the setup screen. Presentation, not game state: a load keeps what the file said.</summary>
	public bool Observe { get; init; }

	/// <summary>Fallen empire, marauder and crisis choices. Victory is separate.</summary>
	public ThreatSettings Threats { get; set; } = new();

	/// <summary>Victory choices made separately.</summary>
	public VictorySettings Victory { get; set; } = new();
}

/// <summary>What a game setup must be, decided once from content.</summary>
public static class GameSetupRules
{
	// The campaign each content was set up from, before the setup's choices, so those choices can change later.
	private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ContentCatalog, CampaignDefinition> Bases = new();

	/// <summary>Whether starting a game may change anything its campaign file said about mode, empires, or the galaxy.</summary>
	/// <param name="content">The content holding the campaign and its stories.</param>
	/// <param name="campaignId">The campaign id.</param>
	/// <returns>Whether the campaign takes a game setup at all.</returns>
	public static bool TakesSetup(ContentCatalog content, string campaignId)
	{
		System.ArgumentNullException.ThrowIfNull(content);
		return TakesSetup(content, content.Campaigns.Find(campaignId, "game setup").Definition);
	}

	// A campaign takes a setup when it has sandbox rules, threat rules, or stories of its own.
	internal static bool TakesSetup(ContentCatalog content, CampaignDefinition campaign)
		=> campaign.Sandbox is not null || campaign.Threats is not null || content.Stories.Entries.Any(entry => entry.Definition.CampaignId == campaign.Id);

	/// <summary>The obvious game setup for starting this campaign from nothing: a sandbox takes its ranges' defaults, a campaign takes what it needs.</summary>
	/// <param name="content">The content.</param>
	/// <param name="campaignId">The campaign id.</param>
	/// <param name="seed">The seed.</param>
	/// <returns>A valid setup, or <see langword="null"/> when the campaign takes none.</returns>
	public static GameSetup? Default(ContentCatalog content, string campaignId, int seed)
	{
		System.ArgumentNullException.ThrowIfNull(content);
		var campaign = content.Campaigns.Find(campaignId, "default game setup").Definition;
		// A campaign that takes no setup gets null, and its game starts without one.
		if (!TakesSetup(content, campaign)) return null;
		var sandbox = campaign.Sandbox;
		if (sandbox is not null)
		{
			// The default size is the first look. The player changes the size from the screen, and the threats listed beside it change to the chosen size's defaults.
			var size = sandbox.Sizes.FirstOrDefault(item => item.Id == sandbox.DefaultSizeId)
				?? throw new System.IO.InvalidDataException($"Campaign '{campaign.Id}': sandbox defaultSizeId '{sandbox.DefaultSizeId}' is not a size.");
			return new GameSetup
			{
				Mode = GameMode.Sandbox,
				CampaignId = campaign.Id,
				Seed = seed,
				Galaxy = new SandboxGalaxySettings { SizeId = size.Id, ShapeId = sandbox.DefaultShapeId, EmpireCount = Clamp(size.DefaultEmpires, sandbox.EmpireCount), ResourcePercent = Clamp(100, sandbox.ResourcePercent), ResearchCostPercent = Clamp(100, sandbox.ResearchCostPercent), StartingCreditsPercent = Clamp(100, sandbox.StartingCreditsPercent) },
				Threats = Threats(campaign.Threats, size.DefaultFallenEmpires, size.DefaultMarauders, true),
			};
		}
		// The first listed faction whose role is Empire becomes the player; with none, the player
		// faction stays null.
		var empire = campaign.FactionIds.FirstOrDefault(id => content.Factions.Find(id, campaign.Id + " factionIds").Definition.Role == FactionRole.Empire);
		// A Campaign game starts with zero fallen empires and marauders because its map places its
		// own.
		return new GameSetup { Mode = GameMode.Campaign, CampaignId = campaign.Id, Seed = seed, PlayerFactionId = empire, Threats = Threats(campaign.Threats, 0, 0, false) };
	}

	/// <summary>Whether this setup is valid: the mode and campaign agree, the player has an empire (in a campaign), and a sandbox's galaxy is in the campaign's ranges.</summary>
	/// <param name="content">The content.</param>
	/// <param name="setup">The setup.</param>
	/// <exception cref="System.IO.InvalidDataException">When the setup is not valid. Text says why.</exception>
	public static void Validate(ContentCatalog content, GameSetup setup) => Validate(content, setup, null);

	// A created faction plays only in the campaign it was created for.
	internal static void Validate(ContentCatalog content, GameSetup setup, CustomFactionDefinition? customFaction)
	{
		System.ArgumentNullException.ThrowIfNull(content);
		System.ArgumentNullException.ThrowIfNull(setup);
		var found = content.Campaigns.Find(setup.CampaignId, "Game setup campaignId");
		var campaign = found.Definition;
		// A game of a generated campaign answers to the campaign the generation grew out of.
		if (campaign.Sandbox is not null) campaign = SandboxGeneration.SourceCampaign(content, campaign.Id);
		if (!TakesSetup(content, campaign)) throw new System.IO.InvalidDataException($"Game setup: campaign '{campaign.Id}' takes no game setup. Start it without one.");
		var required = campaign.Sandbox is null ? GameMode.Campaign : GameMode.Sandbox;
		if (setup.Mode != required) throw new System.IO.InvalidDataException($"{"Game setup"}: campaign '{campaign.Id}' needs mode {required}.");
		if (setup.OriginId is { } originId && (required != GameMode.Sandbox || content.EmpireChoices.Find(originId, "Game setup originId").Definition.Kind != EmpireChoiceKind.Origin)) throw new System.IO.InvalidDataException("Game setup: originId must name a Sandbox origin.");
		var threats = setup.Threats ?? throw new System.IO.InvalidDataException("Game setup: supply threat settings.");
		if (setup.Victory is null) throw new System.IO.InvalidDataException("Game setup: supply victory settings.");
		if (campaign.Threats is { } ranges)
		{
			// Strength and earliest turn are checked only when the crisis is on; a disabled crisis
			// may carry any values.
			if (threats.CrisisEnabled)
			{
				InRange(threats.CrisisStrengthPercent, ranges.CrisisStrengthPercent, "threats.crisisStrengthPercent");
				// A turn of zero skips the range check, so the range need not include zero for
				// zero to be accepted.
				if (threats.CrisisEarliestTurn != 0) InRange(threats.CrisisEarliestTurn, ranges.CrisisEarliestTurn, "threats.crisisEarliestTurn");
			}
		}
		else if (threats.FallenEmpireCount != 0 || threats.MarauderCount != 0) throw new System.IO.InvalidDataException($"Game setup: campaign '{campaign.Id}' has no threat rules. Use no fallen empires and no marauders.");
		// A created faction counts only for the campaign it names; for any other campaign it is
		// treated as absent here.
		var customReady = customFaction is not null && customFaction.CampaignId == campaign.Id;
		if (required == GameMode.Campaign)
		{
			if (setup.Galaxy is not null) throw new System.IO.InvalidDataException("Game setup: a Campaign game has a fixed map. Leave galaxy out.");
			if (threats.FallenEmpireCount != 0 || threats.MarauderCount != 0) throw new System.IO.InvalidDataException("Game setup: the Campaign's map holds its own fallen empires and marauders. Use counts of zero.");
			// A Campaign player may name the created faction, which need not be listed in the
			// campaign's factions, so the empire check is skipped for it.
			if (setup.PlayerFactionId is { } campaignEmpire && (!customReady || campaignEmpire != customFaction!.Id)) RequireEmpire(content, campaign, campaignEmpire, "Game setup");
			return;
		}
		var sandbox = campaign.Sandbox!;
		var galaxy = setup.Galaxy ?? throw new System.IO.InvalidDataException("Game setup: a Sandbox game needs galaxy settings.");
		var size = sandbox.Sizes.FirstOrDefault(item => item.Id == galaxy.SizeId) ?? throw new System.IO.InvalidDataException($"{"Game setup"}: galaxy size '{galaxy.SizeId}' is unknown. Choose a size of campaign '{campaign.Id}'.");
		if (!sandbox.Shapes.Any(item => item.Id == galaxy.ShapeId)) throw new System.IO.InvalidDataException($"{"Game setup"}: galaxy shape '{galaxy.ShapeId}' is unknown. Choose a shape of campaign '{campaign.Id}'.");
		InRange(galaxy.EmpireCount, sandbox.EmpireCount, "galaxy.empireCount");
		// Generation keeps its own cap on empires, so a campaign whose range allows more cannot ask for more.
		if (galaxy.EmpireCount is < 1 or > 30) throw new System.IO.InvalidDataException($"{"Game setup"}: use 1–{30} empires.");
		InRange(galaxy.ResourcePercent, sandbox.ResourcePercent, "galaxy.resourcePercent");
		InRange(galaxy.ResearchCostPercent, sandbox.ResearchCostPercent, "galaxy.researchCostPercent");
		InRange(galaxy.StartingCreditsPercent, sandbox.StartingCreditsPercent, "galaxy.startingCreditsPercent");
		if (campaign.Threats is { } allowed) { InRange(threats.FallenEmpireCount, allowed.FallenEmpireCount, "threats.fallenEmpireCount"); InRange(threats.MarauderCount, allowed.MarauderCount, "threats.marauderCount"); }
		// Here, unlike a Campaign game, a created faction for the wrong campaign is an error
		// rather than ignored.
		if (customFaction is not null && !customReady) throw new System.IO.InvalidDataException($"{"Game setup"}: the created faction belongs to campaign '{customFaction.CampaignId}'. Create it for '{campaign.Id}'.");
		// In a Sandbox game the created faction replaces any named empire, so naming both is
		// rejected.
		if (setup.PlayerFactionId is { } sandboxEmpire) { if (customReady) throw new System.IO.InvalidDataException($"Game setup: the created faction plays this game. Leave playerFactionId out."); RequireEmpire(content, campaign, sandboxEmpire, "Game setup"); }
		var empires = galaxy.EmpireCount + threats.FallenEmpireCount + threats.MarauderCount;
		// The sum counts each fallen empire and marauder as one more home, so 8 empires, 2 fallen
		// and 3 marauders need 13, which a 19-province size (limit 12) rejects.
		if (empires > HomeLimit(size)) throw new System.IO.InvalidDataException($"{"Game setup"}: {empires} empires and threats need more room than the {galaxy.SizeId} galaxy's {size.ProvinceCount} provinces " +
			$"(at most {HomeLimit(size)}). Choose fewer empires or threats, or a larger galaxy.");
	}

	/// <summary>How many empires and threats a galaxy of a size can hold: two of every three provinces.</summary>
	/// <param name="size">The size.</param>
	/// <returns>The count.</returns>
	public static int HomeLimit(SandboxGalaxySizeDefinition size)
	{
		System.ArgumentNullException.ThrowIfNull(size);
		// Integer division rounds down: 10 provinces hold 6, and 2 provinces hold only 1.
		return size.ProvinceCount * 2 / 3;
	}

	/// <summary>The same setup at another Sandbox galaxy size, with that size's own threat counts.</summary>
	/// <param name="setup">The setup being changed.</param>
	/// <param name="rules">The campaign's sandbox rules.</param>
	/// <param name="threats">The campaign's threat rules, or <see langword="null"/> when it has none.</param>
	/// <param name="sizeId">The size to change to.</param>
	/// <returns>The setup at that size.</returns>
	public static GameSetup WithSandboxSize(GameSetup setup, SandboxRulesDefinition rules, CampaignThreatsDefinition? threats, string sizeId)
	{
		var galaxy = setup.Galaxy ?? throw new System.IO.InvalidDataException("A Sandbox size needs galaxy settings.");
		var size = rules.Sizes.FirstOrDefault(item => item.Id == sizeId)
			?? throw new System.IO.InvalidDataException($"Sandbox size '{sizeId}' is unknown. Use {string.Join(", ", rules.Sizes.Select(item => item.Id))}.");
		// Only size, empire count and the two threat counts change; seed, shape, percents, crisis
		// and victory stay as they were.
		return setup with
		{
			Galaxy = galaxy with { SizeId = size.Id, EmpireCount = Clamp(size.DefaultEmpires, rules.EmpireCount) },
			Threats = setup.Threats with { FallenEmpireCount = threats is null ? 0 : Clamp(size.DefaultFallenEmpires, threats.FallenEmpireCount), MarauderCount = threats is null ? 0 : Clamp(size.DefaultMarauders, threats.MarauderCount) },
		};
	}

	/// <summary>Changes the choices of the loaded game's campaign that need no new galaxy, such as its story, victory and crisis.</summary>
	/// <param name="content">The content, holding the campaign the setup's loaded game is.</param>
	/// <param name="setup">The setup to apply.</param>
	/// <exception cref="System.InvalidOperationException">When no game of that campaign has been loaded.</exception>
	/// <exception cref="System.IO.InvalidDataException">When the setup is not valid.</exception>
	public static void ChangeCampaignChoices(ContentCatalog content, GameSetup setup)
	{
		System.ArgumentNullException.ThrowIfNull(content);
		System.ArgumentNullException.ThrowIfNull(setup);
		// The campaign is its base plus the setup's choices, so the base must be the one this content was set up from.
		if (!Bases.TryGetValue(content, out var baseCampaign) || baseCampaign.Id != setup.CampaignId || content.Campaigns.Find(setup.CampaignId, "game setup").Definition.Setup is not { } current)
			throw new System.InvalidOperationException($"Campaign '{setup.CampaignId}' was not loaded with a game setup. Load it with one first.");
		Validate(content, setup, content.CustomFaction);
		// Anything that shapes the generated galaxy must match the loaded setup; only story,
		// victory, crisis and a Campaign player's empire may change here.
		if (setup.Mode != current.Mode || setup.Seed != current.Seed || setup.OriginId != current.OriginId || setup.Galaxy != current.Galaxy
			|| setup.Threats.FallenEmpireCount != current.Threats.FallenEmpireCount || setup.Threats.MarauderCount != current.Threats.MarauderCount
			|| setup.Mode == GameMode.Sandbox && setup.PlayerFactionId != current.PlayerFactionId)
			throw new System.IO.InvalidDataException("This change needs a new galaxy. Load the game again with the new setup.");
		// Choices start again from the stored base, not from the current campaign, so earlier
		// choices do not pile up.
		content.Campaigns.ReplaceGenerated(Choices(content, baseCampaign, setup));
		content.Validate();
	}

	// A layout with fixed province centers keeps its own seed; otherwise the setup's seed generates the galaxy.
	internal static int GenerationSeed(ContentCatalog content, GameSetup setup)
	{
		var layout = content.Campaigns[setup.CampaignId].GalaxyLayout;
		// A fixed-center layout always uses its own seed, so the setup's seed has no effect on
		// such a map.
		return layout is { FixedProvinceCenters: true } ? layout.Seed : setup.Seed;
	}

	// Remembers the campaign's base, then replaces the campaign with the setup's choices.
	internal static void Apply(ContentCatalog content, GameSetup setup)
	{
		var campaign = content.Campaigns[setup.CampaignId];
		// The campaign as it stands before the choices is kept, so a later ChangeCampaignChoices
		// can rebuild from it.
		Bases.AddOrUpdate(content, campaign);
		content.Campaigns.ReplaceGenerated(Choices(content, campaign, setup));
	}

	// The base campaign plus what the setup chooses on top.
	private static CampaignDefinition Choices(ContentCatalog content, CampaignDefinition campaign, GameSetup setup)
	{
		// Only a Campaign game swaps the player; a Sandbox player choice is not applied here.
		if (setup.Mode == GameMode.Campaign && setup.PlayerFactionId is { } empire) campaign = CampaignPlayerSelection.Swap(campaign, empire);
		return VictorySetup.Apply(content, campaign, setup) with { Setup = setup };
	}

	private static void RequireEmpire(ContentCatalog content, CampaignDefinition campaign, string factionId, string source)
	{
		// The id must match exactly with ordinal comparison; a case difference counts as a
		// different faction.
		if (!System.Array.Exists(campaign.FactionIds, id => string.Equals(id, factionId, System.StringComparison.Ordinal))) throw new System.IO.InvalidDataException($"{source}: campaign '{campaign.Id}' does not include faction '{factionId}'.");
		if (content.Factions.Find(factionId, source + " playerFactionId").Definition.Role != FactionRole.Empire) throw new System.IO.InvalidDataException($"{source}: faction '{factionId}' is not an empire. The player plays an empire.");
	}

	private static ThreatSettings Threats(CampaignThreatsDefinition? rules, int fallen, int marauders, bool generated)
		=> rules is null
			? new ThreatSettings { CrisisEnabled = false }
			: new ThreatSettings { FallenEmpireCount = generated ? Clamp(fallen, rules.FallenEmpireCount) : 0, MarauderCount = generated ? Clamp(marauders, rules.MarauderCount) : 0, CrisisEnabled = true, CrisisStrengthPercent = Clamp(100, rules.CrisisStrengthPercent), CrisisEarliestTurn = rules.DefaultCrisisEarliestTurn };

	/// <summary>
	/// A reversed range collapses to its minimum instead of throwing, so Clamp(100, 50..80) is 80
	/// and Clamp(7, 10..5) is 10.
	/// </summary>
	private static int Clamp(int value, IntRangeDefinition range) => System.Math.Clamp(value, range.Minimum, System.Math.Max(range.Minimum, range.Maximum));

	private static void InRange(int value, IntRangeDefinition range, string field)
	{
		if (value < range.Minimum || value > range.Maximum) throw new System.IO.InvalidDataException($"Game setup: {field} must be from {range.Minimum} to {range.Maximum}.");
	}
}
