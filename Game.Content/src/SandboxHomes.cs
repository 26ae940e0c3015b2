/*
 * Chooses a home province for each faction slot on a generated map and returns the province index
 * per slot. Empires go first in shuffled order, then fallen empires, then marauders. Each claim
 * marks the province taken and adds its center to a shared list that later picks measure distance
 * against, so the order decides who gets the most room. A province fits only if it is untaken and
 * has at least the slot's needed number of members. Any slot that finds none makes the whole
 * placement null.
 */
using System.Numerics;

namespace Game.Content;

internal static class SandboxHomes
{
    /// <summary>Places every home: empires in small clusters or spread apart, then fallen empires far from the rest and marauders toward the edge. Null when one finds no room.</summary>
    internal static int[]? Place(SandboxMap map, SandboxSlot[] slots, int[] needs, bool spread, System.Random random)
    {
        int[] homes = new int[slots.Length];
        System.Array.Fill(homes, -1);
        bool[] taken = new bool[map.Centers.Length];
        List<Vector2> chosen = new();
        // Distance from the map center is far-ness, measured against the full reach of a province center.
        float reach = 1f;
        // Starting at 1 keeps reach positive for the divisions in Edge, even if every center sits
        // at the origin.
        foreach (Vector2 center in map.Centers)
        {
            reach = System.MathF.Max(reach, center.Length());
        }
        int[] empires = Enumerable.Range(0, slots.Length).Where(slot => slots[slot].Role == FactionRole.Empire).ToArray();
        random.Shuffle(empires);

        for (int first = 0; first < empires.Length;)
        {
            // Clusters hold two to four empires, capped by those left. When a cluster would leave
            // exactly one empire over, it takes that one too, so 5 empires drawn as 4 become one
            // cluster of 5.
            int size = spread ? 1 : System.Math.Min(empires.Length - first, 2 + random.Next(3));
            if (!spread && empires.Length - first - size == 1)
            {
                size++;
            }

            // A cluster's first home keeps away from all earlier homes, and its members then take
            // the free provinces nearest to it.
            int clusterHome = Farthest(map, taken, needs[empires[first]], chosen, random);
            if (!Claim(empires[first], clusterHome))
            {
                return null;
            }

            for (int slot = 1; slot < size; slot++)
            {
                if (!Claim(empires[first + slot], Nearest(map, taken, needs[empires[first + slot]], map.Centers[clusterHome], random)))
                {
                    return null;
                }
            }
            first += size;
        }

        // Fallen empires and marauders settle last, around the room the others left.
        for (int slot = 0; slot < slots.Length; slot++)
        {
            if (slots[slot].Role == FactionRole.FallenEmpire
                && !Claim(slot, Farthest(map, taken, needs[slot], chosen, random)))
            {
                return null;
            }
        }
        for (int slot = 0; slot < slots.Length; slot++)
        {
            if (slots[slot].Role == FactionRole.Marauder
                && !Claim(slot, Edge(map, taken, needs[slot], chosen, reach, random)))
            {
                return null;
            }
        }

        return homes;

        bool Claim(int slot, int province)
        {
            if (province < 0)
            {
                return false;
            }

            homes[slot] = province;
            taken[province] = true;
            chosen.Add(map.Centers[province]);
            return true;
        }
    }

    // The free province farthest from the homes already chosen, jittered by a random factor.
    private static int Farthest(SandboxMap map, bool[] taken, int need, List<Vector2> chosen, System.Random random)
    {
        int best = -1;
        double bestScore = double.MinValue;
        for (int province = 0; province < map.Centers.Length; province++)
        {
            if (!Fits(map, taken, need, province))
            {
                continue;
            }

            // The square root turns the squared nearest distance back into a distance, which is
            // scaled by 0.85 to 1.15. Before any home exists, the pick is uniform.
            double score = chosen.Count == 0
                ? random.NextDouble()
                : System.Math.Sqrt(Nearest(map.Centers[province], chosen)) * (0.85 + 0.3 * random.NextDouble());
            if (score > bestScore)
            {
                bestScore = score;
                best = province;
            }
        }

        return best;
    }

    private static int Nearest(SandboxMap map, bool[] taken, int need, Vector2 anchor, System.Random random)
    {
        int best = -1;
        double bestScore = double.MaxValue;
        for (int province = 0; province < map.Centers.Length; province++)
        {
            if (!Fits(map, taken, need, province))
            {
                continue;
            }

            // The jitter is only 5% either way, so members stay close to the anchor.
            double score = Vector2.Distance(map.Centers[province], anchor) * (0.95 + 0.1 * random.NextDouble());
            if (score < bestScore)
            {
                bestScore = score;
                best = province;
            }
        }

        return best;
    }

    private static int Edge(SandboxMap map, bool[] taken, int need, List<Vector2> chosen, float reach, System.Random random)
    {
        int best = -1;
        double bestScore = double.MinValue;
        for (int province = 0; province < map.Centers.Length; province++)
        {
            if (!Fits(map, taken, need, province))
            {
                continue;
            }

            // Distance from the center counts more than distance from the other homes.
            double outer = map.Centers[province].Length() / reach;
            // Both terms run roughly from 0 to 1, since outer divides by the largest center
            // distance and fill by twice it. A first pick with no homes counts fill as 1.
            double fill = chosen.Count == 0 ? 1.0 : System.Math.Sqrt(Nearest(map.Centers[province], chosen)) / (2f * reach);
            double score = (0.6 * outer + 0.4 * fill) * (0.9 + 0.2 * random.NextDouble());
            if (score > bestScore)
            {
                bestScore = score;
                best = province;
            }
        }

        return best;
    }

    private static bool Fits(SandboxMap map, bool[] taken, int need, int province)
    {
        // need is a slot's required count, compared with the province's member list.
        return !taken[province] && map.Members[province].Length >= need;
    }

    private static double Nearest(Vector2 point, List<Vector2> chosen)
    {
        // Returns the squared distance, or double.MaxValue when the list is empty, which is why
        // callers check for an empty list first.
        double nearest = double.MaxValue;
        foreach (Vector2 center in chosen)
        {
            nearest = System.Math.Min(nearest, Vector2.DistanceSquared(point, center));
        }

        return nearest;
    }
}
