/*
 * Defines the skirmish point and place rules read from content, with a Validate method on each
 * record that throws InvalidDataException whose message starts with a source path.
 * SkirmishPointRulesDefinition validates its own ranges, then each tier, its models and its place
 * income. SkirmishPlaceRulesDefinition checks its shares and kind list, then validates each kind.
 * Share blends linearly from NearShare to FarShare by farness, subtracts CrowdShare for each
 * crowding place, and never returns less than LeastShare.
 */
using Engine.Files;
using Engine.Math;

namespace Game.Content;

/// <summary>How much a place pays, by how far it lies and how crowded it is.</summary>
public sealed record SkirmishPlaceIncomeDefinition
{
   /// <summary>The share paid by a near place.</summary>
   public required float NearShare { get; init; }

   /// <summary>The share paid by a far place.</summary>
   public required float FarShare { get; init; }

   /// <summary>How far other places count toward the crowd.</summary>
   public required float CrowdRadiusMeters { get; init; }

   /// <summary>The share taken away for each place in the crowd.</summary>
   public required float CrowdShare { get; init; }

   /// <summary>The smallest share a place ever pays.</summary>
   public required float LeastShare { get; init; }

   /// <summary>The share for a place at the given farness (0–1) with the given crowd.</summary>
   public float Share(float farness, int crowd) =>
      Math.Max(LeastShare, NearShare + (FarShare - NearShare) * Math.Clamp(farness, 0f, 1f) - CrowdShare * crowd);

   /// <summary>
   /// Share example: with near 2, far 1, crowdShare 0.2, least 0.5 and farness 0.5, a crowd of 3
   /// gives 2 − 0.5 − 0.6 = 0.9, while a crowd of 6 gives 0.3, which is raised to 0.5.
   /// </summary>
   internal void Validate(string source)
   {
      // Capping LeastShare at the smaller end means that with no crowd the floor never lifts a
      // share above the near-to-far blend.
      if (!float.IsFinite(NearShare) || NearShare is < 0.1f or > 10f
          || !float.IsFinite(FarShare) || FarShare is < 0.1f or > 10f
          || !float.IsFinite(LeastShare) || LeastShare < 0.1f || LeastShare > Math.Min(NearShare, FarShare))
         throw new InvalidDataException($"{source}: use nearShare and farShare 0.1–10, and leastShare from 0.1 to the smaller of them.");

      // Both values may be zero, and a crowdShare of zero leaves crowd size with no effect on
      // Share.
      if (!float.IsFinite(CrowdRadiusMeters) || CrowdRadiusMeters is < 0f or > 200000f
          || !float.IsFinite(CrowdShare) || CrowdShare is < 0f or > 1f)
         throw new InvalidDataException($"{source}: use crowdRadiusMeters 0–200,000 and crowdShare 0–1.");
   }
}

/// <summary>The shares and kinds of the countable places.</summary>
public sealed record SkirmishPlaceRulesDefinition
{
   public required FloatRangeDefinition PrizeShare { get; init; }

   public required FloatRangeDefinition ContestedShare { get; init; }

   public required SkirmishPlaceDefinition[] Kinds { get; init; }

   internal void Validate(ContentCatalog content, int levels, string source)
   {
      // The null check comes first because the next two lines call Validate on these ranges.
      if (PrizeShare is null || ContestedShare is null)
         throw new InvalidDataException($"{source}: prizeShare and contestedShare are required.");

      PrizeShare.Validate(source, "prizeShare", 0f, 1f);
      ContestedShare.Validate(source, "contestedShare", 0f, 1f);
      // Ids are compared ordinally, so ids differing only in case count as different. The weight
      // test rejects the list only when every weight is zero or below.
      if (Kinds is null
          || Kinds.Length is 0 or > 32
          || Kinds.Select(kind => kind.Id).Distinct(StringComparer.Ordinal).Count() != Kinds.Length
          || Kinds.All(kind => kind.Weight <= 0))
         throw new InvalidDataException($"{source}: kinds needs 1–32 places with different ids, at least one of weight above 0.");

      // The kind id is added to the source so each message names the failing kind.
      foreach (var kind in Kinds)
         kind.Validate(content, levels, source + " kinds['" + kind.Id + "']");
   }
}

