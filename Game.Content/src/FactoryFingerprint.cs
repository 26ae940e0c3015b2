/*
 * Holds a schema version and per-texture fingerprints, with textures defaulting to empty.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

internal sealed record FactoryFingerprint
{
    public int SchemaVersion { get; init; }
    public TextureFingerprint[] Textures { get; init; } = [];
}
