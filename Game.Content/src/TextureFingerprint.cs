namespace Game.Content;

using System.IO;

/// <summary>Identity of a texture: its id, path and longest edge.</summary>
internal sealed record TextureFingerprint(string Id, string Path, int MaxEdge);
