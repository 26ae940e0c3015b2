/*
 * Builds opening prose for sandbox factions and stores it in the shared text dictionary under each
 * faction's backstory key. Add walks the slots and skips created, authored and crisis ones. For
 * each remaining faction it rolls for every lore slot group whether to include a fragment, filters
 * the candidates with Fits, and picks one with Choose, whose weights drop each time a fragment is
 * reused. The homes array is indexed in step with the slots.
 */
using System.Text;

namespace Game.Content;

/// <summary>Optional story-flavored opening interpretations of procedural sandbox infrastructure.</summary>
public static class SandboxBackstories
{
    private const string Source = "Sandbox backstories";
    public static string TextKey(string factionId) => factionId + ".backstory";

    internal static void Add(ContentCatalog content, CampaignDefinition template, GameSetup setup,
        SandboxSlot[] slots, IReadOnlyList<FactionDefinition> factions, int[] homes,
        Dictionary<string, string> text)
    {
        // Without lore entries there are no fragments, so the text is left unchanged.
        if (content.Lore.Count == 0)
            return;
        var backstory = content.Lore.Find("twspace.lore", Source).Definition.Backstory;
        // Counts picks per fragment text key across all factions in this call, so Weight lowers
        // repeats in later factions too.
        var uses = new Dictionary<string, int>(StringComparer.Ordinal);
        var fitting = new List<FactionBackstoryFragmentDefinition>();
        var prose = new StringBuilder();
        for (var index = 0; index < slots.Length; index++)
        {
            var slot = slots[index];
            if (slot.Created is not null || slot.Authored is not null ||
                slot.Role == FactionRole.Crisis) continue;
            FactionDefinition? faction = null;
            foreach (var candidate in factions)
                if (candidate.Id == slot.FactionId) { faction = candidate; break; }
            if (faction is null) continue;
            // Seeded from the setup seed, the faction id and a purpose label; it drives the
            // founder name and every roll for this faction.
            var random = VisualRandom.For(setup.Seed, slot.FactionId, "backstory");
            var factionName = text.TryGetValue(faction.NameKey, out var localized)
                ? localized : content.GetText(faction.NameKey);
            // A negative home index or a missing province name leaves place empty, which rules out
            // fragments that use {place}.
            var place = homes[index] >= 0 &&
                text.TryGetValue(template.Id + ".province." + homes[index] + ".name", out var province)
                ? province : "";
            var founder = Founder(slot.Culture, random);
            prose.Clear();
            foreach (var group in backstory.Slots)
            {
                // Both draws happen before the skip, so every group consumes two values whether or
                // not it is included, and later groups' rolls do not depend on earlier outcomes.
                var shouldIncludeFragment = random.Next(100) < group.ChancePercent;
                var roll = random.Next();
                if (!shouldIncludeFragment) continue;
                fitting.Clear();
                foreach (var fragment in group.Fragments)
                    if (!Fits(fragment, slot.Role, faction.GovernmentFormId, slot.Culture?.Id))
                        continue;
                    else if (place.Length == 0 && content.GetText(fragment.TextKey).Contains("{place}", StringComparison.Ordinal))
                        continue;
                    else if (founder.Length == 0 && content.GetText(fragment.TextKey).Contains("{founder}", StringComparison.Ordinal))
                        continue;
                    else fitting.Add(fragment);
                if (fitting.Count == 0) continue;
                var chosen = Choose(fitting, uses, roll);
                uses[chosen.TextKey] = uses.GetValueOrDefault(chosen.TextKey) + 1;
                if (prose.Length > 0) prose.Append(' ');
                prose.Append(content.GetText(chosen.TextKey)
                    .Replace("{name}", factionName, StringComparison.Ordinal)
                    .Replace("{place}", place, StringComparison.Ordinal)
                    .Replace("{founder}", founder, StringComparison.Ordinal));
            }
            // A faction whose groups all came up empty gets no key, so no blank backstory is
            // stored.
            if (prose.Length > 0) text[TextKey(slot.FactionId)] = prose.ToString();
        }
    }

    /// <summary>No roles means imperial heritage, matching direct empire custom text.</summary>
    private static bool Fits(FactionBackstoryFragmentDefinition fragment, FactionRole role,
        string form, string? culture)
    {
        // An empty role list fits only Empire; otherwise the role must appear in the list.
        if (fragment.Roles.Length == 0
            ? role != FactionRole.Empire
            : Array.IndexOf(fragment.Roles, role) < 0) return false;
        // Empty government or culture lists accept any value, but a non-empty list needs a
        // matching non-null id.
        if (fragment.GovernmentFormIds.Length != 0 && (form is null || Array.IndexOf(fragment.GovernmentFormIds, form) < 0)) return false;
        return fragment.CultureIds.Length == 0 ||
            culture is not null && Array.IndexOf(fragment.CultureIds, culture) >= 0;
    }

    /// <summary>Rarely repeats an already used explanation inside one civilization.</summary>
    private static FactionBackstoryFragmentDefinition Choose(
        List<FactionBackstoryFragmentDefinition> fitting, Dictionary<string, int> uses, int roll)
    {
        long total = 0;
        foreach (var fragment in fitting) total += Weight(fragment, uses);
        // Random.Next gives a non-negative roll, so pick falls in 0 to total-1. With weights 12
        // and 4 and roll 13, 13 minus 12 leaves 1, then minus 4 goes negative, so the second
        // fragment is chosen.
        var pick = roll % Math.Max(1L, total);
        foreach (var fragment in fitting)
        {
            pick -= Weight(fragment, uses);
            if (pick < 0) return fragment;
        }
        return fitting[^1];
    }

    /// <summary>
    /// Multiplies the authored weight by 12, divides it by 1 plus 3 per prior use, and floors the
    /// result at 1; weight 5 gives 60 unused, 15 after one use, and 8 after two.
    /// </summary>
    private static long Weight(FactionBackstoryFragmentDefinition fragment,
        Dictionary<string, int> uses) =>
        Math.Max(1L, fragment.Weight * 12L / (1 + 3 * uses.GetValueOrDefault(fragment.TextKey)));

    /// <summary>Cheap deterministic founder string without spending encounter generation randomness.</summary>
    private static string Founder(NameCultureDefinition? culture, Random random)
    {
        // A missing culture, or one without given or family names, yields an empty founder, which
        // rules out fragments using {founder}.
        if (culture is null || culture.GivenNames.Length == 0 || culture.FamilyNames.Length == 0) return "";
        return culture.GivenNames[random.Next(culture.GivenNames.Length)] + " " +
            culture.FamilyNames[random.Next(culture.FamilyNames.Length)];
    }
}
