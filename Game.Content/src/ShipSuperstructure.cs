using System.Numerics;

namespace Game.Content;

/// <summary>
///     Adds raised structures, such as bridges and towers, above a designed hull's larger masses.
///     They come from the superstructure tiers of the scale's layout examples. Piece sizes and
///     offsets are fractions of the seat's extent, never fixed units. A piece is only seated on a
///     supporting surface below it. A piece that finds no support is skipped.
/// </summary>
internal static class ShipSuperstructure
{
    /// <summary>How deeply a seated piece sinks into its support, as a fraction of its own height.</summary>
    private const float SeatOverlap = 0.15f;

    /// <summary>Part slots held back for the engine shaping — superstructure never eats them.</summary>
    private const int EngineReserve = 10;

    /// <summary>
    /// Tolerance allowed when a module's shape is compared with the wanted size.
    /// </summary>
    private const float ShapeError = 1.0f;

    /// <summary>The share of a piece's half-footprint that is probed for a supporting surface.</summary>
    private const float FootprintShare = 0.5f;

    /// <summary>
    /// Seats superstructure on the largest hull masses of a finished hull. Pieces are appended to
    /// placed, so it must run after the hull is laid out. Example picks and tier presence both draw
    /// from random, so the same seed repeats the same design.
    /// </summary>
    internal static void Apply(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipClassScale scale,
        ShipDesignStyle style,
        Random random)
    {
        // Keeps at most six examples that have a real superstructure tier, richest first. Higher
        // top tiers rank first, then more entries.
        List<ShipSegmentExampleDefinition> examples = [.. scale.LayoutSource(scale.OwnIsCapital && scale.HasSuperstructure).Examples
            .Where(example => example.Superstructure.Any(entry => entry.Tier >= 1))
            .OrderByDescending(example => example.Superstructure.Max(entry => entry.Tier))
            .ThenByDescending(example => example.Superstructure.Length)
            .Take(6)];

        if (examples.Count == 0)
        {
            return;
        }

        // Without a spine there is no volume to measure seats against, so nothing is added.
        List<int> hulls = ShipClassMeasurement.HullMasses(kit, placed);
        int spine = ShipClassMeasurement.Spine(kit, placed);

        if (spine < 0)
        {
            return;
        }

        float spineVolume = ShipClassMeasurement.Volume(placed[spine]);

        // Seats are the hull masses holding at least a quarter of the spine's volume, largest first.
        List<int> seats = [.. hulls
            .Where(index => ShipClassMeasurement.Volume(placed[index]) >= spineVolume * 0.25f)
            .OrderByDescending(index => ShipClassMeasurement.Volume(placed[index]))];

        // With a part budget of 60, pieces stop once placed reaches 50. A budget of 10 or less
        // stops before the first piece.
        int budget = scale.PartBudget - EngineReserve;
        List<ShipSegmentExampleDefinition> used = [];

        // Each seat takes one example, preferring one that no earlier seat has used.
        for (int order = 0; order < seats.Count; order++)
        {
            // Once every example has been used, seats draw from the full list again, so repeats
            // are possible.
            List<ShipSegmentExampleDefinition> fresh = [.. examples.Where(example => !used.Contains(example))];
            ShipSegmentExampleDefinition example = ShipDesignStyle.Pick(
                fresh.Count > 0 ? fresh : examples,
                style.ExampleWeight,
                random);
            used.Add(example);

            // The first seat takes every tier. Later seats take each tier only at the style's
            // secondary presence.
            float presence = order == 0 ? 1f : style.SecondaryStackPresence;

            // Lower tiers are seated first, tallest first within a tier, so higher tiers can find
            // them as support.
            foreach (ShipSegmentTierDefinition entry in example.Superstructure.OrderBy(entry => entry.Tier).ThenByDescending(entry => entry.Size.Z))
            {
                if (placed.Count >= budget)
                {
                    return;
                }

                // A skipped tier leaves a plainer hull.
                if (random.NextSingle() < presence)
                {
                    // Seat may add zero, one or two parts, so the budget check runs again before
                    // each tier.
                    Seat(content, kit, placed, seats[order], entry, style, random);
                }
            }

            // Stop once the design has enough layer tiers and has used most of its budget.
            if (ShipClassMeasurement.LayerTiers(kit, placed) >= scale.MinimumLayerTiers && placed.Count >= budget * 0.75f)
            {
                return;
            }
        }
    }

