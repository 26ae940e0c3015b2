/*
 * Builds each generated faction's name and look. Name fills a weighted template with a culture's
 * place and family names and may wrap it in a qualifier. It shares with other calls a set of names
 * already given and a count of each part's uses, so later factions shy away from repeated parts.
 * Colors picks a primary per faction in OKLab space, away from colors already set. Metal, Detail
 * and Heraldry derive the rest of the heraldry from that primary, and Parts lists the texture ids
 * to draw from.
 */
using System.Buffers.Binary;
using System.Numerics;
using Engine.Math;

namespace Game.Content;

/// <summary>Drafts the names, colors and heraldry of generated rivals, from the name culture and heraldry textures of the data.</summary>
internal static class SandboxIdentity
{
    // Candidates drawn for every generated color.
    private const int ColorCandidates = 96;
    private const int WeightScale = 10;
    private const int VariationPenalty = 2;
    private const float ColorShare = 0.15f;

    /// <summary>An empire draws its name from the government of its start; other roles from their own sets.</summary>
    internal static string Name(
        ContentCatalog content, NameSetDefinition names, FactionRole role, NameCultureDefinition culture,
        System.Random random, HashSet<string> used, Dictionary<string, int> uses,
        GovernmentFormDefinition? form = null, CampaignPersonalityDefinition? personality = null)
    {
        // The role keys also feed the fallback sweep below, even when an empire's form supplies
        // its own patterns.
        string[] keys = role switch
        {
            FactionRole.FallenEmpire => names.FallenEmpireNameKeys,
            FactionRole.Marauder => names.MarauderNameKeys,
            FactionRole.Crisis => names.CrisisNameKeys,
            _ => names.EmpireNameKeys,
        };
        // An empire whose form has names of its own draws from them, weighed by the rival's leanings.
        (string Key, int Weight, bool Qualified)[] patterns = role == FactionRole.Empire && form is { EmpireNames.Length: > 0 } withForm
            ? withForm.EmpireNames
                .Select(item => (item.NameKey, SandboxGovernment.Fit(item.Weight, item.Leanings, personality), item.Qualified))
                .ToArray()
            : keys.Select(key => (key, 1, false)).ToArray();
        // A part already seen elsewhere in the galaxy is far less likely to come up again.
        int[] patternWeights = patterns.Select(item => Varied(item.Weight, uses, item.Key)).ToArray();
        // Option 0 means no qualifier; it is scaled but never lowered by use. The qualifiers
        // follow at index 1 and up, hence option - 1 below. With a null personality, Fit keeps
        // each data weight, at least 1.
        List<int> qualifierWeights = new() { names.PlainEmpireNameWeight * WeightScale };
        qualifierWeights.AddRange(names.EmpireQualifiers
            .Select(item => Varied(SandboxGovernment.Fit(item.Weight, item.Leanings, personality), uses, item.TextKey)));
        int[] qualifierOptions = qualifierWeights.ToArray();

        // There are up to 256 random draws, and only a name not already in used is accepted.
        for (int attempt = 0; attempt < 256; attempt++)
        {
            var pattern = patterns[Pick(patternWeights, random)];
            string template = content.GetText(pattern.Key);
            // A place and a family are drawn on every attempt, whether or not the template uses
            // them.
            string place = culture.PlaceNames[random.Next(culture.PlaceNames.Length)];
            string family = culture.FamilyNames[random.Next(culture.FamilyNames.Length)];
            bool hasPlace = template.Contains("{place}", System.StringComparison.Ordinal);
            bool hasFamily = template.Contains("{family}", System.StringComparison.Ordinal);
            // For the first half of the attempts a place or family already in use is skipped.
            if (attempt < 128 && ((hasPlace && Uses(uses, place) > 0) || (hasFamily && Uses(uses, family) > 0)))
            {
                continue;
            }

            string core = template
                .Replace("{place}", place, System.StringComparison.Ordinal)
                .Replace("{family}", family, System.StringComparison.Ordinal);

            // Only the form's qualified patterns may take a named quality.
            string? qualifierKey = null;
            if (pattern.Qualified)
            {
                int option = Pick(qualifierOptions, random);
                if (option > 0)
                {
                    qualifierKey = names.EmpireQualifiers[option - 1].TextKey;
                    core = content.GetText(qualifierKey).Replace("{name}", core, System.StringComparison.Ordinal);
                }
            }

            // used.Add both tests and reserves the name. The uses counts change only here, so
            // rejected attempts leave no trace.
            if (used.Add(core))
            {
                Count(uses, pattern.Key);
                if (hasPlace) Count(uses, place);
                if (hasFamily) Count(uses, family);
                if (qualifierKey is not null) Count(uses, qualifierKey);
                return core;
            }
        }

        // Everything unused is swept before failing, and failure names the fixes to edit.
        foreach (string pattern in patterns.Select(item => item.Key).Concat(keys).Distinct(System.StringComparer.Ordinal))
        {
            // The sweep tries every pattern, place and family in order with no qualifier and does
            // not update uses. The first unused name wins.
            foreach (string place in culture.PlaceNames)
            {
                foreach (string family in culture.FamilyNames)
                {
                    string name = content.GetText(pattern)
                        .Replace("{place}", place, System.StringComparison.Ordinal)
                        .Replace("{family}", family, System.StringComparison.Ordinal);
                    if (used.Add(name))
                    {
                        return name;
                    }
                }
            }
        }

        // Reached only when every combination is already in used.
        throw new System.IO.InvalidDataException(
            $"Name set '{names.Id}', culture '{culture.Id}': no unique {role} faction name remains. Add name patterns, places or families.");
    }

