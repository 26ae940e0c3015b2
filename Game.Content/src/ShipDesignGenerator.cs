/*
 * Builds a ship model for one faction's ship class out of a ship kit. Each result is cached by
 * faction, ship, seed and visual id, so repeated and concurrent requests share one build. Resolve
 * settles the seed, and a kept design choice replaces it. Build then picks a kit, tries spliced
 * segment assemblies first, and falls back to primitive hull growth only when no spliced candidate
 * was measured. Candidates that fail the engine budget or silhouette rules are rejected. The kept
 * placements become parts and engine outlets of a generated model, registered with frame and
 * fitting stage models in the content catalog.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Numerics;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.IO.Compression;
using Engine.Files;

namespace Game.Content;

internal sealed class ShipDesignGenerator
{
	private const int MeasureAttempts = 6;
	/// <summary>
	/// Recorded in the rejection list by both composition loops whenever ShipEngineBudget.Trim
	/// refuses a candidate.
	/// </summary>
	private static readonly string EngineRejection = "engine outlets above 8 sockets with a primary engine kept";

	/// <summary>
	/// Source of factions, ships, kits, segment catalogs, models and visual settings, and the
	/// catalog that receives every generated model.
	/// </summary>
	private ContentCatalog _content;
	// A lazy entry makes concurrent building of the same class wait for and share one assembled model.
	private readonly Dictionary<(string Faction, string Ship, int Seed, string? Visual), Lazy<string>> _classes;
	/// <summary>
	/// Keyed by generated model id; only spliced builds write here, and access locks on the
	/// dictionary itself because builds of different classes run at the same time.
	/// </summary>
	private readonly Dictionary<string, ShipClassMeasures> _measures;
	/// <summary>
	/// Keyed by seed; each inner table maps a kit id to its member classes as "faction|ship"
	/// strings in a fixed order, built once per seed.
	/// </summary>
	private readonly Dictionary<int, Dictionary<string, List<string>>> _familyClasses;
	/// <summary>
	/// Created on the first Build that reaches part emission, through LazyInitializer, so
	/// concurrent builds share one instance.
	/// </summary>
	private ShipMirrorMeshes? _mirrorMeshes;

	public ShipDesignGenerator(ContentCatalog content)
	{
		_content = content;
		_classes = [];
		_measures = new Dictionary<string, ShipClassMeasures>(StringComparer.Ordinal);
		_familyClasses = [];
	}

	/// <summary>
	/// Returns null for ids that were never built or that came from primitive hull growth, since
	/// only spliced builds record measures.
	/// </summary>
	internal ShipClassMeasures? Measures(string modelId)
	{
		lock (_measures)
		{
			return _measures.GetValueOrDefault(modelId);
		}
	}

	/// <summary>
	/// The lock covers only the lookup and insertion of the Lazy; its Value runs outside, so
	/// different classes build in parallel while callers of the same key wait for one build. The
	/// length is not part of the key, so the first call's length decides the model. A failing Build
	/// is cached by Lazy and rethrown on later calls with that key.
	/// </summary>
	internal string Resolve(string factionId, string shipId, float lengthMeters, int seed, string? visualId)
	{
		Lazy<string> lazy;
		lock (_classes)
		{
			FactionDefinition faction = _content.Factions[factionId];
			ShipDesignChoice? choice = faction.ShipDesigns.FirstOrDefault(item => item.ShipId == shipId);
			// A kept design fixes its own seed and uses style seed 0; otherwise the faction's
			// ShipDesignSeed is mixed into every seeded stream.
			if (choice is not null)
				seed = choice.Seed;
			int styleSeed = choice is null ? faction.ShipDesignSeed : 0;
			var key = (factionId, shipId, seed, visualId);
			if (!_classes.TryGetValue(key, out lazy!))
			{
				int classSeed = seed;
				_classes.Add(key, lazy = new Lazy<string>(() => Build(factionId, shipId, lengthMeters, classSeed, styleSeed, visualId, choice)));
			}
		}
		return lazy.Value;
	}

	/// <summary>
	/// Returns the generated model id. It throws InvalidDataException when there are no kits or
	/// when no candidate passes within the attempt budget.
	/// </summary>
	private string Build(string factionId, string shipId, float lengthMeters, int seed, int styleSeed, string? visualId, ShipDesignChoice? choice)
	{
		ContentEntry<ShipKitDefinition>[] allKits = _content.ShipKits.Entries.ToArray();
		if (allKits.Length == 0)
			throw new InvalidDataException($"Ship '{shipId}': supply at least one ship kit.");
		var style = VisualRandom.For(seed ^ styleSeed, factionId, $"ship-family.{shipId}");
		// Kits whose length range contains this ship's length, or every kit when none does.
		ContentEntry<ShipKitDefinition>[] kits = Sized(allKits, lengthMeters);
		ContentEntry<ShipKitDefinition> entry = choice is null ? Family(factionId, shipId, allKits, kits, seed, styleSeed, style) : _content.ShipKits.Find(choice.KitId, "kept ship family");
		var kit = entry.Definition;
		// For faction "f", ship "s", seed 7, style seed 0 and no visual, this yields
		// "f.s.seed-7.style-0". Invariant culture keeps the text of negative seeds independent of
		// locale.
		string generatedId = $"{factionId}.{shipId}.seed-{seed.ToString(CultureInfo.InvariantCulture)}.style-{styleSeed.ToString(CultureInfo.InvariantCulture)}{(visualId is null ? "" : $".{visualId}")}";
		if (choice is not null)
			generatedId += $".{choice.KitId}";
		// Kept designs are seeded from ship id and kit id rather than the generated id, so the
		// same kept ship, kit and seed gives the same structure for any faction.
		string familyIdentity = choice is null ? generatedId : $"{shipId}.{choice.KitId}";
		if (choice is not null)
			style = VisualRandom.For(seed, familyIdentity, "ship-family");
		var random = VisualRandom.For(seed ^ styleSeed, familyIdentity, "class-structure");
		ShipCompositionDefinition shipVisuals = visualId is null ? new() : _content.VisualGeneration[visualId].Ships;
		var variety = shipVisuals.Variety;
		Random featuredVariety = VisualRandom.For(seed ^ styleSeed, familyIdentity, "class-variety");
		// Seeded only by seed and kit id, so every class built on this kit with the same seed
		// shares one featured order.
		Random featuredOrder = VisualRandom.For(seed, kit.Id, "family-featured-order");
		// The class's index and the member count among classes sharing this kit; kept designs
		// always get (0, 0).
		var place = choice is null ? FamilyPlace(kit.Id, factionId, shipId, seed, allKits) : (0, 0);
		var design = new ShipDesignStyle(kit, variety, featuredVariety, featuredOrder, place);
		List<ShipDesignPlacement>? placements = null;
		List<ShipDesignPlacement>? fallback = null;
		// Spliced catalog segments are tried against named keel attachments; primitive silhouette growth is retained for kits without them.
		var rejected = new HashSet<string>(StringComparer.Ordinal);
		// Without a segment catalog for this kit, the spliced loop is skipped and generation goes
		// straight to primitive growth.
		ShipSegmentCatalogDefinition? segmentCatalog = _content.ShipSegments.Entries.Select(entry => entry.Definition).FirstOrDefault(entry => entry.KitId == kit.Id);
		ShipClassScale? scale = segmentCatalog is null ? null : new ShipClassScale(_content, kit, segmentCatalog, lengthMeters, shipVisuals);
		ShipClassMeasures? reported = null;
		List<ShipDesignPlacement>? splicedFallback = null;
		ShipClassMeasures? splicedFallbackMeasures = null;
		// Starting at int.MaxValue lets the first measured spliced candidate become the fallback.
		int splicedShortfall = int.MaxValue;
		for (int attempt = 0; segmentCatalog is not null && scale is not null && attempt < shipVisuals.CompositionAttempts; attempt++)
		{
			int segmentLimit;
			// segmentLimit is produced here and then feeds both the silhouette check and the
			// measurement of the same assembly.
			var composed = ShipSegmentAssembly.Compose(_content, kit, segmentCatalog, lengthMeters, random, shipVisuals, scale, design, out segmentLimit);
			if (composed is null)
			{
				rejected.Add("no spliced keel with propulsion");
				continue;
			}
			// After an assembly grows above the engine outlet budget, the kit's trim policy
			// removes decorative machinery before checking the remaining silhouette gates.
			if (!ShipEngineBudget.Trim(kit, composed))
			{
				rejected.Add(EngineRejection);
				continue;
			}
			string? splicedIssue = ShipSegmentSilhouette.Failure(kit, composed, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, shipVisuals), segmentLimit);
			if (splicedIssue is not null)
			{
				rejected.Add(splicedIssue);
				continue;
			}
			var measured = ShipClassMeasurement.Measure(kit, composed, lengthMeters, segmentLimit, scale);
			// A candidate with no shortfalls is accepted at once, together with its measures.
			if (measured.Shortfalls.Length == 0)
			{
				placements = composed;
				reported = measured;
				break;
			}
			// Strict comparison keeps the earliest candidate among those with equal shortfall
			// counts.
			if (measured.Shortfalls.Length < splicedShortfall)
			{
				splicedFallback = composed;
				splicedFallbackMeasures = measured;
				splicedShortfall = measured.Shortfalls.Length;
			}
			// This ends the spliced search after at most six attempts (indices 0 to 5), even when
			// CompositionAttempts is larger.
			if (attempt >= 5)
				break;
		}
		if (placements is null && splicedFallback is not null)
		{
			// No keel reached full class proportions within its attempts, so the least-short traversal
			// stays the best connected candidate (named when the bundle is emitted) and the primitive
			// fallback below is skipped rather than discarding every spliced assembly.
			placements = splicedFallback;
			reported = splicedFallbackMeasures;
		}
		// Runs only when the spliced search left nothing, either with no segment catalog or when
		// every spliced candidate was rejected before measurement.
		for (int attempt = 0; placements is null && attempt < shipVisuals.CompositionAttempts; attempt++)
		{
			// Composition starts from merged kit contacts and grows around that connected hull.
			var candidate = Compose(kit, lengthMeters, random, style, shipVisuals, design);
			// Set before the checks, so the last candidate is kept for diagnostics even when it is
			// rejected.
			fallback = candidate;
			if (!ShipEngineBudget.Trim(kit, candidate))
			{
				rejected.Add(EngineRejection);
				continue;
			}
			// Classes at or above CruiserLengthMeters are checked under cruiser silhouette rules.
			string? issue = ShipSilhouetteRules.Failure(kit, candidate, lengthMeters >= shipVisuals.CruiserLengthMeters, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, shipVisuals));
			if (issue is null)
			{
				placements = candidate;
				break;
			}
			rejected.Add(issue);
		}
		if (placements is null)
		{
			// A rejected composition is diagnosed with its placements before failing, so each hull
			// silhouette limit (wings, cruiser spinal mounts) can name the placement driving it.
			string diagnostics = string.Join("; ", fallback!.Select(item => $"{item.Module.Id} at {item.Position}, scale {item.Scale}, rotation {item.Rotation}, parent {item.Parent}"));
			Console.Error.WriteLine($"Rejected assembly {generatedId}: {diagnostics}");
			ShipPropulsion.ReportRejected(_content, kit, fallback);
			ShipStructureSupports.ReportRejected(_content, kit, fallback, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, shipVisuals));
			ShipDetailGrowth.ReportRejected(_content, kit, fallback, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, shipVisuals));
			throw new InvalidDataException($"{entry.Source}: ship '{generatedId}', kit '{kit.Id}' has no connected composition within its source proportions after {shipVisuals.CompositionAttempts} attempts. Rejected: {string.Join("; ", rejected)}. Repair its module connections or silhouette limits.");
		}
		var parts = new List<ModelPartDefinition>();
		var engines = new List<ModelEngineDefinition>();
		LazyInitializer.EnsureInitialized(ref _mirrorMeshes, () => new ShipMirrorMeshes(_content));
		// One flag per placement index; only flagged placements emit engine outlets below.
		bool[] engineSocket = ShipEngineBudget.Emitting(kit, placements);
		for (int index = 0; index < placements.Count; index++)
		{
			var placement = placements[index];
			// Mount slots go only to final-stage placements (progress at least 0.7) that are not
			// engine modules and are leaves, meaning no other placement names this index as its
			// parent.
			bool mountable = placement.Progress >= 0.7f && !kit.Engines.Contains(placement.Module.Id) && !placements.Any(child => child.Parent == index);
			var emitted = _mirrorMeshes.Resolve(placement);
			// Part scale X is negated for mirrored placements, in step with the rotation
			// adjustment in Rotation. The mount anchor is the placement's local point at minus
			// half its height, divided by its scale, and then transformed.
			foreach (var part in emitted.Module.Parts)
				parts.Add(part with
				{
					SourceModelId = part.SourceModelId ?? emitted.Module.SourceModelId,
					Position = Position(emitted.TransformPoint(Vector(part.Position))),
					Scale = Position(Vector(part.Scale) * emitted.Scale * new Vector3(emitted.Mirrored ? -1f : 1f, 1f, 1f)),
					Rotation = Rotation(emitted, part.Rotation),
					BuildProgress = placement.Progress,
					IndividualVariation = mountable ? new ModelPartVariationDefinition
					{
						GroupId = $"twspace.detail.mount-{index}",
						Anchor = Position(placement.TransformPoint(-Vector3.UnitY * placement.LocalHalfSize.Y / placement.Scale)),
						MinimumScale = 1f,
						// Mount variation changes which small units occupy a slot, not the global decoration density.
						Presence = 0.85f
					} : null
				});
			if (!engineSocket[index])
				continue;
			for (int outlet = 0; outlet < ShipEngineOutlet.Count(placement); outlet++)
			{
				var engine = ShipEngineOutlet.From(placement, outlet);
				engines.Add(new ModelEngineDefinition
				{
					Position = Position(engine.Position),
					Direction = Position(engine.Direction),
					Radius = engine.Radius,
					Length = engine.Length
				});
			}
		}
		// Takes the first placement's source model as the base and overrides identity, parts,
		// engines and stages. Build stages reveal parts by progress at thresholds 0, 0.35 and 0.7.
		var model = _content.Models[placements[0].Module.SourceModelId] with
		{
			Id = generatedId,
			Parts = [.. parts],
			Flatten = false,
			Assembly = null,
			MeshName = null,
			Engines = [.. engines],
			WorkBerths = [],
			ReferenceModelId = kit.ReferenceModelId,
			BuildStages =
			[
				new ModelBuildStageDefinition { ModelId = $"{generatedId}.frame", Progress = 0f },
				new ModelBuildStageDefinition { ModelId = $"{generatedId}.fitting", Progress = .35f },
				new ModelBuildStageDefinition { ModelId = generatedId, Progress = .7f }
			],
			SurfaceAppearance = visualId is null ? null : ModelSurfaceAppearance.Generate(_content.VisualGeneration[visualId].Materials, seed, generatedId) with
			{
				MarkingCode = VisualRandom.For(seed, generatedId, "markings").Next(1, 17)
			}
		};
		// Validation runs before any model is registered, so an invalid model adds no stage models
		// either.
		ModelPartRules.Validate(model, entry.Source);
		_content.Models.AddGenerated(model, entry.Source, entry.ModDirectory);
		// Each non-final stage becomes its own model holding only parts whose BuildProgress is at
		// or below the stage progress. For example, a part at 0.5 is missing from the frame (0)
		// and fitting (0.35) models and appears only in the final model. Stage models point to the
		// final model through GeometrySourceId and carry no engines.
		foreach (var stage in model.BuildStages)
			if (stage.ModelId != generatedId)
				_content.Models.AddGenerated(model with { Id = stage.ModelId, GeometrySourceId = generatedId, Parts = [.. parts.Where(part => part.BuildProgress <= stage.Progress)], BuildStages = [], Engines = [] }, entry.Source, entry.ModDirectory);
		if (reported is not null)
			lock (_measures)
				_measures[generatedId] = reported;
		return generatedId;
	}

	// Concurrent kit choices use one lazy family snapshot instead of locking the wider generation pass.
	private (int Index, int Count) FamilyPlace(string kitId, string factionId, string shipId, int seed, ContentEntry<ShipKitDefinition>[] kits)
	{
		lock (_familyClasses)
			return FamilyPlaceLocked(kitId, factionId, shipId, seed, kits);
	}

	private (int Index, int Count) FamilyPlaceLocked(string kitId, string factionId, string shipId, int seed, ContentEntry<ShipKitDefinition>[] kits)
	{
		// The table for a seed walks all factions and ships in ordinal id order and skips kept
		// designs. A class's place therefore depends only on catalog contents and seed, not on the
		// order of Resolve calls.
		if (!_familyClasses.TryGetValue(seed, out var families))
		{
			families = new Dictionary<string, List<string>>(StringComparer.Ordinal);
			// This is independent of full-class generation order; placements already kept for a generated
			// corpus do not create a second authority.
			foreach (var faction in _content.Factions.Entries.OrderBy(entry => entry.Definition.Id, StringComparer.Ordinal))
				foreach (var ship in _content.Ships.Entries.Select(entry => entry.Definition).OrderBy(ship => ship.Id, StringComparer.Ordinal))
				{
					if (faction.Definition.ShipDesigns.Any(item => item.ShipId == ship.Id))
						continue;
					var candidates = Sized(kits, ship.LengthMeters);
					// This is the same style stream Build creates for a class without a kept
					// design, so Family picks the same kit here as it does there.
					var style = VisualRandom.For(seed ^ faction.Definition.ShipDesignSeed, faction.Definition.Id, "ship-family." + ship.Id);
					string familyKitId = Family(faction.Definition.Id, ship.Id, kits, candidates, seed, faction.Definition.ShipDesignSeed, style).Definition.Id;
					if (!families.TryGetValue(familyKitId, out var members))
						families[familyKitId] = members = [];
					members.Add(faction.Definition.Id + "|" + ship.Id);
				}
			_familyClasses[seed] = families;
		}
		// Returns (0, 0) when no class uses the kit, and index -1 when this class is not among the
		// kit's members.
		return families.TryGetValue(kitId, out var ordered) ? (ordered.IndexOf(factionId + "|" + shipId), ordered.Count) : default;
	}

	/// <summary>
	/// Both length bounds are inclusive; an empty match returns the whole kit list unchanged.
	/// </summary>
	private static ContentEntry<ShipKitDefinition>[] Sized(ContentEntry<ShipKitDefinition>[] kits, float lengthMeters)
	{
		var sized = kits.Where(entry => lengthMeters >= entry.Definition.MinimumLengthMeters && lengthMeters <= entry.Definition.MaximumLengthMeters).ToArray();
		return sized.Length == 0 ? kits : sized;
	}

	// One seeded family identity per faction keeps related classes on one hull structure.
	private ContentEntry<ShipKitDefinition> Family(string factionId, string shipId, ContentEntry<ShipKitDefinition>[] kits, ContentEntry<ShipKitDefinition>[] sized, int seed, int styleSeed, Random style)
	{
		// The ordinal is this ship's position among ships whose sized kit set is identical,
		// ordered by length and then id. Consecutive ships in that band therefore take consecutive
		// kits.
		int ordinal = _content.Ships.Entries.Select(entry => entry.Definition).Where(ship => Sized(kits, ship.LengthMeters).SequenceEqual(sized)).OrderBy(ship => ship.LengthMeters).ThenBy(ship => ship.Id, StringComparer.Ordinal).Select(ship => ship.Id).ToList().IndexOf(shipId);
		if (ordinal < 0)
			return sized[style.Next(sized.Length)];
		string generationOrder = string.Join(",", sized.Select(entry => entry.Definition.Id));
		var shuffled = sized.ToArray();
		var order = VisualRandom.For(seed, generationOrder, "ship-family-order");
		// A Fisher–Yates shuffle seeded by the seed and the sized kit ids, so every faction sees
		// the same shuffled order for a band.
		for (int index = shuffled.Length - 1; index > 0; index--)
		{
			int other = order.Next(index + 1);
			(shuffled[index], shuffled[other]) = (shuffled[other], shuffled[index]);
		}
		// A faction-specific start offsets the band. With the shuffle [B, A, C] and start 2,
		// ordinal 0 gets C and ordinal 1 gets B, wrapping around.
		int start = VisualRandom.For(seed ^ styleSeed, factionId + "|" + generationOrder, "ship-family-start").Next(shuffled.Length);
		return shuffled[(ordinal + start) % shuffled.Length];
	}

	/// <summary>
	/// Steps run in order: hull growth, optional cruiser ends, supports, propulsion, detail growth,
	/// supports again, and cruiser primary-hull completion. Propulsion is installed again after
	/// growth, and again after pruning, whenever no primary engine module remains.
	/// </summary>
	private List<ShipDesignPlacement> Compose(ShipKitDefinition kit, float lengthMeters, Random random, Random style, ShipCompositionDefinition rules, ShipDesignStyle variety)
	{
		bool cruiser = lengthMeters >= rules.CruiserLengthMeters;
		// Growth scale is length over MaximumComplexityLengthMeters clamped to 0 to 1. For
		// example, 150 m against 300 m gives 0.5, and anything longer gives 1.
		var result = ShipHullGrowth.Generate(_content, kit, Math.Clamp(lengthMeters / rules.MaximumComplexityLengthMeters, 0f, 1f), ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, rules), random, style, rules);
		if (cruiser)
			ShipHullEnds.Complete(_content, kit, result, random);
		// The hull is complete before appliances, then the primary-engine roster is resolved once.
		ShipStructureSupports.Install(_content, kit, result, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, rules), random);
		ShipPropulsion.Install(_content, kit, result, cruiser, random);
		ShipDetailGrowth.Populate(_content, kit, result, lengthMeters, random, rules, variety);
		ShipStructureSupports.Install(_content, kit, result, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, rules), random);
		if (!result.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
			ShipPropulsion.Install(_content, kit, result, cruiser, random);
		if (cruiser)
			// Every class above cruiser length carries a patterned/solid arrangement of its primary
			// engine with a hull-integrated supporting structure, for any hull form.
			ShipPrimaryHullCompletion.Complete(_content, kit, result, ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, rules), random);
		// Final placement testing may have rejected an intermediate connection; prevent unconnected silhouette records.
		ShipAttachment.Prune(result);
		if (!result.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
		{
			ShipPropulsion.Install(_content, kit, result, cruiser, random);
			ShipAttachment.Prune(result);
		}
		return result;
	}

	/// <summary>
	/// The adjusted part rotation is applied after the placement rotation and normalized, which
	/// removes drift from multiplying the two.
	/// </summary>
	private static QuaternionDefinition Rotation(ShipDesignPlacement placement, QuaternionDefinition value)
	{
		var rotation = new Quaternion(value.X, value.Y, value.Z, value.W);
		if (placement.Mirrored)
			// Mirroring across X changes mesh handedness; negating the perpendicular axes restores a
			// proper rotation (the same sign that reverses winding, so outward faces stay outward).
			rotation = new Quaternion(rotation.X, -rotation.Y, -rotation.Z, rotation.W);
		var final = Quaternion.Normalize(placement.Rotation * rotation);
		return new QuaternionDefinition(final.X, final.Y, final.Z, final.W);
	}
	/// <summary>
	/// Vector and Position convert between the content definitions and System.Numerics vectors,
	/// component for component.
	/// </summary>
	private static Vector3 Vector(PositionDefinition value) => new(value.X, value.Y, value.Z);
	private static PositionDefinition Position(Vector3 value) => new(value.X, value.Y, value.Z);
}
