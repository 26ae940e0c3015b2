namespace Game.Content;

/// <summary>
/// Deals the campaign's systems out to the province cells the layout cut. Capitals and owned
/// systems stay in the province that names them; the others are shuffled and each goes to the
/// cell with the most area per member once it joins, so no cell is crowded past its room.
/// </summary>
internal static class GalaxyProvinceMembership
{
    internal static ProvinceDefinition[] Generate(CampaignDefinition campaign, ProvinceDefinition[] provinces, Random random)
    {
        HashSet<string> owned = campaign.Systems.Where(system => system.Owner >= 0)
            .Select(system => system.Id).ToHashSet(StringComparer.Ordinal);
        List<string>[] members = provinces.Select(province => province.SystemIds
            .Where(id => id != province.CapitalSystemId && owned.Contains(id))
            .Prepend(province.CapitalSystemId).ToList()).ToArray();
        HashSet<string> kept = members.SelectMany(ids => ids).ToHashSet(StringComparer.Ordinal);
        string[] free = campaign.Systems.Select(system => system.Id).Where(id => !kept.Contains(id)).ToArray();
        random.Shuffle(free);
        double[] areas = provinces.Select(province => Area(province.Boundary)).ToArray();
        foreach (string id in free)
        {
            // Strict comparison keeps the earlier province on equal shares.
            int target = 0;
            for (int index = 1; index < provinces.Length; index++)
                if (areas[index] / (members[index].Count + 1) > areas[target] / (members[target].Count + 1)) target = index;
            members[target].Add(id);
        }
        return provinces.Select((province, index) => province with { SystemIds = [.. members[index]] }).ToArray();
    }

    /// <summary>The shoelace area on the X/Z plane, whichever way the points run.</summary>
    private static double Area(PositionDefinition[] boundary)
    {
        double twice = 0;
        for (int index = 0; index < boundary.Length; index++)
        {
            PositionDefinition a = boundary[index], b = boundary[(index + 1) % boundary.Length];
            twice += (double)a.X * b.Z - (double)b.X * a.Z;
        }
        return Math.Abs(twice) / 2;
    }
}
