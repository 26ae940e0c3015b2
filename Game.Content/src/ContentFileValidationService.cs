/*
 * Static helpers that check and parse battle content JSON. LooksLikeBattleTextFile is a quick test
 * of shape and path. TryParseBattleText deserializes the document, then validates it and reports
 * every problem in one error string. DescribeFailure turns that string into a message for display.
 * TryParseBattleControlKeys only deserializes. Parse failures and exceptions come back as false
 * with an error, not as thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Engine.Files;

namespace Game.Content;

public static class ContentFileValidationService
{
    public static bool LooksLikeBattleTextFile(string text, string virtualPath)
    {
        try
        {
            using JsonDocument document = JsonDocument.Parse(text);
            // All checks must pass: the root is an object, it has "id" and "nodes" (matched
            // case-sensitively), and the path equals the normalized battle path ignoring case.
            // Property values are not inspected.
            return document.RootElement.ValueKind == JsonValueKind.Object &&
                   document.RootElement.TryGetProperty("id", out _) &&
                   document.RootElement.TryGetProperty("nodes", out _) &&
                   string.Equals(virtualPath, VirtualPath.Normalize("Content/text/battle.content.json"), StringComparison.OrdinalIgnoreCase);
        }
        catch
        {
            // Malformed JSON makes Parse throw, which counts as not a battle file.
            return false;
        }
    }

    public static bool TryParseBattleText(string text, string virtualPath, out BattleTextDocument? document, out string? error)
    {
        document = null;
        error = null;
        // Blank or whitespace-only text is rejected before any parsing.
        if (string.IsNullOrWhiteSpace(text))
        {
            error = "Battle file is empty.";
            return false;
        }

        try
        {
            // A JSON null result becomes an exception so the general catch below reports it.
            BattleTextDocument parsed = JsonSerializer.Deserialize(text, ContentJsonContext.Default.BattleTextDocument)
                ?? throw new InvalidOperationException("Battle document is null.");
            // Issues are gathered instead of returning early, so one error can name several
            // problems.
            var issues = new List<string>();
            if (string.IsNullOrWhiteSpace(parsed.Id))
            {
                issues.Add("Missing required property: id.");
            }

            if (parsed.Nodes is null || parsed.Nodes.Count == 0)
            {
                issues.Add("Missing required property: nodes.");
            }
            else
            {
                // A blank start id counts as absent. The start node must match a node id ignoring
                // case, so "Intro" matches "intro". The check is skipped when nodes are missing,
                // because that issue is already reported.
                string? startNodeId = string.IsNullOrWhiteSpace(parsed.StartNodeId) ? null : parsed.StartNodeId;
                if (startNodeId is null || !parsed.Nodes.Any(x => string.Equals(x.Id, startNodeId, StringComparison.OrdinalIgnoreCase)))
                {
                    issues.Add("Missing required property: nodes[startNodeId].");
                }
            }

            if (issues.Count > 0)
            {
                // Joined with spaces, for example "Missing required property: id. Missing required
                // property: nodes."
                error = string.Join(' ', issues);
                return false;
            }

            document = parsed;
            return true;
        }
        catch (JsonException ex)
        {
            error = ex.Message;
            return false;
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
    }

    public static bool TryParseBattleControlKeys(string text, string virtualPath, out BattleControlKeysDefinition? document, out string? error)
    {
        document = null;
        error = null;
        if (string.IsNullOrWhiteSpace(text))
        {
            error = "Battle control keys file is empty.";
            return false;
        }

        try
        {
            // Beyond a non-empty text and a non-null result, nothing is validated here.
            BattleControlKeysDefinition parsed = JsonSerializer.Deserialize(text, ContentJsonContext.Default.BattleControlKeysDefinition)
                ?? throw new InvalidOperationException("Battle control keys document is null.");
            document = parsed;
            return true;
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
    }

    public static string DescribeFailure(string? reason)
    {
        if (string.IsNullOrWhiteSpace(reason))
        {
            return "Unknown error.";
        }

        string trimmed = reason.Trim();
        // Only a trimmed message that is exactly the start-node issue is rewritten. A combined
        // message, such as the id and start-node issues joined, is returned unchanged.
        return string.Equals(trimmed, "Missing required property: nodes[startNodeId].", StringComparison.Ordinal)
            ? "Start node does not reference an existing node."
            : trimmed;
    }
}
