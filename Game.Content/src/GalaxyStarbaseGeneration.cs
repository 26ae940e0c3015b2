/*
 * Works out a deterministic starbase layout for each province when the campaign defines a
 * starbase: scale, rotation, facility rotations, attachment offsets and a clearance radius. Every
 * random value comes from a stream seeded by the layout seed and a province or facility id, so
 * reruns give the same results. All provinces are written back to the catalog in one replacement.
 */
namespace Game.Content;

using System;
using System.Linq;
using Engine.Math;

/// <summary>Generates every province appearance from the campaign's star base contract and model collision rules.</summary>
internal static class GalaxyStarbaseGeneration
{
	/// <summary>Applies province star base appearances before campaigns are indexed and rendered.</summary>
	internal static void Generate(ContentCatalog content, CampaignDefinition campaign,
		MaterialVariationDefinition rules)
	{
		StarbaseDefinition? starbase = campaign.Starbase;
		if (starbase is null) { return; }
		ProvinceDefinition[] provinces = [.. campaign.Provinces];
		for (int index = 0; index < provinces.Length; index++)
		{
			Random random = VisualRandom.For(campaign.GalaxyLayout.Seed, provinces[index].Id, "starbase");
			float scale = rules.StarbaseScale.Sample(random);
			float rotation = random.NextSingle() * MathF.Tau;
			// One slot for the hub plus one per possible module.
			var arrivalAngles = new PositionDefinition[1 + starbase.MaximumModules];
			float[] facilityRotations = new float[starbase.Facilities.Length];
			float column = starbase.Diameter;
			float row = 0f;
			for (int facility = 0; facility < starbase.Facilities.Length; facility++)
			{
				StationFacilityDefinition definition = starbase.Facilities[facility];
				// A separate stream per facility keeps each rotation independent of the order and
				// count of facilities.
				Random facilityRandom = VisualRandom.For(campaign.GalaxyLayout.Seed,
					$"{provinces[index].Id}.{definition.Id}", "rotation");
				facilityRotations[facility] = facilityRandom.NextSingle() * MathF.Tau;
				// column ends as the widest of the base and headquarters diameters, and row as the
				// widest fixed-placement facility; free-placement facilities count toward neither.
				if (definition.Headquarters) { column = MathF.Max(column, definition.Diameter); continue; }
				if (!definition.FreePlacement) { row = MathF.Max(row, definition.Diameter); }
			}
			// Each diameter is scaled by √3/2; column 10 at scale 1 gives a width of about 8.66.
			float width = MathF.Sqrt(3f) * column * scale / 2f;
			float height = MathF.Sqrt(3f) * row * scale / 2f;
			float gap = campaign.GalaxyLayout.BuildingSiteGap;
			// This is the smallest neighbour angle left once both neighbours jitter toward each
			// other by the maximum.
			float angularSpacing = MathF.Tau / arrivalAngles.Length
				- rules.AttachmentAngleJitter.Maximum * 2f;
			float distance = width + height + gap;
			if (arrivalAngles.Length > 1)
			{
				// Chooses a radius at which the chord between neighbouring slots,
				// 2·r·sin(spacing/2), fits two row extents plus the gap. With 6 slots, maximum
				// jitter 0.1, height 5 and gap 2, spacing is about 0.847 and r about 14.6.
				distance = MathF.Max(distance, (height * 2f + gap) / (2f * DetMath.Sin(angularSpacing / 2f)));
			}
			float clearance = width;
			for (int angle = 0; angle < arrivalAngles.Length; angle++)
			{
				// Values are drawn as magnitude, sign, then distance; changing this order changes
				// every later value.
				float jitter = rules.AttachmentAngleJitter.Sample(random) * (random.Next(2) == 0 ? -1 : 1);
				float direction = rotation + MathF.Tau * angle / arrivalAngles.Length + jitter;
				float currentDistance = distance * rules.AttachmentDistance.Sample(random);
				arrivalAngles[angle] = new PositionDefinition(DetMath.Cos(direction) * currentDistance, 0f,
					DetMath.Sin(direction) * currentDistance);
				// Clearance covers the hub width and the furthest attachment plus its row extent.
				clearance = MathF.Max(clearance, currentDistance + height);
			}
			provinces[index] = provinces[index] with { StarbaseAppearance = new StarbaseAppearanceDefinition {
				Scale = scale, RotationRadians = rotation, AttachmentOffsets = arrivalAngles,
				ClearanceRadius = clearance, FacilityRotations = facilityRotations } };
		}
		content.Campaigns.ReplaceGenerated(campaign with { Provinces = provinces });
	}
}
