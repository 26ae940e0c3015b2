/*
 * Checks loaded discovery content for consistency and stops at the first problem by throwing
 * InvalidDataException, with the offending source as the message prefix. The public entry point
 * first looks up each campaign's referenced rules id. Only if any discovery rule sets are loaded
 * does it fetch the lore definition and build id lookups for its entries and topics, which every
 * rule set is then checked against. Each rule set is checked in stages: numbers and AI values,
 * then categories, relics, kinds with their outcomes and choices, chains, unplaced kinds and story
 * sites. Later stages read the id sets that earlier stages fill, so the stages cannot be reordered
 * freely.
 */
namespace Game.Content;

internal static class DiscoveryContentRules
{
	internal static void Validate(ContentCatalog content)
	{
		foreach (var campaign in content.Campaigns.Entries)
		{
			var rulesId = campaign.Definition.Discovery?.SiteRulesId;
			// The returned entry is discarded; the call serves only as a lookup of the campaign's
			// rules id, and the second argument labels the reference.
			if (rulesId is not null) content.DiscoveryRules.Find(rulesId, campaign.Source + " discovery.siteRulesId");
		}
		// Returning here skips the lore lookup, so content with no discovery rule sets does not
		// need that lore entry.
		if (content.DiscoveryRules.Count == 0) return;
		var lore = content.Lore.Find("twspace.lore", "discovery sites need lore").Definition;
		// Ids are compared ordinally, so matching is case-sensitive; ToDictionary throws if two
		// lore entries share an id.
		var entries = lore.Entries.ToDictionary(item => item.Id, StringComparer.Ordinal);
		var topics = lore.Topics.Select(item => item.Id).ToHashSet(StringComparer.Ordinal);
		foreach (var entry in content.DiscoveryRules.Entries) Validate(content, entry.Definition, entry.Source, entries, topics);
	}