/// <summary>Each team's points, income, tiers, sizes, models and markers.</summary>
public sealed record SkirmishPointRulesDefinition
{
   public required float RadiusMeters { get; init; }

   public required float CaptureSeconds { get; init; }

   public required float TeamShare { get; init; }

   public required SkirmishPointTierDefinition[] Tiers { get; init; }

   public required FloatRangeDefinition AlongRatio { get; init; }

   public required FloatRangeDefinition AcrossRatio { get; init; }

   public required string[] ModelIds { get; init; }

   public required FloatRangeDefinition ModelLengthMeters { get; init; }

   public required SkirmishPointVisualsDefinition Visuals { get; init; }

   public required SkirmishPlaceIncomeDefinition PlaceIncome { get; init; }

   /// <summary>The rules of one tier.</summary>
   public SkirmishPointTierDefinition Tier(SkirmishPointTier tier)
   {
      // The first matching entry is returned; once Validate has passed, each tier is present
      // exactly once.
      foreach (var definition in Tiers)
      {
         if (definition.Tier == tier)
            return definition;
      }

      // Reached only if Tiers lacks the tier, which validated rules never do.
      throw new InvalidOperationException($"The skirmish points have no {tier} tier.");
   }

   internal void Validate(ContentCatalog content, string source)
   {
      if (!float.IsFinite(RadiusMeters) || RadiusMeters is < 200f or > 20000f
          || !float.IsFinite(CaptureSeconds) || CaptureSeconds is < 1f or > 600f)
         throw new InvalidDataException($"{source}: use radiusMeters 200–20,000 and captureSeconds 1–600.");

      if (!float.IsFinite(TeamShare) || TeamShare is < 0f or > 1f)
         throw new InvalidDataException($"{source}: use teamShare 0–1.");

      // An equal count and no duplicates do not reject values outside the enum. The per-tier
      // Validate below catches those, so together the checks leave exactly one entry for each
      // tier.
      if (Tiers is null
          || Tiers.Length != Enum.GetValues<SkirmishPointTier>().Length
          || Tiers.Select(tier => tier.Tier).Distinct().Count() != Tiers.Length)
         throw new InvalidDataException($"{source}: tiers needs one of each tier: {string.Join(", ", Enum.GetNames<SkirmishPointTier>())}.");

      for (var index = 0; index < Tiers.Length; index++)
         Tiers[index].Validate(content, $"{source} tiers[{index}]");

      AlongRatio.Validate(source, "alongRatio", 0f, 1f);
      AcrossRatio.Validate(source, "acrossRatio", 0f, 2f);
      // The ranges are checked before the model list.
      if (ModelIds is null || ModelIds.Length is 0 or > 32)
         throw new InvalidDataException($"{source}: modelIds needs 1–32 models.");

      // Each id is looked up in the model catalog with this source as context, and the returned
      // model is not kept.
      foreach (var modelId in ModelIds)
         content.Models.Find(modelId, source + " modelIds");

      // Model lengths are bounded at 50–20,000 meters.
      ModelLengthMeters.Validate(source, "modelLengthMeters", 50f, 20000f);
      if (PlaceIncome is null)
         throw new InvalidDataException($"{source}: placeIncome is required.");

      PlaceIncome.Validate(source + " placeIncome");
   }
}

/// <summary>The name, income and size of one point tier.</summary>
public sealed record SkirmishPointTierDefinition
{
   public required SkirmishPointTier Tier { get; init; }

   public required string NameKey { get; init; }

   public required float IncomePerSecond { get; init; }

   public required float SizeRatio { get; init; }

   internal void Validate(ContentCatalog content, string source)
   {
      // The enum is checked because a value read from data can be any integer, not only a named
      // tier.
      if (!Enum.IsDefined(Tier))
         throw new InvalidDataException($"{source}: tier must be Home, Contested or Prize.");

      content.RequireText(NameKey, source);
      // An income of zero is allowed, so a tier may pay nothing.
      if (!float.IsFinite(IncomePerSecond) || IncomePerSecond is < 0f or > 10000f
          || !float.IsFinite(SizeRatio) || SizeRatio is < 0.25f or > 4f)
         throw new InvalidDataException($"{source}: use incomePerSecond 0–10,000 and sizeRatio 0.25–4.");
   }
}