    /// <summary>A distinct primary color per faction. The palette's fixed colors keep theirs; the rest are drawn as far as possible from the colors already set.</summary>
    internal static ColorDefinition[] Colors(ColorDefinition?[] set, Vector2?[] homes, System.Func<int, System.Random> draw)
    {
        // How dispersed the homes are scales what counts as well spaced.
        float extent = 0f;
        // extent is the largest distance between two known homes. It stays 0 with fewer than two,
        // and then Separation gives 1.
        foreach (Vector2? a in homes)
        {
            foreach (Vector2? b in homes)
            {
                if (a is not null && b is not null)
                {
                    extent = System.MathF.Max(extent, Vector2.Distance(a.Value, b.Value));
                }
            }
        }

        ColorDefinition[] final = new ColorDefinition[set.Length];
        List<int> fixedIndex = new();
        // Fixed colors are recorded first, so every generated color is measured against all of
        // them.
        for (int i = 0; i < set.Length; i++)
        {
            if (set[i] is ColorDefinition own)
            {
                final[i] = own;
                fixedIndex.Add(i);
            }
        }

        // Open slots are filled in index order, and each finished one joins fixedIndex, so later
        // slots also avoid the colors generated before them.
        for (int i = 0; i < set.Length; i++)
        {
            if (set[i] is not null)
            {
                continue;
            }

            System.Random random = draw(i);
            ColorDefinition best = default;
            double bestScore = -1;
            for (int attempt = 0; attempt < ColorCandidates; attempt++)
            {
                if (Candidate(random) is not ColorDefinition candidate)
                {
                    continue;
                }

                double closest = double.MaxValue;
                foreach (int other in fixedIndex)
                {
                    // A candidate's score is its smallest OKLab distance to any set color,
                    // multiplied by 1 to 3 as the two homes lie farther apart, so a neighbor's
                    // color must differ more than a distant faction's. With no set color yet, the
                    // score stays double.MaxValue and the first valid candidate is kept.
                    closest = System.Math.Min(closest, Distance(candidate, final[other]) * Separation(homes[i], homes[other], extent));
                }

                if (closest > bestScore)
                {
                    bestScore = closest;
                    best = candidate;
                }
            }

            // If every candidate falls outside the gamut, best is still the default
            // ColorDefinition.
            final[i] = best;
            fixedIndex.Add(i);
        }

        return final;
    }

    private static double Separation(Vector2? a, Vector2? b, float extent)
    {
        // Homes half the extent apart give 1 + 2*0.5 = 2, and beyond the extent the factor caps at
        // 3.
        return a is null || b is null || extent <= 0 ? 1 : 1 + 2 * System.Math.Min(1, Vector2.Distance(a.Value, b.Value) / extent);
    }