	/// <summary>
	/// Checks one rule set; the caller builds the lore entries and topics once and passes them to
	/// every rule set.
	/// </summary>
	private static void Validate(
		ContentCatalog content,
		DiscoveryRulesDefinition rules,
		string source,
		Dictionary<string, LoreEntryDefinition> entries,
		HashSet<string> topics)
	{
		rules.SitePercent.Validate(source, "sitePercent", 0, 100);
		rules.ChainStepDistancePercent.Validate(source, "chainStepDistancePercent", 0, 200);
		// Both bounds are inclusive: 1000 passes and 1001 throws.
		if (rules.FullFleetCreditsPercent is < 0 or > 1000)
			throw new InvalidDataException(source + ": fullFleetCreditsPercent must be 0–1000.");
		var ai = rules.Ai ?? throw new InvalidDataException(source + ": discovery rules need ai values.");
		// ExplorationPercent and Variation are capped at 1000, the point values only need to be
		// non-negative, and CreditsPerPoint must be at least 1, so a zero fails.
		if (ai.CreditsPerPoint < 1 || ai.ExplorationPercent is < 0 or > 1000
			|| ai.ResearchTurnPoints < 0 || ai.SquadronPoints < 0 || ai.SurveyPoints < 0 || ai.StabilityPoints < 0
			|| ai.RelicPoints < 0 || ai.ChainPoints < 0 || ai.LandmarkPoints < 0 || ai.RestorationTurnPoints < 0
			|| ai.HazardPointsPerPercent < 0 || ai.RiskPoints < 0 || ai.Variation is < 0 or > 1000)
			throw new InvalidDataException(source + ": discovery ai values must not be negative, and creditsPerPoint must be at least 1.");
		// Kinds are checked against this set further down, so categories must be filled first.
		var categories = new HashSet<string>(StringComparer.Ordinal);
		foreach (var category in rules.Categories)
		{
			ContentRules.RequireId(category.Id, source, "site category id");
			if (!categories.Add(category.Id)) throw new InvalidDataException($"{source}: site category '{category.Id}' occurs twice.");
			RequireText(content, category.NameKey, source, category.Id);
			// Enum.IsDefined rejects a Sign value that names no member of its enum; each colour
			// channel must pass Unit.
			if (string.IsNullOrWhiteSpace(category.Icon) || !Enum.IsDefined(category.Sign)
				|| !Unit(category.Color.R) || !Unit(category.Color.G) || !Unit(category.Color.B))
				throw new InvalidDataException($"{source}: site category '{category.Id}' needs an icon, a sign and a colour of 0–1.");
		}
		var relics = new HashSet<string>(StringComparer.Ordinal);
		foreach (var relic in rules.Relics)
		{
			ContentRules.RequireId(relic.Id, source, "relic id");
			if (!relics.Add(relic.Id)) throw new InvalidDataException($"{source}: relic '{relic.Id}' occurs twice.");
			RequireText(content, relic.NameKey, source, relic.Id);
			RequireText(content, relic.TextKey, source, relic.Id);
			if (!Enum.IsDefined(relic.Effect)) throw new InvalidDataException($"{source}: relic '{relic.Id}' has an unknown effect.");
			relic.Percent.Validate(source, relic.Id + " percent", -90, 300);
			// A null list or more than 8 ids fails; an empty list passes.
			if (relic.ResearchIds is null || relic.ResearchIds.Length > 8)
				throw new InvalidDataException($"{source}: relic '{relic.Id}' lists at most 8 researchIds.");
			foreach (var id in relic.ResearchIds)
			{
				var project = content.Research.Find(id, $"{source} relic '{relic.Id}' researchIds");
				// Every listed project must have its rare flag set, not just exist.
				if (!project.Definition.Rare)
					throw new InvalidDataException($"{source}: relic '{relic.Id}' adds '{id}', which is not a rare project. Set its 'rare'.");
			}
		}
		// Keeps each kind's definition by id so the chain checks can read its weight, contact and
		// appear turn.
		var kinds = new Dictionary<string, SiteKindDefinition>(StringComparer.Ordinal);
		// Counts kinds that have a weight above zero; a rule set needs at least one.
		var weightedKinds = 0;
		foreach (var kind in rules.Kinds)
		{
			ContentRules.RequireId(kind.Id, source, "site kind id");
			if (!kinds.TryAdd(kind.Id, kind)) throw new InvalidDataException($"{source}: site kind '{kind.Id}' occurs twice.");
			RequireText(content, kind.NameKey, source, kind.Id);
			RequireText(content, kind.TextKey, source, kind.Id);
			if (!categories.Contains(kind.CategoryId))
				throw new InvalidDataException($"{source}: site kind '{kind.Id}' names unknown category '{kind.CategoryId}'.");
			if (!entries.ContainsKey(kind.LoreEntryId))
				throw new InvalidDataException($"{source}: site kind '{kind.Id}' names unknown lore entry '{kind.LoreEntryId}'.");
			if (kind.Weight is < 0 or > 10000) throw new InvalidDataException($"{source}: site kind '{kind.Id}' weight must be 0–10000.");
			if (kind.Weight > 0) weightedKinds++;
			kind.Placement.DistancePercent.Validate(source, kind.Id + " placement.distancePercent", 0, 100);
			if (kind.Placement.PlanetIdParts.Any(string.IsNullOrWhiteSpace)) throw new InvalidDataException($"{source}: site kind '{kind.Id}' has an empty planet id part.");
			kind.Turns.Validate(source, kind.Id + " turns", 1, 30);
			if (!Enum.IsDefined(kind.Risk)) throw new InvalidDataException($"{source}: site kind '{kind.Id}' has an unknown risk.");
			kind.AppearTurn?.Validate(source, kind.Id + " appearTurn", 1, 1000);
			// A crisis-signal kind still needs a fixed appear turn for games that run without a
			// crisis.
			if (kind.CrisisSignal && kind.AppearTurn is null)
				throw new InvalidDataException($"{source}: site kind '{kind.Id}' is a crisis signal and needs an appearTurn for games without a crisis.");
			// Exactly one of the two lists may be filled: with both empty or both filled the two
			// sides are equal, so it throws.
			if ((kind.Outcomes.Length == 0) == (kind.Choices.Length == 0))
				throw new InvalidDataException($"{source}: site kind '{kind.Id}' needs either outcomes or two to four choices.");
			// For a kind that uses choices the outcomes list is empty, so this call checks
			// nothing.
			Outcomes(content, source, kind.Id, kind, kind.Outcomes, relics, entries);
			// A length of 0 passes because such a kind uses outcomes instead; 1 or 5 fails.
			if (kind.Choices.Length is not 0 and (< 2 or > 4))
				throw new InvalidDataException($"{source}: site kind '{kind.Id}' needs two to four choices.");
			ContactRules.Validate(kind, source);
			// A new set for each kind, so choice ids only need to be unique within their own kind.
			var choices = new HashSet<string>(StringComparer.Ordinal);
			foreach (var choice in kind.Choices)
			{
				ContentRules.RequireId(choice.Id, source, kind.Id + " choice id");
				if (!choices.Add(choice.Id)) throw new InvalidDataException($"{source}: site kind '{kind.Id}' has choice '{choice.Id}' twice.");
				RequireText(content, choice.NameKey, source, kind.Id);
				RequireText(content, choice.TextKey, source, kind.Id);
				// The owner label joins the kind and choice ids, so error messages point at the
				// exact choice.
				Outcomes(content, source, kind.Id + " " + choice.Id, kind, choice.Outcomes, relics, entries);
			}
		}
		if (weightedKinds == 0) throw new InvalidDataException(source + ": discovery rules need at least one site kind with a weight.");
		var chainKinds = new HashSet<string>(StringComparer.Ordinal);
		var chainIds = new HashSet<string>(StringComparer.Ordinal);
		foreach (var chain in rules.Chains)
		{
			ContentRules.RequireId(chain.Id, source, "site chain id");
			if (!chainIds.Add(chain.Id)) throw new InvalidDataException($"{source}: site chain '{chain.Id}' occurs twice.");
			RequireText(content, chain.NameKey, source, chain.Id);
			RequireText(content, chain.TextKey, source, chain.Id);
			if (!topics.Contains(chain.TopicId)) throw new InvalidDataException($"{source}: site chain '{chain.Id}' names unknown lore topic '{chain.TopicId}'.");
			if (chain.StepKindIds.Length is < 2 or > 8) throw new InvalidDataException($"{source}: site chain '{chain.Id}' needs two to eight steps.");
			foreach (var id in chain.StepKindIds)
			{
				if (!kinds.TryGetValue(id, out var step)) throw new InvalidDataException($"{source}: site chain '{chain.Id}' names unknown kind '{id}'.");
				if (step.Contact is not null) throw new InvalidDataException(source + ": chain step '" + id + "' is a society; remove it from the discovery chain.");
				// Weight 0 keeps a step out of the weighted draw; a failed Add means the kind
				// already belongs to a chain, or appears twice in this one.
				if (step.Weight != 0 || !chainKinds.Add(id)) throw new InvalidDataException(source + ": chain step '" + id + "' needs weight 0 and belongs to one chain only.");
				// A step follows once the step before it is finished, so it must not have its own
				// appear turn or be a crisis signal.
				if (step.AppearTurn != null || step.CrisisSignal) throw new InvalidDataException(source + ": chain step '" + id + "' comes when the step before is finished; remove its appearTurn.");
			}
		}
		// Each kind with weight 0 must be placed by a chain or a story site; a chain's first step
		// counts, because chainKinds holds every step.
		foreach (var kind in rules.Kinds)
		{
			if (kind.Weight != 0 || chainKinds.Contains(kind.Id)
				|| rules.StorySites.Any(site => site.KindId == kind.Id)) continue;
			throw new InvalidDataException(source + ": site kind '" + kind.Id + "' has weight 0, but no chain or story site places it.");
		}
		// The key pairs campaign with system, so different campaigns may put story sites at the
		// same system id.
		var storySystems = new HashSet<(string Campaign, string System)>();
		foreach (var site in rules.StorySites)
		{
			var campaign = content.Campaigns.Find(site.CampaignId, source + " storySites.campaignId").Definition;
			if (!kinds.ContainsKey(site.KindId)) throw new InvalidDataException(source + ": story site names unknown kind '" + site.KindId + "'.");
			// A campaign with no systems listed skips this check, so any system id is accepted
			// there.
			if (campaign.Systems.Length > 0 && !campaign.Systems.Any(system => system.Id == site.SystemId))
				throw new InvalidDataException($"{source}: story site names system '{site.SystemId}', which campaign '{site.CampaignId}' does not have.");
			if (!storySystems.Add((site.CampaignId, site.SystemId)))
				throw new InvalidDataException($"{source}: campaign '{site.CampaignId}' has two story sites at '{site.SystemId}'.");
			// IndexOf gives 0 for a chain's first step and -1 when the kind is not in the chain;
			// both pass. For steps [a, b, c] and a site of kind b, the index is 1, so it throws.
			foreach (var chain in rules.Chains)
				if (Array.IndexOf(chain.StepKindIds, site.KindId) > 0)
					throw new InvalidDataException(source + ": story site '" + site.KindId + "' is a later chain step. Only a chain's first step can be placed.");
		}
	}

