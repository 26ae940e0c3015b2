/*
 * Defines content records for planet variations, policy preferences, positions and provinces, and
 * checks a campaign's provinces before use. Validate checks the province list against the
 * campaign's systems, checks each province's ID, name text, capital, income bonus, boundary and
 * system membership, then hands each province to ValidateBoundary and ValidateAppearance.
 * Boundaries lie on the y = 0 campaign plane and must form convex polygons that enclose their
 * member systems. Starbase appearance is optional and is checked against the campaign starbase's
 * module and facility counts.
 */
namespace Game.Content;

using System.Numerics;

public sealed record PlanetVariationDefinition
{
	public float Diameter { get; init; }
	public float Hue { get; init; }
	public float Saturation { get; init; }
	public float Brightness { get; init; }
	public float Relief { get; init; }
	public float Smoothness { get; init; }
	public float Ice { get; init; }
	public float Water { get; init; }
	public float Clouds { get; init; }
	public float Atmosphere { get; init; }
	public float RingTilt { get; init; }
}
public sealed record PolicyPreferenceDefinition
{
	public required string PolicyId { get; init; }
	public required int LoyaltyPerTurn { get; init; }
}
public readonly record struct PositionDefinition(float X, float Y, float Z);

internal static class ProvinceContentRules
{
	internal static void Validate(ContentCatalog content, CampaignDefinition campaign, string source)
	{
		// More provinces than systems is rejected because each province needs at least one system,
		// and no system may be shared.
		if (campaign.Provinces == null || campaign.Provinces.Length > campaign.Systems.Length)
			throw new InvalidDataException($"{source}: supply a provinces array with no more provinces than systems.");
		// provinces catches duplicate province IDs; assigned catches a system claimed by a second
		// province.
		HashSet<string> provinces = new(StringComparer.Ordinal), assigned = new(StringComparer.Ordinal);
		foreach (ProvinceDefinition province in campaign.Provinces)
		{
			if (province == null) throw new InvalidDataException($"{source}: provinces cannot contain null entries.");
			ContentRules.RequireId(province.Id, source, "province id"); content.RequireText(province.NameKey, source);
			if (!provinces.Add(province.Id) || province.SystemIds == null || province.SystemIds.Length == 0 || !province.SystemIds.Contains(province.CapitalSystemId, StringComparer.Ordinal) || province.IncomeBonusPercent is < 0 or > 100 || province.Boundary is not { Length: >= 3 and <= 64 })
				throw new InvalidDataException($"{source}: '{province.Id}' needs a unique ID, member capital, 0-100 income bonus percent, and 3-64 boundary points.");
			foreach (string system in province.SystemIds)
				if (!campaign.Systems.Any(item => item.Id == system) || !assigned.Add(system)) throw new InvalidDataException($"{source}: '{province.Id}' has an unknown or repeated system '{system}'.");
			foreach (PositionDefinition position in province.Boundary)
			{
				ContentRules.RequirePosition(position, source, province.Id + " boundary");
				if (position.Y != 0) throw new InvalidDataException($"{source}: province boundaries must use the campaign plane (y = 0).");
			}
			ValidateBoundary(campaign, province, source);
			ValidateAppearance(campaign, province, source);
		}
		// An empty provinces array is allowed. Otherwise, since assigned holds only known,
		// unrepeated systems, matching the system count means every system was claimed.
		if (campaign.Provinces.Length != 0 && assigned.Count != campaign.Systems.Length) throw new InvalidDataException($"{source}: assign every system to one province.");
	}