    private static ColorDefinition? Candidate(System.Random random)
    {
        // OKLab lightness 0.50-0.86 and chroma 0.07-0.19; hue is uniform. Colors outside the sRGB gamut are rejected.
        double l = 0.5 + 0.36 * random.NextDouble();
        double c = 0.07 + 0.12 * random.NextDouble();
        double hue = random.NextDouble() * System.Math.Tau;
        double a = c * System.Math.Cos(hue);
        double b = c * System.Math.Sin(hue);

        // These steps invert OKLab: the cube roots of the three cone responses are cubed back,
        // then a second matrix gives linear RGB, which is checked against 0 to 1.
        double m1 = System.Math.Pow(l + 0.3963377774 * a + 0.2158037573 * b, 3);
        double m2 = System.Math.Pow(l - 0.1055613458 * a - 0.0638541728 * b, 3);
        double m3 = System.Math.Pow(l - 0.0894841775 * a - 1.2914855480 * b, 3);
        double red = 4.0767416621 * m1 - 3.3077115913 * m2 + 0.2309699292 * m3;
        double green = -1.2684380046 * m1 + 2.6097574011 * m2 - 0.3413193965 * m3;
        double blue = -0.0041960863 * m1 - 0.7034186147 * m2 + 1.7076147010 * m3;
        if (red is < 0 or > 1 || green is < 0 or > 1 || blue is < 0 or > 1)
        {
            return null;
        }

        // The engine colors sprites in linear space; manifest colors are sRGB, so it is encoded back down.
        return new ColorDefinition((float)Encode(red), (float)Encode(green), (float)Encode(blue));
    }

    /// <summary>A dark gray metal with a slight tint of the color.</summary>
    internal static ColorDefinition Metal(ColorDefinition color, System.Random random)
    {
        // The gray level runs from 0.12 to 0.30 and is then moved 15% of the way toward the
        // primary.
        float level = 0.12f + 0.18f * random.NextSingle();
        return Mix(new ColorDefinition(level, level, level), color, ColorShare);
    }

    /// <summary>An emblem and border set in a paler tint of the primary.</summary>
    internal static ColorDefinition Detail(ColorDefinition color, System.Random random)
    {
        // The share of 0.55 to 0.75 is how far the primary moves toward the fixed pale color.
        return Mix(color, new ColorDefinition(0.93f, 0.91f, 0.86f), 0.55f + 0.2f * random.NextSingle());
    }

    /// <summary>The heraldry of a generated faction, its pieces drawn at random.</summary>
    internal static FactionHeraldryDefinition Heraldry(string[] shapes, string[] patterns, string[] emblems,
        ColorDefinition color, ColorDefinition metal, ColorDefinition detail, System.Random random)
    {
        // Draws happen in initializer order: shape, pattern, emblem, border style, then scale, so
        // BorderStyle is 0 to 2 and EmblemScale 0.56 to 0.69. The metal fills the field, the
        // primary serves as secondary, and detail colors both emblem and border.
        return new FactionHeraldryDefinition
        {
            ShapeTextureId = shapes[random.Next(shapes.Length)],
            PatternTextureId = patterns[random.Next(patterns.Length)],
            EmblemTextureId = emblems[random.Next(emblems.Length)],
            Primary = metal,
            Secondary = color,
            Emblem = detail,
            Border = detail,
            BorderStyle = random.Next(3),
            EmblemScale = 0.56f + random.NextSingle() * 0.13f,
            EmblemOffsetY = -0.065f,
        };
    }

