using System.IO;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>An inclusive integer range, usually authored as <c>{ "min": n, "max": n }</c>.</summary>
public sealed record IntRangeDefinition(
    [property: JsonRequired] int Minimum,
    [property: JsonRequired] int Maximum)
{
    /// <summary>
    /// Random.Next excludes its upper bound, so the +1 makes Maximum reachable; {2,4} samples 2, 3
    /// or 4.
    /// </summary>
    public int Sample(Random random) => random.Next(Minimum, Maximum + 1);

    internal void Validate(string source, string field, int minimum, int maximum)
    {
        // Both ends are inclusive, and a range such as {3,3} with equal ends is allowed.
        if (Minimum < minimum || Maximum > maximum || Maximum < Minimum)
            throw new InvalidDataException(
                $"{source}: '{field}' needs an ordered range within {minimum}–{maximum}.");
    }
}
