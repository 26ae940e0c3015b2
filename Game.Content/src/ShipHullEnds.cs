/*
 * Adds bow, stern and end-cap parts to an already grown ship, in that order, so each role can
 * attach to parts placed by the roles before it. Each pass scans every connection whose child is
 * in the role against every placed part. It appends the candidate that sits most nearly in line
 * with its support, plus its mirrored twin when it forms a pair. A role stops at its count cap,
 * the kit's part limit, or when no valid seat remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Game.Content
{
internal static class ShipHullEnds
{
    internal static void Complete(ContentCatalog content, ShipKitDefinition kit, List<ShipDesignPlacement> placed, Random random)
    {
        CompleteRole(content, kit, placed, kit.Bows, random);
        CompleteRole(content, kit, placed, kit.Sterns, random);
        CompleteRole(content, kit, placed, kit.EndCaps, random);
    }
    private static void CompleteRole(ContentCatalog content, ShipKitDefinition kit, List<ShipDesignPlacement> placed, string[] modules, Random random)
    {
        if (modules.Length == 0)
            return;
        ShipModuleConnection[] joints = kit.Connections.Where(joint => modules.Contains(joint.ChildModuleId)).ToArray();
        if (joints.Length == 0)
            return;
        // Caps the role at eight parts and at the largest MaximumCount among its modules; Max
        // throws if no limit names a role module.
        int remaining = Math.Min(8,kit.ModuleLimits.Where(limit => modules.Contains(limit.ModuleId)).Max(limit => limit.MaximumCount));
        for (int attempt=0;attempt<remaining && placed.Count<kit.MaximumParts;attempt++) {
            // Role parts already present, including any placed before this method ran, count
            // against the cap.
            int left = remaining-placed.Count(item=>modules.Contains(item.Module.Id));
            if (left <= 0 || !CompleteBranch(content,kit,placed,modules,joints,random,left))
                break;
        }
    }
    private static bool CompleteBranch(ContentCatalog content, ShipKitDefinition kit, List<ShipDesignPlacement> placed, string[] modules, ShipModuleConnection[] joints, Random random, int remaining)
    {
        // A random first joint only rotates the scan order; the jitter in the score decides near
        // ties.
        int start = random.Next(joints.Length);
        ShipDesignPlacement chosen = default;
        float bestScore = float.PositiveInfinity;
        bool found = false;
        bool chosenPair = false;
        for (int offset=0;offset<joints.Length;offset++) {
            ShipModuleConnection joint = joints[(start+offset)%joints.Length];
            for (int parent=0;parent<placed.Count;parent++) {
                ShipDesignPlacement support = placed[parent];
                // Supports that are left mirrors, at depth four or deeper, or themselves in this
                // role are skipped, so role parts never chain onto one another.
                if (support.Module.Id != joint.ParentModuleId || ShipConnectionPlacement.IsLeftMirror(support) || support.Depth >= 4 || modules.Contains(support.Module.Id) || !ShipConnectionPlacement.Supports(joint,support))
                    continue;
                ShipDesignPlacement candidate = ShipConnectionPlacement.Attach(content,joint,support,parent);
                if (ShipConnectionPlacement.IsLeftMirror(candidate) || !ShipConnectionPlacement.FacesCorrectly(kit,candidate,support) || ShipConnectionPlacement.Blocked(kit,placed,candidate,true))
                    continue;
                bool twin = ShipConnectionPlacement.IsPair(candidate);
                int count = twin?2:1;
                int limit = kit.ModuleLimits.First(limit=>limit.ModuleId==candidate.Module.Id).MaximumCount;
                // A pair costs two against the remaining cap, the part limit and its module's own
                // limit; First above throws if the module has no limit.
                if (count>remaining || placed.Count+count>kit.MaximumParts || placed.Count(item=>item.Module.Id==candidate.Module.Id)+count>limit)
                    continue;
                ShipDesignPlacement other = candidate.Mirror();
                other.Parent = ShipConnectionPlacement.Counterpart(placed,parent);
                ShipDesignPlacement twinPart = other;
                // A twin needs a counterpart of the support, an unblocked seat and at most 0.1
                // overlap with the candidate.
                if (twin && (twinPart.Parent<0 || ShipConnectionPlacement.Blocked(kit,placed,twinPart,true) || ShipConnectionPlacement.Overlap(candidate,twinPart)>0.1f))
                    continue;
                float lateral = MathF.Abs(candidate.Position.Y-support.Position.Y)+MathF.Abs(candidate.Position.X-support.Position.X);
                // Lower is better: the X and Y offset from the support, plus jitter up to a tenth
                // of the root's scale, so parts lined up along Z win. Random draws happen only for
                // candidates reaching here, so reordering the checks shifts the later random
                // sequence.
                float score = lateral+random.NextSingle()*placed[0].Scale*.1f;
                if (score<bestScore) { chosen=candidate; chosenPair=twin; found=true; bestScore=score; }
            }
        }
        if (!found)
            return false;
        placed.Add(chosen);
        if (chosenPair) {
            ShipDesignPlacement other = chosen.Mirror();
            // The twin's parent is looked up again on the list that now holds the chosen part.
            other.Parent = ShipConnectionPlacement.Counterpart(placed,chosen.Parent);
            placed.Add(other);
        }
        return true;
    }
}
}
