/*
 * Declares the hull pieces a ship is assembled from as records sharing one abstract base,
 * serialized polymorphically with a "Kind" property whose value is each record's Discriminator
 * constant. ShipGenerationJsonContext supplies source-generated serialization metadata for arrays
 * of ShipHullRootDefinition and for ShipKitDefinition, writes compact JSON, and stores
 * ShipSegmentCount values as their names rather than numbers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content
{
	/// <summary>
	/// A derived record is read or written through this base only if it is listed here with its
	/// Discriminator.
	/// </summary>
	[JsonPolymorphic(TypeDiscriminatorPropertyName = "Kind")]
	[JsonDerivedType(typeof(ShipHullCapDefinition), ShipHullCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipHullSegmentDefinition), ShipHullSegmentDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipPreSegmentCapDefinition), ShipPreSegmentCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipPostSegmentCapDefinition), ShipPostSegmentCapDefinition.Discriminator)]
	[JsonDerivedType(typeof(ShipLateralWingDefinition), ShipLateralWingDefinition.Discriminator)]
	internal abstract record ShipHullAssemblyDefinition;

	internal sealed record ShipHullCapDefinition : ShipHullAssemblyDefinition
	{
		public const string Discriminator = "HullCap";
	}

	/// <summary>
	/// When JSON omits MinorConnector or MajorConnector, deserialization through this constructor
	/// leaves them true.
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
		/// <summary>
		/// These strings are stored in JSON, so renaming one stops existing data from reading as
		/// this type.
		/// </summary>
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

	[JsonSerializable(typeof(ShipHullRootDefinition[]))]
	[JsonSerializable(typeof(ShipKitDefinition))]
	[JsonSourceGenerationOptions(
		WriteIndented = false,
		Converters = [ typeof(JsonStringEnumConverter<ShipSegmentCount>) ])]
	internal sealed partial class ShipGenerationJsonContext : JsonSerializerContext
	{
	}
}
