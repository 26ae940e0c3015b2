/*
 * Loads MidaVik content packs from JSON, either one file or a whole folder. LoadJsonNode parses a
 * file strictly. LoadFile adds an envelope check for the request kinds that map to a single
 * collection, then builds the pack. LoadFolder first lets CampaignRulesInheritance rewrite files
 * whose campaigns inherit rules and builds those packs straight from the rewritten documents. It
 * loads every other file through LoadFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Engine.Files.Data;
using Engine.Math;
using Game.Shell;
using MidaVik.GameModel;

namespace Game.Content;

/// <summary>JSON and folder loading for MidaVik game data.</summary>
public static class VoidGameDataLoader
{
    /// <summary>Reads UTF-8 JSON with typed read errors.</summary>
    public static JsonNode LoadJsonNode(string path)
    {
        if (!File.Exists(path)) throw new FileNotFoundException($"JSON data file not found: {path}", path);

        byte[] bytes = File.ReadAllBytes(path);
        // Duplicate property names make the parse fail instead of one value silently winning.
        JsonDocumentOptions options = new JsonDocumentOptions { AllowDuplicateProperties = false };
        JsonNode? root;
        try
        {
            root = JsonNode.Parse(bytes, documentOptions: options);
        }
        catch (JsonException exception)
        {
            throw new InvalidDataException($"{path}: invalid JSON at {exception.Path}, line {exception.LineNumber}. {exception.Message}", exception);
        }

        // Arrays and primitives at the top level are rejected, so callers may treat the result as
        // a JsonObject.
        if (root is not JsonObject) throw new InvalidDataException($"{path}: the document must be a JSON object.");
        return root;
    }

    /// <summary>Loads one content file for the given requested fields.</summary>
    public static GameContentPack LoadFile(string path, ControlRequest request)
    {
        JsonNode root = LoadJsonNode(path);
        // Request kinds not listed here give null, skip the envelope check and go straight to
        // GameContentPack.FromJson.
        string? expectedCollection = request switch
        {
            ControlRequest.Scenario => "scenarios",
            ControlRequest.Commander => "commanders",
            ControlRequest.LoadGame => "objects",
            ControlRequest.RunPack => "campaignRuns",
            _ => null
        };
        if (expectedCollection is not null)
        {
            JsonObject? document = root as JsonObject;
            // The file is rejected when its top-level id is missing or not a string, or when any
            // top-level key contains '/'. It is also rejected when the expected collection is
            // absent or not an array, when a run pack carries campaignNodes, when
            // VoidGameContentLibrary flags it as chapter-style, or when another known collection
            // sits beside the expected one.
            if (document?.ContainsKey("id") != true
                || document["id"]?.GetValueKind() != JsonValueKind.String
                || document[expectedCollection] is JsonArray entries && entries.Any(static child => (child as JsonObject)?.ContainsKey("id") == true)
                || document.Any(static field => field.Key.Contains('/'))
                || document[expectedCollection] is null || document[expectedCollection] is not JsonArray
                || (request == ControlRequest.RunPack && document.TryGetPropertyValue("campaignNodes", out _))
                || VoidGameContentLibrary.IsChapterStylePack(path, document)
                || VoidGameContentLibrary.KnownCollections.Any(collection => collection != expectedCollection && document.ContainsKey(collection)))
                throw new InvalidDataException($"{path}: {request} files must be an envelope with a string id and array '{expectedCollection}'.");
        }

        GameContentPack? pack = GameContentPack.FromJson(root, request);
        // A null pack means nothing in the file was recognized, which is an error here, unlike on
        // LoadFolder's rewritten path.
        if (pack is null) throw new InvalidDataException($"{path}: no recognized MidaVik data in this production content—check the collection names and entry fields.");
        return pack;
    }

    /// <summary>Loads all JSON files under a folder in deterministic path order.</summary>
    public static List<GameContentPack> LoadFolder(string folder, ControlRequest request)
    {
        var packs = new List<GameContentPack>();
        // A missing folder is not an error; it simply gives no packs.
        if (!Directory.Exists(folder)) return packs;

        // Only the folder's top level is searched.
        string[] paths = Directory.GetFiles(folder, "*.json");
        // Sorting by ordinal ignore-case fixes the order on every file system. Prepare depends on
        // this order, because for duplicate ids the later file wins.
        Array.Sort(paths, StringComparer.OrdinalIgnoreCase);
        // Exceptions from Prepare are not caught here, so one bad campaign or template entry
        // aborts the whole folder load. Errors from LoadFile below skip only their own file.
        Dictionary<string, JsonObject> rules = CampaignRulesInheritance.Prepare(paths);
        foreach (string path in paths)
        {
            // Rewritten documents bypass LoadFile, so they skip the envelope check, and a null
            // pack is dropped without any log entry.
            if (rules.TryGetValue(path, out JsonObject? prepared))
            {
                GameContentPack? prepackaged = GameContentPack.FromJson(prepared, request);
                if (prepackaged is not null) packs.Add(prepackaged);
                continue;
            }
            try
            {
                packs.Add(LoadFile(path, request));
            }
            catch (Exception exception)
            {
                // Only the message is logged, and the file contributes no pack.
                Logger.Log(exception.Message);
            }
        }
        return packs;
    }
}
