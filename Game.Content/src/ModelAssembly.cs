/*
 * Declares the data shapes for model assemblies and their material and color-grade settings, most
 * of them records read from JSON through System.Text.Json attributes. Element definitions link
 * models into a tree through a parent and an attach slot. The material variation record groups
 * paint hue and saturation scales with float ranges for wear, scale and attachment placement.
 */
using System.Collections.Immutable;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Named points where an element can be attached relative to its parent; an element definition may
/// leave this unset, since its Attach is nullable.
/// </summary>
public enum ModelAssemblyAttachSlot
{
	Root,
	CraftLocal,
	AbovePort,
	BelowPort,
	TurretPitch,
	MissileLauncher,
}

public readonly partial record struct ModelAssemblyDefinition(
	string Id,
	string Model,
	string? LogicalName,
	string? Tags)
{
	/// <summary>
	/// Computed once during construction from the Tags constructor argument through ParseTags, so
	/// later reads do not parse again.
	/// </summary>
	public IReadOnlyList<string> TagList { get; } = ParseTags(Tags);
}

public enum ColorGradeReferenceKind
{
	Global,
	Local,
	Final,
}

public sealed record ColorGradeReference(
	[property: JsonPropertyName("kind")] ColorGradeReferenceKind Kind);

public sealed record ColorGradeFile(
	[property: JsonPropertyName("kind")] string? Kind,
	[property: JsonPropertyName("version")] int? Version,
	[property: JsonPropertyName("operations")] IReadOnlyList<ColorGradeOperation>? Operations);

public sealed record ColorGradeOperation(
	[property: JsonPropertyName("op")] string Op,
	[property: JsonPropertyName("color")] IReadOnlyList<float>? Color,
	[property: JsonPropertyName("value")] float? Value,
	[property: JsonPropertyName("reference")] ColorGradeReference? Reference);

public sealed record ColorVariationDefinition(
	[property: JsonPropertyName("hueScale")]
	IReadOnlyList<float> HueScale,
	[property: JsonPropertyName("saturationScale")]
	IReadOnlyList<float> SaturationScale);

public sealed record FloatRangeDefinition(
	[property: JsonPropertyName("min")] float Min,
	[property: JsonPropertyName("max")] float Max);

public sealed record MaterialVariationDefinition
{
	/// <summary>
	/// Every property is required, so an object initializer must set all twelve, and
	/// System.Text.Json also rejects input that lacks any of them.
	/// </summary>
	public required ColorVariationDefinition PrimaryPaint { get; init; }

	public required ColorVariationDefinition SecondaryPaint { get; init; }

	public required ColorVariationDefinition TertiaryPaint { get; init; }

	public required FloatRangeDefinition Wear { get; init; }

	public required FloatRangeDefinition Soot { get; init; }

	public required FloatRangeDefinition PaintPeel { get; init; }

	public required FloatRangeDefinition SubstrateHue { get; init; }

	public required FloatRangeDefinition PaintBrightness { get; init; }

	public required FloatRangeDefinition StarbaseScale { get; init; }

	public required FloatRangeDefinition VesselScale { get; init; }

	public required FloatRangeDefinition AttachmentDistance { get; init; }

	public required FloatRangeDefinition AttachmentAngleJitter { get; init; }
}

public sealed record ModelAssemblyElementDefinition(
	[property: JsonPropertyName("model")] string Model,
	[property: JsonPropertyName("parent"), JsonRequired] string? Parent,
	[property: JsonPropertyName("attach")] ModelAssemblyAttachSlot? Attach,
	[property: JsonPropertyName("targetWidthUnits")] float? TargetWidthUnits,
	[property: JsonPropertyName("hardpoints")] IReadOnlyList<string>? Hardpoints,
	[property: JsonPropertyName("tag")] string? Tag,
	[property: JsonPropertyName("tags")] string? Tags);
