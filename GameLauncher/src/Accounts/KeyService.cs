using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace GameLauncher.Accounts;

/// <summary>
/// The HTTP end of the activation key service. A key and an itch sign-in both come back as an
/// <see cref="Activation"/> carrying the machine, a token, a hint, the source and the grants.
/// </summary>
public sealed class KeyService
{
    private readonly HttpClient _http;
    private readonly Uri _address;

    public KeyService(HttpClient http, string address)
    {
        _http = http;
        _address = new Uri(address.EndsWith('/') ? address : address + "/");
    }

    /// <summary>
    /// Redeems a key for this machine. A refusal surfaces as the service's own message,
    /// unchanged, through <see cref="ReadAsync"/>.
    /// </summary>
    public async Task<Activation> ActivateAsync(string key, Guid machine, CancellationToken cancel)
    {
        using var response = await _http.PostAsJsonAsync(
            new Uri(_address, "activate"),
            new { key, machine = machine.ToString() }, cancel);

        // The machine id passed in, not one from the response, is stored on the activation.
        return ActivationFrom(await ReadAsync(response, cancel), machine);
    }

    /// <summary>
    /// Whether the service offers the itch login and, if it does, the client id, port and
    /// scope it signs in with. <c>null</c> means the service answered 404: it does not offer
    /// the login at all.
    /// </summary>
    public async Task<ItchSignInSettings?> GetItchSettingsAsync(CancellationToken cancel)
    {
        using var response = await _http.GetAsync(new Uri(_address, "itch"), cancel);
        // A 404 is checked before ReadAsync, which would otherwise throw on it.
        if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return null;

        var body = await ReadAsync(response, cancel);
        return new ItchSignInSettings(
            body.GetProperty("clientId").GetString() ?? "",
            body.GetProperty("port").GetInt32(),
            body.GetProperty("scope").GetString() ?? "");
    }

    /// <summary>
    /// Trades the OAuth token itch gave for the launcher's own activation on this machine.
    /// </summary>
    public async Task<Activation> ActivateItchAsync(string itchToken, Guid machine, CancellationToken cancel)
    {
        using var response = await _http.PostAsJsonAsync(
            new Uri(_address, "itch/activate"),
            new { itchToken, machine = machine.ToString() }, cancel);

        return ActivationFrom(await ReadAsync(response, cancel), machine);
    }

    /// <summary>
    /// What an activation comes to: the token, and what the service said at the same time.
    /// </summary>
    private static Activation ActivationFrom(JsonElement body, Guid machine) => new()
    {
        Machine = machine,
        Token = body.GetProperty("token").GetString(),
        Hint = body.GetProperty("hint").GetString(),
        Source = body.GetProperty("source").GetString(),
        Grants = body.GetProperty("grants").EnumerateArray()
                     .Select(grant => grant.GetString() ?? "")
                     .ToArray()
    };

    /// <summary>
    /// What a remembered activation still says: <c>null</c> when <c>GET /session</c> answers
    /// 401 and calls the token invalid; otherwise the activation with the hint, source and
    /// grants the service now reports.
    /// </summary>
    public async Task<Activation?> CheckAsync(Activation activation, CancellationToken cancel)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, new Uri(_address, "session"));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", activation.Token);

        using var response = await _http.SendAsync(request, cancel);
        // Only 401 means the token is invalid; any other failure still throws from ReadAsync.
        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) return null;

        var body = await ReadAsync(response, cancel);
        // Machine and Token are carried over from the stored activation; only what the service
        // reports is replaced.
        return activation with
        {
            Hint = body.GetProperty("hint").GetString(),
            Source = body.GetProperty("source").GetString(),
            Grants = body.GetProperty("grants").EnumerateArray()
                         .Select(grant => grant.GetString() ?? "")
                         .ToArray()
        };
    }

    /// <summary>
    /// Hands this machine's seat back.
    /// </summary>
    public async Task DeactivateAsync(Activation activation, CancellationToken cancel)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, new Uri(_address, "deactivate"));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", activation.Token);
        using var response = await _http.SendAsync(request, cancel);
        // The body is read only so a refusal throws with the service's message; a success body is
        // ignored.
        await ReadAsync(response, cancel);
    }

    public static async Task<JsonElement> ReadAsync(HttpResponseMessage response, CancellationToken cancel)
    {
        var text = await response.Content.ReadAsStringAsync(cancel);
        JsonElement body;
        // Clone detaches the root from the JsonDocument, so the returned element stays readable
        // after the document's pooled buffers are released.
        try { body = JsonDocument.Parse(text).RootElement.Clone(); }
        catch (JsonException) { throw new HttpRequestException($"The key service answered {(int)response.StatusCode} without a readable message. Try again later."); }

        // The body is parsed before the status is checked, so an error page that isn't JSON
        // becomes the generic "without a readable message" exception even on a failing status.
        if (!response.IsSuccessStatusCode)
        {
            // The service's "error" text is passed on unchanged; a missing, null or empty one
            // falls back to the bare status code.
            var message = body.ValueKind == JsonValueKind.Object && body.TryGetProperty("error", out var err)
                ? err.GetString() ?? ""
                : "";
            // The status code travels on the exception so callers can tell a refusal from other
            // failures.
            throw new HttpRequestException(
                message.Length > 0 ? message : $"The key service answered {(int)response.StatusCode}.",
                null, response.StatusCode);
        }

        return body;
    }
}
