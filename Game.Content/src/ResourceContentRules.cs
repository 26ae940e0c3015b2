/*
 * Checks resource definitions and every building and recruitment resource amount list against
 * storage and price ranges, throwing InvalidDataException naming the source and id at the first
 * breach. Validate checks resources first, then passes each amount array to ValidateAmounts, which
 * looks up each referenced resource in the catalog.
 */
namespace Game.Content;

internal static class ResourceContentRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.Resources.Entries)
        {
            var resource = entry.Definition;
            content.RequireText(resource.NameKey, entry.Source);
            // Starting stock, batch and reserve are bounded by this resource's own StorageLimit,
            // so storage 100 with batch 150 fails; starting stock and reserve may be 0, but batch
            // may not.
            if (resource.StorageLimit < 1 ||
                resource.StorageLimit > 1000000 ||
                resource.StartingAmount < 0 || resource.StartingAmount > resource.StorageLimit ||
                resource.TradeBatch < 1 || resource.TradeBatch > resource.StorageLimit ||
                resource.TradeUnitPrice is < 1 or > 1000000 ||
                resource.TradeReserve < 0 || resource.TradeReserve > resource.StorageLimit)
                throw new InvalidDataException(entry.Source + " [" + resource.Id +
                    "]: use storage 1-1000000, starting stock and reserve within storage, a valid batch, and price 1-1000000.");
        }
        foreach (var entry in content.Buildings.Entries)
        {
            ValidateAmounts(content, entry.Definition.ResourceCosts, entry.Source, entry.Definition.Id, "resourceCosts");
            ValidateAmounts(content, entry.Definition.ResourceProduction, entry.Source, entry.Definition.Id, "resourceProduction");
            ValidateAmounts(content, entry.Definition.ResourceUpkeep, entry.Source, entry.Definition.Id, "resourceUpkeep");
        }
        foreach (var entry in content.Recruitments.Entries)
        {
            ValidateAmounts(content, entry.Definition.ResourceCosts, entry.Source, entry.Definition.Id, "resourceCosts");
            ValidateAmounts(content, entry.Definition.ResourceUpkeep, entry.Source, entry.Definition.Id, "resourceUpkeep");
        }
    }

    internal static void ValidateAmounts(
        ContentCatalog content,
        ResourceAmountDefinition[]? amounts,
        string source,
        string id,
        string field)
    {
        // A null array fails, and so does one longer than the resource count, because it would
        // have to repeat an id; an empty array passes.
        if (amounts is null || amounts.Length > content.Resources.Count)
            throw new InvalidDataException($"{source} [{id}]: {field} needs a resource amount array.");
        var seen = new HashSet<string>(StringComparer.Ordinal);
        foreach (var amount in amounts)
        {
            // Ids are compared ordinally, so "food" and "Food" count as distinct entries.
            if (amount is null || !seen.Add(amount.ResourceId))
                throw new InvalidDataException($"{source} [{id}]: {field} contains a null or repeated resource.");
            var resource = content.Resources.Find(amount.ResourceId, source + " [" + id + "] " + field).Definition;
            // With the default storage limit, an amount must lie between 1 and 10000.
            if (amount.Amount < 1 || amount.Amount > resource.StorageLimit)
                throw new InvalidDataException(
                    $"{source} [{id}]: {field} amount for '{resource.Id}' must be positive and fit storage.");
        }
    }
}