    /// <summary>
    ///     Seats one structure above a seat part. The structure is skipped when no module fits,
    ///     when nothing supports it, when it overhangs the seat too far, or when it overlaps a
    ///     placed part. Size and offset are fractions of the seat's full extent. A piece placed
    ///     off-centre also gets a mirrored partner.
    /// </summary>
    private static void Seat(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        int baseIndex,
        ShipSegmentTierDefinition entry,
        ShipDesignStyle style,
        Random random)
    {
        // A capture taken before the list grows, so later changes to placed do not affect it.
        ShipDesignPlacement seat = placed[baseIndex];
        Vector3 extent = seat.HalfSize * 2f;
        Vector3 want = new(
            entry.Size.X * extent.X,
            entry.Size.Y * extent.Y,
            entry.Size.Z * extent.Z);

        // Asks for a single module near the wanted size. When none fits, the tier is dropped.
        if (ShipModuleFit.Pick(content, kit, entry.Role, want, 1, style, random) is not (var module, var fit))
        {
            return;
        }

        // Offsets within 5% of the seat's width count as centred. Any larger offset is placed on
        // the positive side and mirrored, whichever sign the example gave.
        bool symmetrical = Math.Abs(entry.Offset.X) > 0.05f;
        Vector3 local = new(
            Math.Abs(entry.Offset.X) * extent.X,
            entry.Offset.Y * extent.Y,
            entry.Offset.Z * extent.Z);

        // The parent and depth given here are provisional. Both are replaced once the support is
        // known.
        ShipDesignPlacement piece = new(module, seat.Position + local, fit, baseIndex, ShipHullEnvelope.IsPrimaryHull(kit, module.Id) ? 0f : 0.35f, false)
        {
            Rotation = Quaternion.Identity,
            Depth = seat.Depth + 1,
        };

        // Support only counts parts whose top lies below the piece's upper quarter, so the
        // provisional height sets which parts can count.
        int support = Support(kit, placed, piece, baseIndex, out float top);
        if (support < 0)
        {
            return;
        }

        ShipDesignPlacement below = placed[support];

        // Sink the piece's footing into the support's top by SeatOverlap of its height.
        piece = piece with
        {
            Position = new(
                piece.Position.X,
                top + piece.HalfSize.Y - piece.HalfSize.Y * 2f * SeatOverlap,
                piece.Position.Z),
            Parent = support,
            Depth = below.Depth + 1,
        };

        // The piece may run past either end of the seat by at most its own half-length along Z.
        if (piece.Maximum.Z > seat.Maximum.Z + piece.HalfSize.Z
            || piece.Minimum.Z < seat.Minimum.Z - piece.HalfSize.Z)
        {
            return;
        }

        // Refuse a piece that overlaps any part other than its support by more than the allowed share.
        for (int peer = 0; peer < placed.Count; peer++)
        {
            // Overlap with the support is expected because of the seat sinking, so the support is
            // exempt.
            if (peer != support && ShipConnectionPlacement.Overlap(piece, placed[peer]) > 0.3f)
            {
                return;
            }
        }

        // Added before the mirror is built, so the mirror's check also tests it against this
        // piece.
        placed.Add(piece);

        if (!symmetrical)
        {
            return;
        }

        // The mirrored partner passes the same overlap guard. It is parented to the support's
        // counterpart when the support has one.
        ShipDesignPlacement mirror = piece.Mirror();

        // Skips the last entry, which is the piece just added. It would overlap its own mirror
        // when both sit near the centre line.
        for (int peer = 0; peer < placed.Count - 1; peer++)
        {
            if (peer != support && ShipConnectionPlacement.Overlap(mirror, placed[peer]) > 0.3f)
            {
                return;
            }
        }

        // Falls back to the support itself when Counterpart finds no partner.
        placed.Add(mirror with { Parent = ShipConnectionPlacement.Counterpart(placed, support) is var partner and >= 0 ? partner : support });
    }

    /// <summary>
    ///     The structure part with the highest surface under the piece's central footprint, and
    ///     the height of that surface. Only structure parts whose box holds the piece's centre in
    ///     plan and whose top stays below the piece's upper quarter count. When none qualifies,
    ///     the seat itself is used, and -1 is returned when even the seat gives no surface there.
    /// </summary>
    private static int Support(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement piece, int fallback, out float top)
    {
        // Plan coordinates: Vector2.Y holds world Z, the form that ShipSurfaceContact.Top expects.
        Vector2 center = new(piece.Position.X, piece.Position.Z);
        Vector2 patch = new Vector2(piece.HalfSize.X, piece.HalfSize.Z) * FootprintShare;

        int best = -1;
        top = float.NegativeInfinity;

        for (int index = 0; index < placed.Count; index++)
        {
            ShipDesignPlacement candidate = placed[index];

            // The piece's centre must lie inside the candidate's box in plan. The candidate's top
            // must not rise above the piece's centre plus a quarter of its height.
            if (!ShipClassMeasurement.IsStructure(kit, candidate.Module.Id)
                || piece.Position.X < candidate.Minimum.X || piece.Position.X > candidate.Maximum.X
                || piece.Position.Z < candidate.Minimum.Z || piece.Position.Z > candidate.Maximum.Z
                || candidate.Maximum.Y > piece.Position.Y + piece.HalfSize.Y * 0.5f)
            {
                continue;
            }

            if (ShipSurfaceContact.Top(candidate, center - patch, center + patch) is float level
                && level > top)
            {
                top = level;
                best = index;
            }
        }

        // The fallback seat skips the structure and height filters and only needs a surface under
        // the patch.
        if (best < 0
            && ShipSurfaceContact.Top(placed[fallback], center - patch, center + patch) is float floor)
        {
            best = fallback;
            top = floor;
        }

        return best;
    }
}
