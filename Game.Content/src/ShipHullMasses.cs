/*
 * Adds secondary hull masses, either lateral or stacked, to a design that already has its
 * structure placed. Their sizes and offsets are copied from segment examples as fractions of the
 * spine's full extent. Apply finds the spine, ranks the examples and cycles through them from a
 * random start, handing each distinct mass to Place until the class's minimum hull-mass count or
 * part budget stops it. Place fits a module, then either accepts it, slides it toward the spine or
 * drops it. It appends accepted masses, their mirrors and their links to the shared placed list,
 * where a parent is an index into that list.
 */
namespace Game.Content;

using System.Numerics;

/// <summary>
/// Adds secondary hull masses, copied from segment examples, after the
/// silhouette structure has been placed.
/// </summary>
internal static class ShipHullMasses
{
    /// <summary>
    /// A mass counts as stacked when its vertical offset, as a fraction of the spine's extent, is
    /// at least this.
    /// </summary>
    private const float StackedOffset=0.3f;
    private const float ShapeError=1.2f;
    /// <summary>
    /// Picked modules shorter than this fraction of the spine's length are discarded.
    /// </summary>
    private const float MinimumLengthFraction=0.15f;
    private const float Embed=0.2f;
    private const int SlideSteps=3;

    /// <summary>
    /// Places lateral or stacked masses from the examples until the class's
    /// minimum hull-mass count or its part budget is reached.
    /// </summary>
    internal static void Apply(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipClassScale scale,
        ShipDesignStyle style,
        Random random)
    {
        // A negative index means no spine was found, so there is nothing to attach masses to.
        int spine=ShipClassMeasurement.Spine(kit,placed);
        if(spine<0||ShipClassMeasurement.HullMasses(kit,placed).Count>=scale.MinimumHullMasses)
            return;
        static bool Secondary(ShipSegmentMassDefinition mass)
            =>mass.Lateral||MathF.Abs(mass.Offset.Y)>=StackedOffset;
        // A class without lateral layouts of its own borrows them from its lateral reference.
        // Examples with the most secondary masses come first.
        ShipSegmentExampleDefinition[] examples=(scale.HasLateralLayouts?scale.Own:scale.LateralReference)
            .Examples
            .Where(example=>example.Masses.Any(Secondary))
            .OrderByDescending(example=>example.Masses.Count(Secondary))
            .ToArray();
        if(examples.Length==0)
            return;
        float slendernessLimit=ShipSilhouetteRules.Proportions(kit,1f).Item1.Minimum*0.7f;
        (Vector3 minimum,Vector3 maximum)=ShipClassMeasurement.Bounds(placed);
        // Z is the lengthwise axis here. For example, a length of 10 with a slenderness limit of 2
        // gives a half-breadth limit of 2.5. The 0.1 floor keeps the divisor away from zero.
        float halfBreadthLimit=(maximum.Z-minimum.Z)/MathF.Max(slendernessLimit,0.1f)/2f;
        // The start is drawn from the first six ranked examples. At most ten passes are made,
        // wrapping round the array with the modulo.
        int start=random.Next(Math.Min(examples.Length,6));
        for(int pass=0;pass<Math.Min(examples.Length,10)&&ShipClassMeasurement.HullMasses(kit,placed).Count<scale.MinimumHullMasses;pass++)
        {
            foreach(ShipSegmentMassDefinition entry in Unique(examples[(start+pass)%examples.Length].Masses))
            {
                if(ShipClassMeasurement.HullMasses(kit,placed).Count>=scale.MinimumHullMasses)
                    break;
                // Leaves room for four more placements, for example a mass, its mirror and one
                // mirrored link.
                if(placed.Count+4>scale.PartBudget)
                    break;
                Place(content,kit,placed,spine,entry,halfBreadthLimit,style,random);
            }
        }
    }

    /// <summary>
    /// Secondary masses, widest first, skipping any that sit at the position
    /// of one already taken.
    /// </summary>
    private static IEnumerable<ShipSegmentMassDefinition> Unique(ShipSegmentMassDefinition[] masses)
    {
        List<ShipSegmentMassDefinition> taken=new();
        foreach(ShipSegmentMassDefinition mass in masses
            .Where(mass=>mass.Lateral||MathF.Abs(mass.Offset.Y)>=StackedOffset)
            .OrderByDescending(mass=>MathF.Abs(mass.Offset.X))
            .ThenByDescending(mass=>mass.Size.Z))
        {
            // Absolute X values are compared, so a left mass and its right counterpart within 0.05
            // of each other count as one position.
            if(taken.Any(other=>MathF.Abs(MathF.Abs(other.Offset.X)-MathF.Abs(mass.Offset.X))<
                0.05f&&
                MathF.Abs(other.Offset.Y-mass.Offset.Y)<0.05f&&
                MathF.Abs(other.Offset.Z-mass.Offset.Z)<0.05f))
                continue;
            taken.Add(mass);
            yield return mass;
        }
    }

