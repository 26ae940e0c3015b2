namespace Game.Content;

/// <summary>One validated mod: its manifest and the folder its files load from.</summary>
internal readonly record struct LoadedMod(ModManifest Manifest, string Directory);