	/// <summary>
	/// Checks the outcomes of a kind or of one choice; owner names which one in messages, and kind
	/// supplies the risk for the hazard rule.
	/// </summary>
	private static void Outcomes(
		ContentCatalog content,
		string source,
		string owner,
		SiteKindDefinition kind,
		SiteOutcomeDefinition[] outcomes,
		HashSet<string> relics,
		Dictionary<string, LoreEntryDefinition> entries)
	{
		foreach (var outcome in outcomes)
		{
			// Outcome weights start at 1, unlike kind weights, which allow 0.
			if (outcome.Weight is < 1 or > 10000) throw new InvalidDataException(source + ": '" + owner + "' outcome weight must be 1–10000.");
			RequireText(content, outcome.TextKey, source, owner);
			// Optional values are checked only when present; null skips the check.
			outcome.Credits?.Validate(source, owner + " credits", -100000, 100000);
			if (outcome.Resource is { } resource)
			{
				content.Resources.Find(resource.ResourceId, source + " " + owner + " resource");
				resource.Amount.Validate(source, owner + " resource amount", 0, 100000);
			}
			outcome.ResearchTurns?.Validate(source, owner + " researchTurns", 0, 20);
			// When Squadrons is null, the whole expression is skipped along with its Count check.
			outcome.Squadrons?.Count.Validate(source, owner + " squadrons.count", 1, 5);
			outcome.Squadrons?.CostRankPercent.Validate(source, owner + " squadrons.costRankPercent", 0, 100);
			outcome.SurveySystems?.Validate(source, owner + " surveySystems", 0, 50);
			outcome.HazardPercent?.Validate(source, owner + " hazardPercent", 0, 90);
			// A hazard range whose maximum is 0 is allowed even for a kind without risk; any
			// positive maximum requires a risk other than None.
			if (outcome.HazardPercent is { Maximum: > 0 } && kind.Risk == SiteRisk.None)
				throw new InvalidDataException(source + ": '" + owner + "' has a hazard, but its kind has no risk. The player must see the risk first.");
			outcome.Stability?.Validate(source, owner + " stability", -50, 50);
			outcome.Loyalty?.Validate(source, owner + " loyalty", -50, 50);
			outcome.RestorationTurns?.Validate(source, owner + " restorationTurns", 0, 20);
			// Revealing a landmark, or setting any restoration turns (even 0), requires at least
			// one landmark kind in the content.
			if ((outcome.RevealLandmark || outcome.RestorationTurns is not null) && content.Landmarks.Count == 0)
				throw new InvalidDataException(source + ": '" + owner + "' reveals or restores a landmark, but no landmark kind is loaded.");
			if (outcome.RelicId is { } relicId && !relics.Contains(relicId))
				throw new InvalidDataException($"{source}: '{owner}' names unknown relic '{relicId}'.");
			// An outcome may unlock several lore entries, and each id must exist in the lore.
			foreach (var entry in outcome.LoreEntryIds)
				if (!entries.ContainsKey(entry)) throw new InvalidDataException($"{source}: '{owner}' names unknown lore entry '{entry}'.");
		}
	}

	/// <summary>
	/// Shared message format for a missing text key, naming both the owner and the key.
	/// </summary>
	private static void RequireText(ContentCatalog content, string key, string source, string owner)
	{
		if (!content.HasText(key))
			throw new InvalidDataException($"{source}: '{owner}' needs text '{key}'.");
	}

	/// <summary>
	/// NaN and infinities fail IsFinite; 0 and 1 themselves are inside the range.
	/// </summary>
	private static bool Unit(float value)
		=> float.IsFinite(value) && value >= 0 && value <= 1;
}
