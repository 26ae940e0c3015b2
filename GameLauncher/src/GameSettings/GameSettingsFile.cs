using System.Text.Json;
using System.Text.Json.Nodes;
using GameLauncher.Library;

namespace GameLauncher.GameSettings;

/// <summary>
/// One of the game's settings files in the saves folder: a JSON object of named values. Keys the
/// launcher does not know are kept as the game wrote them.
/// </summary>
public sealed class GameSettingsFile
{
    private readonly string _path;
    private readonly JsonObject _values;

    private GameSettingsFile(string path, JsonObject values)
    {
        _path = path;
        _values = values;
    }

    /// <summary>A missing file opens empty, so every value reads as its default.</summary>
    public static GameSettingsFile Open(string path)
    {
        if (!File.Exists(path)) return new GameSettingsFile(path, []);
        try
        {
            return new GameSettingsFile(path, JsonNode.Parse(File.ReadAllText(path)) as JsonObject
                ?? throw new JsonException("The file does not hold a JSON object."));
        }
        catch (JsonException error)
        {
            throw new InvalidDataException($"The game settings in {path} are damaged: {error.Message}", error);
        }
    }

    public string Text(string key, string fallback) =>
        _values[key] is JsonValue value && value.TryGetValue(out string? text) ? text : fallback;

    public int Int(string key, int fallback) =>
        _values[key] is JsonValue value && value.TryGetValue(out int number) ? number : fallback;

    public bool Bool(string key, bool fallback) =>
        _values[key] is JsonValue value && value.TryGetValue(out bool flag) ? flag : fallback;

    /// <summary>A text, a whole number or a yes/no, each of which turns into a JSON value.</summary>
    public void Set(string key, JsonNode value) => _values[key] = value;

    public void Save() => LauncherSettings.WriteAtOnce(_path, _values.ToJsonString(LauncherSettings.Json));
}