    /// <summary>The texture ids the data offers for one heraldry part, from ids like faction.heraldry.shape.01.</summary>
    internal static string[] Parts(ContentCatalog content, string part)
    {
        string marker = ".heraldry." + part + ".";
        // Only ids containing the marker whose files end in .png count. Ordinal sorting fixes the
        // order, so an index drawn in Heraldry maps to the same id whatever order the catalog
        // lists them in.
        string[] found = content.Textures.Entries
            .Where(entry => entry.Definition.Id.Contains(marker, System.StringComparison.Ordinal)
                && entry.Definition.Path.EndsWith(".png", System.StringComparison.OrdinalIgnoreCase))
            .Select(entry => entry.Definition.Id)
            .Order(System.StringComparer.Ordinal)
            .ToArray();
        return found.Length == 0
            ? throw new System.IO.InvalidDataException(
                $"Sandbox galaxy: generated factions need heraldry {part} textures (ids with '{marker}'). Add them to the data.")
            : found;
    }

    /// <summary>
    /// A roulette pick that subtracts weights from a roll in [0, total) until it goes negative.
    /// With {10, 2, 5} and a roll of 11, 11-10 = 1 and then 1-2 = -1, so index 1. A zero or
    /// negative total, including an empty array, returns 0, and the last index is returned if the
    /// roll is never used up.
    /// </summary>
    internal static int Pick(int[] weights, System.Random random)
    {
        int total = 0;
        foreach (int weight in weights)
        {
            total += weight;
        }

        if (total <= 0)
        {
            return 0;
        }

        for (int roll = random.Next(total), i = 0; ; i++)
        {
            if ((roll -= weights[i]) < 0 || i == weights.Length - 1)
            {
                return i;
            }
        }
    }

    private static int Varied(int weight, Dictionary<string, int> uses, string part)
    {
        // Each earlier use widens the divisor by 2. Weight 1 scales to 10, after one use to 10/3 =
        // 3, and after two to 10/5 = 2, never below 1.
        return System.Math.Max(1, weight * WeightScale / (1 + VariationPenalty * Uses(uses, part)));
    }

    private static int Uses(Dictionary<string, int> uses, string part)
    {
        return uses.TryGetValue(part, out int count) ? count : 0;
    }

    private static void Count(Dictionary<string, int> uses, string part)
    {
        uses[part] = Uses(uses, part) + 1;
    }

    private static double Distance(ColorDefinition a, ColorDefinition b)
    {
        var (l1, a1, b1) = OkLab(a);
        var (l2, a2, b2) = OkLab(b);
        return System.Math.Sqrt((l1 - l2) * (l1 - l2) + (a1 - a2) * (a1 - a2) + (b1 - b2) * (b1 - b2));
    }

    private static (double L, double A, double B) OkLab(ColorDefinition color)
    {
        // Stored components are sRGB-encoded, so they are decoded to linear before the matrices.
        // The cube roots then give OKLab's nonlinear responses.
        double r = Decode(color.R), g = Decode(color.G), b = Decode(color.B);
        double m1 = System.Math.Cbrt(0.4122214708 * r + 0.5363325363 * g + 0.0514459929 * b);
        double m2 = System.Math.Cbrt(0.2119034982 * r + 0.6806995451 * g + 0.1073969566 * b);
        double m3 = System.Math.Cbrt(0.0883024619 * r + 0.2817188376 * g + 0.6299787005 * b);
        return (0.2104542553 * m1 + 0.7936177850 * m2 - 0.0040720468 * m3,
            1.9779984951 * m1 - 2.4285922050 * m2 + 0.4505937099 * m3,
            0.0259040371 * m1 + 0.7827717662 * m2 - 0.8086757660 * m3);
    }

    private static double Decode(double value)
    {
        // The standard sRGB transfer curve, linear below the threshold and a 2.4 power above;
        // Encode is its inverse.
        return value <= 0.04045 ? value / 12.92 : System.Math.Pow((value + 0.055) / 1.055, 2.4);
    }

    private static double Encode(double value)
    {
        return value <= 0.0031308 ? value * 12.92 : 1.055 * System.Math.Pow(value, 1d / 2.4) - 0.055;
    }

    private static ColorDefinition Mix(ColorDefinition a, ColorDefinition b, float share)
    {
        // Interpolates the stored components directly, so a share of 0 returns a and a share of 1
        // returns b.
        return new ColorDefinition(
            a.R + (b.R - a.R) * share,
            a.G + (b.G - a.G) * share,
            a.B + (b.B - a.B) * share);
    }
}
