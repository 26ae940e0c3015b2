/*
 * Resolves a battle's sound path to an existing file, checking the "assets" folder of the mod that
 * defined the battle first, then the shared assets root. If neither exists, it throws
 * FileNotFoundException carrying the shared-root path.
 */
using System;
using System.IO;
using Engine.Files;

namespace Game.Content;

public static class BattleEffectAudio
{
	public static string ResolvePath(
		ContentCatalog content,
		string battleId,
		string path,
		string sharedAssetsRoot)
	{
		ArgumentNullException.ThrowIfNull(content);
		ContentEntry<BattleDefinition> entry = content.Battles.Find(battleId, "battle sound");
		string source = entry.Source + " ['" + battleId + "'] effects.sound";
		string modPath = Path.Combine(entry.ModDirectory, "assets");
		string modded = ContentRules.ResolvePath(modPath, path, source);
		// A mod's file overrides a shared file with the same relative path.
		if (AssetFiles.Exists(modded))
			return modded;
		string fallback = ContentRules.ResolvePath(sharedAssetsRoot, path, source);
		if (!AssetFiles.Exists(fallback))
			throw new FileNotFoundException(
				source + ": sound '" + path + "' is missing. Supply it in the mod or the shared assets directory.",
				fallback);
		return fallback;
	}
}
