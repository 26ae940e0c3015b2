using System.Text.Json;
using System.Text.Json.Serialization;
using GameLauncher.Library;

namespace GameLauncher.Accounts;

/// <summary>
/// This machine's activation as the key service last gave it: the token the downloads and the
/// feedback site take, and what it grants. Only the key service gives a token; without one the
/// activation is inactive.
/// </summary>
public sealed record Activation
{
    /// <summary>This machine's id, sent with every activation so the service counts it once.</summary>
    public Guid Machine { get; init; }
    public string? Token { get; init; }
    /// <summary>The end of the key, to show which key is in use.</summary>
    public string? Hint { get; init; }
    /// <summary>"itch" for an itch.io sign-in; anything else is a product key.</summary>
    public string? Source { get; init; }
    /// <summary>What the key includes, such as "game" and "beta".</summary>
    public string[] Grants { get; init; } = [];

    [JsonIgnore]
    public bool IsActive => !string.IsNullOrEmpty(Token);

    public bool Allows(string grant) => IsActive && Grants.Contains(grant);

    /// <summary>
    /// The saved activation. Without a file this machine gets its id now, saved at once, inactive;
    /// the id stays the same from then on.
    /// </summary>
    public static Activation Read(string path)
    {
        if (!File.Exists(path))
        {
            var first = new Activation { Machine = Guid.NewGuid() };
            first.Write(path);
            return first;
        }

        return SavedCopy.Parse<Activation>(File.ReadAllText(path), "activation", path);
    }

    public void Write(string path) => LauncherSettings.WriteAtOnce(path, JsonSerializer.Serialize(this, LauncherSettings.Json));
}
