using Engine.Math;

namespace Game.Content;

public static class VisualRandom
{
    /// <summary>Creates stable generation stream isolated by seed, identity, and a named channel.</summary>
    public static Random For(int seed, string identity, string channel)
    {
        // FNV-1a style hash: the seed is mixed into the offset basis, then each UTF-16 code unit
        // is folded in with the FNV prime; wrapping is intended.
        var hash = unchecked((uint)(seed ^ unchecked((int)2166136261u)));
        foreach (var character in identity) hash = unchecked((hash ^ character) * 16777619u);
        // Mixing 255 between identity and channel separates them, so identity "ab" with channel
        // "c" gives a different stream from "a" with "bc".
        hash = unchecked((hash ^ 255u) * 16777619u);
        foreach (var character in channel) hash = unchecked((hash ^ character) * 16777619u);
        return new Random(unchecked((int)hash));
    }

    /// <summary>Chooses one colour uniformly within an ordered RGB range.</summary>
    public static PositionDefinition Color(Random random, PositionDefinition minimum, PositionDefinition maximum) => new(
        minimum.X + random.NextSingle() * (maximum.X - minimum.X),
        minimum.Y + random.NextSingle() * (maximum.Y - minimum.Y),
        minimum.Z + random.NextSingle() * (maximum.Z - minimum.Z));
}
