/*
 * Checks the loaded lore document and throws InvalidDataException, naming the source, at the first
 * problem found. Topics must have unique ids and existing text, and entries must have unique ids,
 * a known topic and existing text. Backstory slots need unique ids and a chance percentage, and
 * each fragment's weight, roles, government forms and cultures are checked against the catalogs.
 */
namespace Game.Content;

/// <summary>Lore and faction-backstory references checked against game, text, name, and role catalogs.</summary>
internal static class LoreContentRules
{
  internal static void Validate(ContentCatalog content)
  {
    // With no lore loaded at all, every check is skipped.
    if (content.Lore.Count == 0)
    {
      return;
    }

    // Only the document with this id is checked, even if more lore is loaded.
    var document = content.Lore.Find("twspace.lore", "lore");
    var definition = document.Definition;
    var source = document.Source;
    var topics = new HashSet<string>(StringComparer.Ordinal);
    foreach (var topic in definition.Topics)
    {
      ContentRules.RequireId(topic.Id, source, "lore topic id");
      if (!topics.Add(topic.Id))
      {
        throw new InvalidDataException($"{source}: lore topic '{topic.Id}' occurs twice.");
      }
      RequireText(content, topic.NameKey, source, topic.Id);
      RequireText(content, topic.TextKey, source, topic.Id);
    }

    var entries = new HashSet<string>(StringComparer.Ordinal);
    foreach (var entry in definition.Entries)
    {
      ContentRules.RequireId(entry.Id, source, "lore entry id");
      if (!entries.Add(entry.Id))
      {
        throw new InvalidDataException($"{source}: lore entry '{entry.Id}' occurs twice.");
      }
      // Topics are gathered before any entry is read, so an entry may refer to a topic listed
      // anywhere in the document.
      if (!topics.Contains(entry.TopicId))
      {
        throw new InvalidDataException($"{source}: lore entry '{entry.Id}' names unknown topic '{entry.TopicId}'.");
      }
      RequireText(content, entry.TitleKey, source, entry.Id);
      RequireText(content, entry.TextKey, source, entry.Id);
    }

    // Culture ids are pooled from every name set, so a culture only needs to appear in one of
    // them.
    var cultures = content.NameSets.Entries
      .SelectMany(set => set.Definition.Cultures)
      .Select(culture => culture.Id)
      .ToHashSet(StringComparer.Ordinal);
    var slots = new HashSet<string>(StringComparer.Ordinal);
    // At least one slot is required, but a slot with no fragments is accepted.
    if (definition.Backstory.Slots.Length == 0)
    {
      throw new InvalidDataException($"{source}: the backstory needs at least one slot.");
    }
    foreach (var slot in definition.Backstory.Slots)
    {
      ContentRules.RequireId(slot.Id, source, "backstory slot id");
      if (!slots.Add(slot.Id))
      {
        throw new InvalidDataException($"{source}: backstory slot '{slot.Id}' occurs twice.");
      }
      // Both ends are allowed, so 0 and 100 pass.
      if (slot.ChancePercent is < 0 or > 100)
      {
        throw new InvalidDataException($"{source}: backstory slot '{slot.Id}' chancePercent must be 0–100.");
      }
      foreach (var fragment in slot.Fragments)
      {
        RequireText(content, fragment.TextKey, source, slot.Id);
        if (fragment.Weight is < 1 or > 1000)
        {
          throw new InvalidDataException($"{source}: backstory fragment '{fragment.TextKey}' weight must be 1–1000.");
        }
        foreach (var role in fragment.Roles)
        {
          // Rejects numeric values that have no named enum member.
          if (!Enum.IsDefined(role))
          {
            throw new InvalidDataException($"{source}: backstory fragment '{fragment.TextKey}' has an unknown role.");
          }
        }
        foreach (var form in fragment.GovernmentFormIds)
        {
          // The result is unused; the lookup runs for each listed form, and the context string
          // names the fragment.
          content.GovernmentForms.Find(form, source + " backstory fragment " + fragment.TextKey);
        }
        foreach (var culture in fragment.CultureIds)
        {
          if (!cultures.Contains(culture))
          {
            throw new InvalidDataException($"{source}: backstory fragment '{fragment.TextKey}' names unknown culture '{culture}'.");
          }
        }
      }
    }
  }

  /// <summary>
  /// The message includes the owning topic, entry or slot id, so a missing key can be traced to
  /// where it is used.
  /// </summary>
  private static void RequireText(ContentCatalog content, string key, string source, string owner)
  {
    if (!content.HasText(key))
    {
      throw new InvalidDataException($"{source}: '{owner}' needs text '{key}'.");
    }
  }
}
