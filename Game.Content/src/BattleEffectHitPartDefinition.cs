using System;
using System.IO;

namespace Game.Content;

/// <summary>Where a hit part is drawn, for which ships it plays on, and how it reads.</summary>
/// <remarks>
/// A part whose <see cref="DamageTypeIds"/> is empty (the usual case) is shown by every
/// shot strong enough to pass <see cref="MinimumDamage"/>.
/// </remarks>
public sealed record BattleEffectHitPartDefinition
{
	/// <summary>
	/// The look of the part; Validate rejects any value the enum does not define.
	/// </summary>
	public required BattleEffectHitPartStyle Style { get; init; }

	/// <summary>The layer the part is drawn in.</summary>
	public required BattleEffectHitPartLayer Layer { get; init; }

	/// <summary>The sprites to draw the part with.</summary>
	public required string[] TextureIds { get; init; }

	/// <summary>
	/// How many parts one shot throws; both ends must lie within 0 to 64, so a count of 0 draws
	/// nothing.
	/// </summary>
	public required IntRangeDefinition Count { get; init; }

	/// <summary>How long the part lasts after the shot lands.</summary>
	public required float Seconds { get; init; }

	/// <summary>How far the part comes to rest from its starting point.</summary>
	public required FloatRangeDefinition ReachMeters { get; init; }

	/// <summary>The part's size.</summary>
	public required FloatRangeDefinition SizeMeters { get; init; }

	/// <summary>The part's colour.</summary>
	public required ColorDefinition Color { get; init; }

	/// <summary>
	/// Scales the part's strength from 0 to 4, so values above 1 are allowed here, unlike a scar's
	/// opacity.
	/// </summary>
	public required float Opacity { get; init; }

	/// <summary>How far the part's travel may bend from straight away from the shot.</summary>
	public required float SpreadDegrees { get; init; }

	/// <summary>A shot doing less than this to the ship draws no part; 0 shows every shot.</summary>
	public float MinimumDamage { get; set; }

	/// <summary>How fast the part's sprite animates.</summary>
	public float FramesPerSecond { get; set; } = 12f;

	/// <summary>Whether the part's sprite is tinted.</summary>
	public bool Tinted { get; set; }

	/// <summary>The damage types a shot must carry to draw the part; empty means every shot.</summary>
	public string[] DamageTypeIds { get; set; } = Array.Empty<string>();

	/// <summary>Whether a shot this powerful and of one of these damage types draws the part.</summary>
	public bool Shows(float damage, string damageTypeId) =>
		damage >= MinimumDamage &&
		(DamageTypeIds.Length == 0 || damageTypeId is not null && Array.IndexOf(DamageTypeIds, damageTypeId) >= 0);

	/// <summary>The longest any part lasts.</summary>
	public static float Longest(BattleEffectHitPartDefinition[] parts)
	{
		// Starting at 0 means an empty array yields 0 seconds; Validate keeps each part's Seconds
		// at 0.05 or more.
		float longest = 0f;
		foreach (BattleEffectHitPartDefinition part in parts)
		{
			longest = MathF.Max(longest, part.Seconds);
		}
		return longest;
	}

	/// <summary>
	/// Throws InvalidDataException at the first bad field, naming the source and the dotted path,
	/// so only one fault is reported per load.
	/// </summary>
	internal void Validate(ContentCatalog content, string source, string field)
	{
		// Enum values read from data can be any number, so an undefined style or layer is caught
		// here rather than at draw time.
		if (!Enum.IsDefined(Style))
		{
			throw new InvalidDataException(source + ": effects '" + field + ".style' needs a known style.");
		}
		if (!Enum.IsDefined(Layer))
		{
			throw new InvalidDataException(source + ": effects '" + field + ".layer' needs a known layer.");
		}
		BattleEffectRules.Textures(content, TextureIds, 1, 8, source, field + ".textureIds");
		BattleEffectRules.Range(Count, 0, 64, source, field + ".count");
		BattleEffectRules.Number(Seconds, 0.05f, 30f, source, field + ".seconds");
		BattleEffectRules.Range(ReachMeters, 0f, 5000f, source, field + ".reachMeters");
		BattleEffectRules.Range(SizeMeters, 0f, 5000f, source, field + ".sizeMeters");
		BattleEffectRules.Color(Color, 8f, source, field + ".color");
		BattleEffectRules.Number(Opacity, 0f, 4f, source, field + ".opacity");
		BattleEffectRules.Number(SpreadDegrees, 0f, 180f, source, field + ".spreadDegrees");
		BattleEffectRules.Number(MinimumDamage, 0f, 1000000f, source, field + ".minimumDamage");
		BattleEffectRules.Number(FramesPerSecond, 1f, 120f, source, field + ".framesPerSecond");
		// Null is rejected here even though the property defaults to an empty array, since loaded
		// data can set it to null.
		if (DamageTypeIds is null || DamageTypeIds.Length > 8)
		{
			throw new InvalidDataException(source + ": effects '" + field + ".damageTypeIds' needs 0 to 8 IDs.");
		}
		foreach (string id in DamageTypeIds)
		{
			// Each ID must name a known damage type; a duplicate passes and changes nothing in
			// Shows.
			content.DamageTypes.Find(id, source + " effects " + field + ".damageTypeIds");
		}
	}

	/// <summary>
	/// Accepts null only to reject it with a message; an empty array is valid and draws no parts.
	/// </summary>
	internal static void ValidateAll(ContentCatalog content, BattleEffectHitPartDefinition[]? parts, string source, string field)
	{
		if (parts is null || parts.Length > 16)
		{
			throw new InvalidDataException(source + ": effects '" + field + "' needs 0 to 16 parts.");
		}
		for (int i = 0; i < parts.Length; i++)
		{
			// The index goes into the field path, for example "parts[3].seconds", so the message
			// points at the bad entry.
			parts[i].Validate(content, source, field + "[" + i + "]");
		}
	}
}
