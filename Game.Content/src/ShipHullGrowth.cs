/*
 * Grows a ship's structural skeleton from a random root, adding one part or mirrored pair per
 * step. Steps alternate between a hull phase that adds only hull, bow and stern parts and a wing
 * phase that adds the other structural parts. Each step gathers every valid connection on eligible
 * parts and scores a random sample of up to 256 by how the resulting bounding box matches target
 * proportions, plus noise. The lowest score wins. The hull target, the wanted part count and a
 * single concession decide when the phases switch and when growth ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Engine.Math;

namespace Game.Content
{
internal static class ShipHullGrowth
{
    internal static List<ShipDesignPlacement> Generate(ContentCatalog content, ShipKitDefinition kit, float complexity, float familyComplexity, Random random, Random style, ShipCompositionDefinition rules)
    {
        ShipHullRootDefinition[] roots = familyComplexity >= .5f?kit.LargeHullRoots:kit.HullRoots;
        ShipHullRootDefinition root = roots[random.Next(roots.Length)];
        ModelModuleDefinition module = content.ModelModules[root.ModuleId];
        var placed = new List<ShipDesignPlacement>(96){new ShipDesignPlacement(module,Vector3.Zero,1,-1,0,root.Mirrored){Rotation=new Quaternion(root.Rotation.X,root.Rotation.Y,root.Rotation.Z,root.Rotation.W)}};
        // An alias of placed, not a copy: both names refer to the same list.
        var roles = placed;
        // Capital ships limit structure to the required wings and must keep the hull envelope
        // while adding them.
        bool capital = complexity >= rules.CruiserLengthMeters/rules.MaximumComplexityLengthMeters;
        string[] required = ShipSilhouetteRules.RequiredWings(kit,familyComplexity);
        var primary = kit.Hulls.Concat(kit.Bows).Concat(kit.Sterns).ToHashSet(StringComparer.Ordinal);
        var structural = primary.Concat(capital?required:kit.Wings).ToHashSet(StringComparer.Ordinal);
        var joints = kit.Connections.Where(joint=>structural.Contains(joint.ChildModuleId)).ToArray();
        if (joints.Length == 0)
            return roles;
        ShipHullProportion[] proportions = random.NextSingle()<familyComplexity?kit.LargeHullProportions:kit.HullProportions;
        ShipHullProportion proportion = proportions[random.Next(proportions.Length)];
        int limitParts = Math.Min(kit.MaximumParts,capital?rules.CapitalPartLimit:rules.SmallPartLimit);
        // At least the root plus a pair for each required wing.
        int wantedParts = Math.Max(Math.Min(proportion.StructureParts,limitParts),1+required.Length*2);
        // Hull growth leaves room for two parts per required wing.
        int hullTarget = Math.Min(proportion.HullParts,limitParts-required.Length*2);
        int hullParts = 1;
        // conceded marks that the one extra switch back to hull growth has been used.
        bool growHull = hullParts<hullTarget, conceded = false;
        float availableWideness = proportions.Min(value=>value.LengthBreadthRatio), availableTallness = proportions.Max(value=>value.LengthBreadthRatio);
        // Where the chosen length-to-breadth ratio sits between the smallest and largest on offer,
        // from 0 to 1.
        float hullPosition = availableTallness>availableWideness ? (proportion.LengthBreadthRatio-availableWideness)/(availableTallness-availableWideness) : 0;
        // The sampled faction breadth biases that position: 0.5 with a sample of 3 becomes
        // 0.5/(0.5+1.5) = 0.25, and a sample of 1 leaves it unchanged.
        hullPosition /= hullPosition+(1-hullPosition)*rules.FactionBreadth.Sample(style);
        float targetWideness = float.Lerp(availableWideness,availableTallness,hullPosition), targetTallness = proportion.HeightLengthRatio*targetWideness;
        var counts = new Dictionary<string,int>(StringComparer.Ordinal){[module.Id]=1};
        // ToDictionary throws on a repeated module id; a module missing here has limit zero and
        // can never be placed.
        Dictionary<string,int> fit = kit.ModuleLimits.ToDictionary(limit=>limit.ModuleId,limit=>limit.MaximumCount,StringComparer.Ordinal);
        for (int made=1;made<limitParts;made++)
        {
            // While any required wing has fewer than two parts, wing-phase steps offer only those
            // wings.
            string[] focus = required.Where(id=>counts.GetValueOrDefault(id)<2).ToArray();
            var options = new List<(int Parent,ShipModuleConnection Joint)>();
            for (int index=0;index<roles.Count;index++)
            {
                ShipDesignPlacement support = roles[index];
                if (ShipConnectionPlacement.IsLeftMirror(support) || support.Depth >= 4)
                    continue;
                // Joints with a primary child are offered only in the hull phase, and the others
                // only in the wing phase.
                foreach (ShipModuleConnection joint in joints)
                    if (joint.ParentModuleId == support.Module.Id && ShipConnectionPlacement.Supports(joint,support) && primary.Contains(joint.ChildModuleId)==growHull && (growHull || focus.Length==0 || focus.Contains(joint.ChildModuleId)))
                        options.Add((index,joint));
            }
            ShipDesignPlacement chosen = default; bool found = false; bool chosenPair = false; float bestScore = float.PositiveInfinity;
            // A partial Fisher-Yates shuffle swaps a random remaining option into each slot, so up
            // to 256 distinct options are tried in random order. Non-required parts whose
            // half-size vector is shorter than 35% of the root module's first bound maximum Z are
            // dropped. So are non-required wings under 5% of the root's local volume.
            for (int attempt=0;attempt<Math.Min(256,options.Count);attempt++) { int swap=random.Next(attempt,options.Count); var value=options[attempt]; options[attempt]=options[swap]; options[swap]=value; int parent=options[attempt].Parent; ShipModuleConnection joint=options[attempt].Joint; ShipDesignPlacement support=roles[parent]; ShipDesignPlacement option=ShipConnectionPlacement.Attach(content,joint,support,parent); if (!ShipConnectionPlacement.FacesCorrectly(kit,option,support))
                continue; bool wing = required.Contains(option.Module.Id); if (!wing && option.HalfSize.Length() < module.Bounds[0].Maximum.Z*.35f) continue; if (!wing && kit.Wings.Contains(option.Module.Id) && option.LocalHalfSize.X*option.LocalHalfSize.Y*option.LocalHalfSize.Z < placed[0].LocalHalfSize.X*placed[0].LocalHalfSize.Y*placed[0].LocalHalfSize.Z*.05f) continue; bool pair = ShipConnectionPlacement.IsPair(option);
                if (kit.Wings.Contains(option.Module.Id) && option.Module.MirrorPlacement && !pair) continue;
                // Pairs are kept on the positive X side: a left-side option is flipped over only
                // if its support is not right of centre.
                if (pair && option.Position.X<0) { if (support.Position.X>.001f) continue; option=option.Mirror(); }
                if (!pair) option=ShipConnectionPlacement.Centerline(option);
                int amount=pair?2:1;
                // A module without a limit gets zero here, so the count check below rejects it.
                int limit=fit.GetValueOrDefault(option.Module.Id);
                if (roles.Count+amount>limitParts || counts.GetValueOrDefault(option.Module.Id)+amount>limit || ShipConnectionPlacement.Blocked(kit,roles,option,true))
                    continue;
                ShipDesignPlacement other=option.Mirror(); other.Parent=ShipConnectionPlacement.Counterpart(roles,parent); ShipDesignPlacement twin=other;
                if (pair && (twin.Parent<0 || ShipConnectionPlacement.Blocked(kit,roles,twin,true) || ShipConnectionPlacement.Overlap(option,twin)>.1f)) continue;
                // In the wing phase, a capital ship rejects options that would push the hull's
                // length or footprint share below threshold.
                if (capital && !growHull && !ShipHullEnvelope.PreservesHull(kit,roles,familyComplexity,option)) continue;
                Vector3 min=option.Minimum, max=option.Maximum; foreach (var item in roles) { min=Vector3.Min(min,item.Minimum); max=Vector3.Max(max,item.Maximum); }
                if (pair) { min=Vector3.Min(min,twin.Minimum); max=Vector3.Max(max,twin.Maximum); }
                Vector3 size = max-min;
                // Log errors of length over breadth and, weighted 0.35, height over breadth
                // against the targets, plus 0.35 per copy of the module already placed to favour
                // variety.
                float score = MathF.Abs(DetMath.Log(size.Z/size.X/targetWideness))+MathF.Abs(DetMath.Log(size.Y/size.X/targetTallness))*.35f+counts.GetValueOrDefault(option.Module.Id)*.35f;
                // The footprint share is floored at 1/512 so the log stays finite.
                if (!growHull) score += MathF.Abs(DetMath.Log(MathF.Max(.001953125f,ShipHullFootprint.Fraction(kit,roles,option))/proportion.HullFootprintFraction))*.5f;
                float uniform = MathF.Max(random.NextSingle(),1e-7f);
                // Adds noise of log(-log u), with u floored so log never sees zero. This turns the
                // minimum into a random pick that still favours low scores, as in the Gumbel-max
                // trick.
                score += DetMath.Log(-DetMath.Log(uniform))*.55f;
                if (score < bestScore) { chosen=option; chosenPair=pair; found=true; bestScore=score; }
            }
            // With no option, a failed wing phase switches to hull growth once, unless it has
            // already conceded or met the hull target; otherwise growth stops. A failed hull phase
            // falls back to wings, and made-- keeps that step from counting. For example, hull
            // fails, wings fail, hull fails, then wings fail with conceded set, and the loop ends.
            if (!found) { if (!growHull) { if (conceded || hullParts>=hullTarget) break; growHull=true; conceded=true; } else { growHull=false; made--; } continue; }
            roles.Add(chosen); if (chosenPair) { ShipDesignPlacement other=chosen.Mirror(); other.Parent=ShipConnectionPlacement.Counterpart(roles,chosen.Parent); roles.Add(other); }
            counts[chosen.Module.Id]=counts.GetValueOrDefault(chosen.Module.Id)+(chosenPair?2:1);
            // Hull growth continues until hullParts reaches the target.
            if (growHull) { hullParts+=chosenPair?2:1; growHull=hullParts<hullTarget; }
            // Once enough parts exist, growth ends if the hull target is met or the concession is
            // spent; otherwise it switches back to hull growth once.
            if (roles.Count>=wantedParts) { if (hullParts>=hullTarget || conceded) break; growHull=true; conceded=true; }
        }
        // May hold fewer than wantedParts when made reaches limitParts, since each step adds one
        // or two parts, or when no option fits.
        return roles;
    }
}
}