	private static void ValidateAppearance(CampaignDefinition campaign, ProvinceDefinition province, string source)
	{
		// Provinces without a starbase appearance skip all of these checks.
		if (province.StarbaseAppearance is not { } appearance) return;
		if (appearance.StartingPosition is { } staged) { ContentRules.RequirePosition(staged, source, $"{province.Id} starbaseAppearance.startingPosition"); if (staged.Y != 0) throw new InvalidDataException($"{source} [{province.Id}]: starbaseAppearance.startingPosition.y must be zero."); }
		// Attachment offsets need one slot beyond MaximumModules, so a starbase with 4 modules
		// needs 5 offsets, and facility rotations need one entry per facility. Appearance checks
		// fail outright when the campaign has no starbase.
		if (campaign.Starbase is not { } starbase || !float.IsFinite(appearance.Scale) || appearance.Scale is < .2f or > 2f ||
			!float.IsFinite(appearance.RotationRadians) || appearance.RotationRadians is < 0 or > MathF.PI * 2 || !float.IsFinite(appearance.ClearanceRadius) ||
			appearance.ClearanceRadius <= 0 || appearance.AttachmentOffsets.Length != 1 + starbase.MaximumModules || appearance.FacilityRotations.Length != starbase.Facilities.Length)
			throw new InvalidDataException($"{source}: '{province.Id}' needs valid starbase scale, rotation, clearance, attachment count, and facility rotations.");
		foreach (float rotation in appearance.FacilityRotations)
			if (!float.IsFinite(rotation) || rotation is < 0 or > MathF.PI * 2) throw new InvalidDataException($"{source}: '{province.Id}' facility rotations must be between zero and one turn in radians.");
		foreach (PositionDefinition offset in appearance.AttachmentOffsets)
		{
			ContentRules.RequirePosition(offset, source, $"{province.Id} starbaseAppearance.attachmentOffsets");
			// The length is measured from the starbase origin; an offset of (3, 0, 4) has length 5
			// and fails against a clearance radius of 4.
			if (offset.Y != 0 || new Vector3(offset.X, offset.Y, offset.Z).Length() > appearance.ClearanceRadius) throw new InvalidDataException($"{source}: '{province.Id}' attachments must fit inside starbase clearance on the campaign plane.");
		}
	}

	private static void ValidateBoundary(CampaignDefinition campaign, ProvinceDefinition province, string source)
	{
		PositionDefinition[] vertices = province.Boundary; double area = 0;
		// This shoelace sum on the X/Z plane gives twice the signed area, and its sign gives the
		// winding. For (0,0), (10,0), (10,10), (0,10) the terms are 0, 100, 100, 0, for a sum of
		// 200.
		for (int index = 0; index < vertices.Length; index++) { PositionDefinition a = vertices[index], b = vertices[(index + 1) % vertices.Length]; area += ((double)a.X * b.Z) - ((double)b.X * a.Z); }
		// A sum below 1 means an area below 0.5, which catches collinear or collapsed outlines.
		if (Math.Abs(area) < 1) throw new InvalidDataException($"{source}: '{province.Id}' needs a boundary with nonzero area.");
		float sign = Math.Sign(area);
		for (int index = 0; index < vertices.Length; index++)
		{
			Vector2 origin = new(vertices[index].X, vertices[index].Z), edge = new Vector2(vertices[(index + 1) % vertices.Length].X, vertices[(index + 1) % vertices.Length].Z) - origin;
			if (edge.LengthSquared() < .01f) throw new InvalidDataException($"{source}: '{province.Id}' repeats a boundary point.");
			// Rotating the edge a quarter turn and multiplying by the winding sign makes the unit
			// normal point inward for either winding. Edge (10,0) on the square above gives normal
			// (0,1), toward the interior.
			Vector2 normal = new(-edge.Y, edge.X); normal *= sign / edge.Length();
			// If every vertex is on or inside each edge line, within a 0.02 tolerance, the outline
			// is convex and in order; concave or crossing outlines fail here.
			foreach (PositionDefinition vertex in vertices) if (Vector2.Dot(new Vector2(vertex.X, vertex.Z) - origin, normal) < -.02f) throw new InvalidDataException($"{source}: '{province.Id}' needs an ordered convex boundary.");
			// Each member system's position must also be inside every edge line, using the same
			// tolerance.
			foreach (string id in province.SystemIds)
			{ PositionDefinition position = campaign.Systems.Single(system => system.Id == id).Position; if (Vector2.Dot(new Vector2(position.X, position.Z) - origin, normal) < -.02f) throw new InvalidDataException($"{source}: '{province.Id}' does not contain member '{id}'."); }
		}
	}
}
public sealed record ProvinceDefinition : IContentDefinition
{
	public StarbaseAppearanceDefinition? StarbaseAppearance { get; init; }
	public required string Id { get; init; }
	public required string NameKey { get; init; }
	public required string CapitalSystemId { get; init; }
	public required string[] SystemIds { get; init; }
	public required PositionDefinition[] Boundary { get; init; }
	public required int IncomeBonusPercent { get; init; }
	public PositionDefinition? Center { get; init; }
}
