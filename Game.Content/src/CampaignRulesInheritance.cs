/*
 * Resolves campaigns that take their rules from another campaign or from a campaignRules template,
 * across a set of JSON files. Prepare reads every file once and gathers templates and campaigns
 * into one id-keyed table. It then calls Resolve for each campaign that names a
 * rulesFromCampaignId, and Resolve walks the parent chain recursively, caching finished results
 * per id. Each resolved campaign replaces the original in its file's campaigns array, and only
 * files with at least one replacement are returned, keyed by path. Malformed entries, loops and
 * missing fields throw InvalidDataException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Game.Content;

internal static class CampaignRulesInheritance
{
    /// <summary>
    /// Fields each campaign owns itself, so a child never inherits them, and a template may set
    /// none of them except id. Because rulesFromCampaignId is listed, a template can never chain
    /// further, so Resolve returns a template as it stands.
    /// </summary>
    static readonly HashSet<string> OwnFields = new HashSet<string>(StringComparer.Ordinal) {"id", "nameKey", "systems", "provinces", "galaxyLayout", "factionIds", "startingCredits", "fleets", "ai", "characterIds", "sandbox", "threats", "rulesFromCampaignId", "setup" };
    /// <summary>
    /// A campaign that uses rulesFromCampaignId must set these itself, even if only to an empty
    /// array.
    /// </summary>
    static readonly string[] RequiredOwnFields = { "systems", "factionIds", "startingCredits", "fleets" };
    /// <summary>
    /// Duplicate keys in one object fail parsing instead of silently keeping one value.
    /// </summary>
    static readonly JsonDocumentOptions DocumentOptions = new JsonDocumentOptions { AllowDuplicateProperties = false };

    internal static Dictionary<string, JsonObject> Prepare(IReadOnlyList<string> paths)
    {
        var documents = new Dictionary<string, JsonObject>(StringComparer.Ordinal);
        // Maps path to document for files where a campaign was replaced, and stays empty when no
        // campaign uses rulesFromCampaignId.
        var mergedDocuments = new Dictionary<string, JsonObject>(StringComparer.Ordinal);
        // Templates and campaigns share one id space, and a later entry with the same id
        // overwrites an earlier one, so the order of paths decides which entry wins.
        var candidates = new Dictionary<string, (JsonObject Campaign, string Path)>(StringComparer.Ordinal);
        var templateIds = new HashSet<string>(StringComparer.Ordinal);
        bool hasRules = false;
        foreach (string path in paths)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // A byte search skips files that cannot hold campaigns or templates without parsing
            // them. A file that only mentions these words in some other place is still parsed.
            if (bytes.AsSpan().IndexOf("\"campaigns\""u8) < 0 && bytes.AsSpan().IndexOf("\"campaignRules\""u8) < 0) continue;
            JsonObject document;
            try { document = JsonNode.Parse(bytes, documentOptions: DocumentOptions) as JsonObject ?? throw new InvalidDataException(path + ": the document must be a JSON object."); }
            catch (JsonException exception) { throw new InvalidDataException($"{path}: invalid JSON at {exception.Path}, line {exception.LineNumber}. {exception.Message}", exception); }
            if (document["campaignRules"] is JsonArray rulesDocument)
                foreach (JsonNode? item in rulesDocument)
                {
                    if (item is not JsonObject rules || rules["id"] is not { } ruleId || ruleId.GetValueKind() != JsonValueKind.String) throw new InvalidDataException(path + ": each campaignRules entry needs an id string.");
                    // forbidden is the first own field other than id, in the template's property
                    // order, or null if there is none.
                    string id = rules["id"]!.GetValue<string>(), forbidden = rules.Select(field => field.Key).FirstOrDefault(name => name != "id" && OwnFields.Contains(name))!;
                    if (forbidden != null) throw new InvalidDataException($"{path}: campaign rules '{id}' set '{forbidden}', which each campaign gives itself. Remove it.");
                    candidates[id] = (rules, path); templateIds.Add(id);
                }
            if (document["campaigns"] is not JsonArray campaigns) continue;
            documents[path] = document;
            foreach (JsonNode? node in campaigns)
                if (node is JsonObject c && c["id"] is { } cid && cid.GetValueKind() == JsonValueKind.String)
                {
                    string id = c["id"]!.GetValue<string>();
                    // This only catches templates read before this campaign, because templateIds
                    // grows as the files are read.
                    if (templateIds.Contains(id)) throw new InvalidDataException(path + ": campaign '" + id + "' has the id of campaign rules. Give it its own id.");
                    candidates[id] = (c, path);
                    hasRules |= c.ContainsKey("rulesFromCampaignId");
                }
        }
        // With no inheritance anywhere, nothing is rewritten and the caller loads every file the
        // normal way.
        if (!hasRules) return mergedDocuments;

        var prepared = new Dictionary<string, JsonObject>(StringComparer.Ordinal);
        foreach (var (path, document) in documents)
        {
            JsonArray campaignList = (JsonArray)document["campaigns"]!;
            var replacements = new JsonObject?[campaignList.Count];
            for (int i = 0; i < campaignList.Count; i++)
                if (campaignList[i] is JsonObject campaign && campaign.ContainsKey("rulesFromCampaignId") && campaign["id"] is { } id && id.GetValueKind() == JsonValueKind.String)
                    replacements[i] = Resolve(id.GetValue<string>(), campaign, path, candidates, prepared, new HashSet<string>());
            // The document object is changed in place, and it is added to the result only when a
            // replacement was written into it.
            for (int i = 0; i < campaignList.Count; i++) if (replacements[i] is { } replacement) { campaignList[i] = replacement; mergedDocuments[path] = document; }
        }
        return mergedDocuments;
    }

    static JsonObject Resolve(string id, JsonObject campaign, string path, Dictionary<string, (JsonObject Campaign, string Path)> campaigns, Dictionary<string, JsonObject> merged, HashSet<string> visiting)
    {
        // This ends the chain: a campaign or template without rulesFromCampaignId serves as its
        // own rules.
        if (!campaign.ContainsKey("rulesFromCampaignId")) return campaign;
        // The cache is used only when this exact object is the one registered under id. An earlier
        // campaign whose id was overwritten by a later duplicate is therefore resolved afresh and
        // does not get the other campaign's result.
        if (merged.TryGetValue(id, out JsonObject? result) && ReferenceEquals(campaigns[id].Campaign, campaign)) return result;
        // visiting holds the ids on the current chain, so meeting one again means a cycle such as
        // a→b→a.
        if (!visiting.Add(id)) throw new InvalidDataException(path + ": campaign '" + id + "' takes its rules from itself through rulesFromCampaignId. Break the loop.");
        if (campaign["rulesFromCampaignId"]?.GetValueKind() != JsonValueKind.String) throw new InvalidDataException(path + ": campaign '" + id + "' needs rulesFromCampaignId as a campaign ID string.");
        string parent = campaign["rulesFromCampaignId"]!.GetValue<string>();
        if (!campaigns.TryGetValue(parent, out (JsonObject Campaign, string Path) source)) throw new InvalidDataException($"{path}: campaign '{id}' takes its rules from unknown campaign '{parent}'. Correct rulesFromCampaignId.");
        foreach (string field in RequiredOwnFields) if (!campaign.ContainsKey(field)) throw new InvalidDataException($"{path}: campaign '{id}' takes its rules from '{parent}' but must give its own '{field}'. " + "Use an empty array when a game setup generates it.");
        if (campaign.ContainsKey("setup")) throw new InvalidDataException(path + ": campaign '" + id + "' sets 'setup'. The loader sets the player's setup; remove the field.");
        // The parent is resolved first, so grandparent rules already appear in parentRules.
        JsonObject parentRules = Resolve(parent, source.Campaign, source.Path, campaigns, merged, visiting), combined = new JsonObject();
        // For example, parent {id:"a", systems:[1], morale:5, tax:2} and child {id:"b",
        // rulesFromCampaignId:"a", systems:[], factionIds:[], startingCredits:100, fleets:[],
        // tax:3} take only morale:5 from the parent. All of the child's fields follow, so tax is 3
        // and systems is []. Deep clones keep the result detached from both sources.
        foreach (var field in parentRules) if (!OwnFields.Contains(field.Key) && !campaign.ContainsKey(field.Key)) combined[field.Key] = field.Value?.DeepClone();
        // The child's own fields, rulesFromCampaignId included, come after the inherited ones and
        // win any overlap.
        foreach (var field in campaign) combined[field.Key] = field.Value?.DeepClone();
        // Removing the id on success leaves only the ids of the live chain in the set.
        visiting.Remove(id);
        if (ReferenceEquals(campaigns[id].Campaign, campaign)) merged[id] = combined;
        return combined;
    }
}
