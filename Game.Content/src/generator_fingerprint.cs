using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
	/// <summary>
	/// Snapshot of every input that feeds content generation, paired with the hash computed over
	/// them; a changed Hash means cached output must be rebuilt.
	/// </summary>
	internal sealed record GenerationFingerprintPlan(
		IReadOnlyDictionary<string, string[]> VisualAssetAliases,
		IReadOnlyList<string> RoleRemapPackages,
		IReadOnlyList<PlanetDefinition> Planets,
		IReadOnlyDictionary<PlanetMapKind, PlanetMapGenerationOptions> RasterMapOptions,
		IReadOnlyDictionary<string, MapGenerationOptions> VectorMapOptions,
		IReadOnlyList<MapSceneDefinition> WorldMaps,
		IReadOnlyList<VisualGenerationDefinition> VisualGenerations,
		IReadOnlyList<ModelDefinition> Models,
		IReadOnlyList<ModelTexturePackDefinition> ModelTextures,
		IReadOnlyList<ModelModuleDefinition> ModelModules,
		IReadOnlyList<ShipKitDefinition> ShipKits,
		IReadOnlyList<ShipSegmentCatalogDefinition> ShipSegmentCatalogs,
		IReadOnlyList<FactionDesignDefinition> FactionDesigns,
		string Hash);

	/// <summary>
	/// Settings that affect generation but are not content definitions, so they are carried
	/// alongside the definitions into the fingerprint.
	/// </summary>
	internal sealed record GenerationFingerprintOptions(
		IReadOnlyDictionary<string, string[]> VisualAssetAliases,
		IReadOnlyList<string> RoleRemapPackages)
	{
		/// <summary>
		/// Empty aliases and no remap packages; the alias map compares keys ordinally so lookups
		/// never depend on culture.
		/// </summary>
		public static readonly GenerationFingerprintOptions Default = new(
			new Dictionary<string, string[]>(StringComparer.Ordinal),
			Array.Empty<string>());
	}

	/// <summary>
	/// The kinds of raster map a planet is generated with, the keys of
	/// GenerationFingerprintPlan.RasterMapOptions.
	/// </summary>
	internal enum PlanetMapKind
	{
	}

	/// <summary>Settings for one raster map of a planet.</summary>
	internal sealed record PlanetMapGenerationOptions;

	/// <summary>Settings for one vector map.</summary>
	internal sealed record MapGenerationOptions;

	/// <summary>The textures of one model, as they enter the fingerprint.</summary>
	internal sealed record ModelTexturePackDefinition;

	/// <summary>The ship designs of one faction, as they enter the fingerprint.</summary>
	internal sealed record FactionDesignDefinition;
}