    private static void Place(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        int spine,
        ShipSegmentMassDefinition entry,
        float halfBreadthLimit,
        ShipDesignStyle style,
        Random random)
    {
        ShipDesignPlacement spineItem=placed[spine];
        Vector3 spineExtent=spineItem.HalfSize*2f;
        // Entry sizes are fractions of the spine's full extent, so a 0.5 fraction on a spine 4
        // long expects 2.
        Vector3 expected=new Vector3(entry.Size.X,entry.Size.Y,entry.Size.Z)*spineExtent;
        if(ShipModuleFit.Pick(
            content,
            kit,
            "primary",
            expected,
            ShapeError,
            style,
            random) is not {} picked)
            return;
        (ModelModuleDefinition module,float scale)=picked;
        // X is made non-negative so the mass lands on one side. The mirror supplies the other
        // side.
        Vector3 offset=new Vector3(MathF.Abs(entry.Offset.X),entry.Offset.Y,entry.Offset.Z)*spineExtent;
        Vector3 moduleExtent=ShipModuleFit.Extents(module)*scale;
        if(moduleExtent.Z<spineExtent.Z*MinimumLengthFraction)
            return;
        float half=moduleExtent.X/2f;
        // For example, an X offset of 2 with a half width of 1 against a limit of 2.5 is pulled in
        // to 1.5, and never below zero.
        if(offset.X+half>halfBreadthLimit)
            offset.X=MathF.Max(0f,halfBreadthLimit-half);
        ShipDesignPlacement mass=new ShipDesignPlacement(
                module,
                spineItem.Position+offset,
                scale,
                spine,
                0f,
                false)
            {
                Rotation=Quaternion.Identity,
                Depth=spineItem.Depth+1,
            };
        // A candidate overlapping any primary hull by more than 0.5 is dropped.
        if(placed.Any(other=>ShipHullEnvelope.IsPrimaryHull(kit,other.Module.Id)&&
            ShipConnectionPlacement.Overlap(mass,other)>0.5f))
            return;
        // A mass clearly off the centre line gets a mirrored twin.
        bool paired=offset.X>spineExtent.X*0.02f;
        List<ShipDesignPlacement> links=new();
        foreach(ShipSegmentLinkDefinition link in entry.Links)
        {
            Vector3 expectedLink=new Vector3(link.Size.X,link.Size.Y,link.Size.Z)*spineExtent;
            if(ShipModuleFit.Pick(content,kit,link.Role,expectedLink,ShapeError,style,random) is not {} linkFit)
                continue;
            (module,scale)=linkFit;
            Vector3 linkOffset=new Vector3(MathF.Abs(link.Offset.X),link.Offset.Y,link.Offset.Z)*spineExtent;
            // The parent index is provisional. It is rewritten once the mass's final index is
            // known.
            links.Add(new ShipDesignPlacement(
                    module,
                    spineItem.Position+linkOffset,
                    scale,
                    placed.Count,
                    0.35f,
                    false)
                {
                    Rotation=Quaternion.Identity,
                    Depth=mass.Depth+1,
                });
        }
        // The mass stays where it is if it touches a primary hull, or if a
        // link touches both the mass and the spine.
        bool seated=Seated(kit,placed,mass)||
            links.Any(link=>ShipSurfaceContact.Touches(link,mass)&&
                ShipSurfaceContact.Touches(link,spineItem));
        if(!seated)
        {
            // Links were placed relative to the original spot, so they are discarded once the mass
            // moves.
            links.Clear();
            // The contact box is the spine's half size plus 80% of the mass's. With a spine half
            // of 2 and a mass half of 1, offsets clamp to 2.8, so the mass keeps some embedding in
            // the spine.
            Vector3 contact=spineItem.HalfSize+mass.HalfSize*0.8f;
            Vector3 jump=mass.Position-spineItem.Position;
            jump=new Vector3(
                Math.Clamp(jump.X,-contact.X,contact.X),
                Math.Clamp(jump.Y,-contact.Y,contact.Y),
                jump.Z);
            mass.Position=spineItem.Position+jump;
            if(!Seated(kit,placed,mass))
                // Still not touching: clamp the lengthwise offset as well.
            {
                jump.Z=Math.Clamp(jump.Z,-contact.Z,contact.Z);
                mass.Position=spineItem.Position+jump;
            }
            for(int step=1;step<=SlideSteps&&!Seated(kit,placed,mass);step++)
            {
                // Pull the sideward and vertical offsets toward the spine,
                // keeping the lengthwise one.
                float fit=1f-(float)step/(SlideSteps+1);
                mass.Position=spineItem.Position+new Vector3(
                    jump.X*fit,
                    jump.Y*fit,
                    jump.Z);
            }
            if(!Seated(kit,placed,mass))
                return;
            // Measure breadth against the final position, not the x value
            // loaded from the example.
            jump=mass.Position-spineItem.Position;
            paired=jump.X>spineExtent.X*0.02f;
            if(!paired)
                mass.Position=new Vector3(spineItem.Position.X,mass.Position.Y,mass.Position.Z);
            // The moved mass must still not overlap a primary hull.
            if(placed.Any(other=>ShipHullEnvelope.IsPrimaryHull(kit,other.Module.Id)&&
                ShipConnectionPlacement.Overlap(mass,other)>0.5f))
                return;
        }
        // The mass takes index parent, and its mirror, when there is one, takes parent+1. Links
        // and their mirrors are reparented to these.
        int parent=placed.Count;
        placed.Add(mass);
        if(paired)
            placed.Add(mass.Mirror());
        foreach(ShipDesignPlacement link in links)
        {
            placed.Add(link with {Parent=parent});
            if(paired)
                placed.Add(link.Mirror() with {Parent=parent+1});
        }
    }

    /// <summary>
    /// A placement is seated when it touches any placement whose module is a primary hull.
    /// </summary>
    private static bool Seated(
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipDesignPlacement mass)
        =>placed.Any(other=>ShipHullEnvelope.IsPrimaryHull(
            kit,other.Module.Id)&&ShipSurfaceContact.Touches(mass,other));
}
