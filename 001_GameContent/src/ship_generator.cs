using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content
{
	internal sealed record ModelModuleDefinition(
		string Id,
		string Kind,
		string NameKey,
		string SubstitutingObject);

	/// <summary>
	/// The "Kind" property selects the concrete record on read and is written on output, so each
	/// Discriminator string must stay unique and unchanged or existing catalogs stop deserializing.
	/// </summary>
	[JsonPolymorphic(TypeDiscriminatorPropertyName = "Kind")]
	[JsonDerivedType(typeof(ShipHullCapDefinition), ShipHullCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipHullSegmentDefinition), ShipHullSegmentDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipPreSegmentCapDefinition), ShipPreSegmentCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipPostSegmentCapDefinition), ShipPostSegmentCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipLateralWingDefinition), ShipLateralWingDefinition.Discriminator)]
	internal abstract record ShipHullAssemblyDefinition;

	/// <summary>
	/// Carries no data; only its discriminator distinguishes it from the other cap kinds.
	/// </summary>
	internal sealed record ShipHullCapDefinition : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "HullCap";
	}

	/// <summary>
	/// MinorConnector and MajorConnector default to true, so JSON that omits them deserializes as
	/// if both were set.
	/// </summary>
	internal sealed record ShipHullSegmentDefinition(
		bool Major,
		bool Major1,
		bool Major2,
		bool Major3,
		bool Minor,
		bool Pair,
		string Group,
		MulPair Count,
		bool MinorConnector = true,
		bool MajorConnector = true) : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "HullSegment";
	}

	internal sealed record ShipPreSegmentCapDefinition : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "PreHullSegmentCap";
	}

	internal sealed record ShipPostSegmentCapDefinition : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "PostHullSegmentCap";
	}

	internal sealed record ShipLateralWingDefinition : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "LateralWing";
	}

	internal sealed record ShipHullRootDefinition
	{
		/// <summary>
		/// Required members make deserialization fail when the JSON lacks them, instead of leaving
		/// null or default values.
		/// </summary>
		public required string ModuleId { get; init; }
		public required QuaternionDefinition Rotation { get; init; }
		/// <summary>
		/// Optional, so it is false when absent.
		/// </summary>
		public bool Mirrored { get; init; }
	}

	internal sealed record ShipSegmentCatalogDefinition(
		string Id,
		string NameKey,
		string Lengths,
		ShipHullAssemblyDefinition[] Assemblies);

	internal sealed record ShipHullProportion(string Shape, float Weight);

	internal sealed record ShipKitDefinition
	{
		public required string Id { get; init; }
		public required string NameKey { get; init; }
		public required string[] Hulls { get; init; }
		public required string[] Engines { get; init; }
		public required string[] LargeRequiredLateralWings { get; init; }
		public required FloatRangeDefinition LargeLengthBreadthRatio { get; init; }
		public required FloatRangeDefinition LargeHeightLengthRatio { get; init; }
		public required ShipHullProportion[] HullProportions { get; init; }
		public required ShipHullProportion[] LargeHullProportions { get; init; }
		public required PositionDefinition MaximumExtentsInHullLengths { get; init; }
		public required float LargeStructuralPartFraction { get; init; }
		public required float MinimumHullLengthFraction { get; init; }
		public required float LargeMinimumHullLengthFraction { get; init; }
		public required float MinimumHullFootprintFraction { get; init; }
		public required float LargeMinimumHullFootprintFraction { get; init; }
		public required float MinimumLengthMeters { get; init; }
		/// <summary>
		/// Optional; null when the kit names no reference model.
		/// </summary>
		public string? ReferenceModelId { get; init; }
	}

	[JsonSerializable(typeof(ShipHullRootDefinition[]))]
	[JsonSerializable(typeof(ShipKitDefinition))]
	[JsonSourceGenerationOptions(
		WriteIndented = false,
		Converters = [ typeof(JsonStringEnumConverter<ShipSegmentCount>) ])]
	internal sealed partial class ShipGenerationJsonContext : JsonSerializerContext
	{
	}
}
