/*
 * Hashes the content definitions that shape generated visuals into one key, so a change to any of
 * them, or to their order, yields a different key.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;

namespace Game.Content;

/// <summary>Definitions that identify authored visual content. Compression format is omitted so GPU format support does not change the key.</summary>
internal static partial class GenerationFingerprint
{
	/// <summary>
	/// Each group sits at a fixed position in one object array, serialized through the
	/// source-generated JSON context, and the SHA-256 of those bytes becomes 64 uppercase hex
	/// characters. Effect-only models and textures are left out, and textures and factions
	/// contribute only the listed fields, so other edits to them keep the key.
	/// </summary>
	internal static string Calculate(ContentCatalog content) => Convert.ToHexString(SHA256.HashData(JsonSerializer.SerializeToUtf8Bytes(new object[]
	{
		content.VisualGeneration.Entries.Select(entry => entry.Definition).ToArray(),
		content.Planets.Entries.Select(entry => entry.Definition).ToArray(),
		content.MapScenes.Entries.Select(entry => entry.Definition).ToArray(),
		content.Models.Entries.Where(entry => !entry.Definition.EffectOnly).Select(entry => entry.Definition).ToArray(),
		content.Textures.Entries.Where(entry => !entry.Definition.EffectOnly).Select(entry => new TextureFingerprint(entry.Definition.Id, entry.Definition.Path, entry.Definition.MaxEdge)).ToArray(),
		content.ModelModules.Entries.Select(entry => entry.Definition).ToArray(),
		content.ShipKits.Entries.Select(entry => entry.Definition).ToArray(),
		content.ShipSegments.Entries.Select(entry => entry.Definition).ToArray(),
		content.Factions.Entries.Select(entry => new FactionDesignFingerprint(entry.Definition.Id, entry.Definition.ShipDesignSeed, entry.Definition.ShipDesigns)).ToArray(),
	}, GenerationFingerprintJsonContext.Default.ObjectArray)));
}
