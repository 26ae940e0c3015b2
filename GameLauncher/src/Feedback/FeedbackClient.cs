using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using GameLauncher.Accounts;

namespace GameLauncher.Feedback;

/// <summary>
/// The feedback site under the key service's address: polls, ideas and the player's reports.
/// Every call carries the activation's token; a refusal throws with the site's own message.
/// </summary>
public sealed class FeedbackClient(HttpClient http, string address)
{
    private readonly Uri _address = new((address.EndsWith('/') ? address : address + "/") + "feedback/");

    public async Task<PollList> PollsAsync(string token, CancellationToken cancel) =>
        Read<PollList>(await SendAsync(token, HttpMethod.Get, "polls", null, cancel));

    public async Task<PlayerReportList> ReportsAsync(string token, CancellationToken cancel) =>
        Read<PlayerReportList>(await SendAsync(token, HttpMethod.Get, "reports", null, cancel));

    public async Task<IdeaList> IdeasAsync(string token, string pollId, CancellationToken cancel) =>
        Read<IdeaList>(await SendAsync(token, HttpMethod.Get, $"polls/{Uri.EscapeDataString(pollId)}/ideas", null, cancel));

    /// <summary>Replaces the player's answer to the poll with these option ids.</summary>
    public Task AnswerAsync(string token, string pollId, string[] choices, CancellationToken cancel) =>
        SendAsync(token, HttpMethod.Post, $"polls/{Uri.EscapeDataString(pollId)}/answer", new { choices }, cancel);

    /// <summary>Gives the idea the player's vote, or takes it back.</summary>
    public Task VoteAsync(string token, string ideaId, bool vote, CancellationToken cancel) =>
        SendAsync(token, HttpMethod.Post, $"ideas/{Uri.EscapeDataString(ideaId)}/vote", new { vote }, cancel);

    public Task PostIdeaAsync(string token, string pollId, string title, string body, CancellationToken cancel) =>
        SendAsync(token, HttpMethod.Post, $"polls/{Uri.EscapeDataString(pollId)}/ideas", new { title, body }, cancel);

    /// <summary>Files the report, with the version of the launcher that sent it.</summary>
    public Task SendReportAsync(string token, ReportDraft draft, string launcherVersion, CancellationToken cancel)
    {
        var body = JsonSerializer.SerializeToNode(draft, JsonSerializerOptions.Web)!.AsObject();
        body["launcherVersion"] = launcherVersion;
        return SendAsync(token, HttpMethod.Post, "reports", body, cancel);
    }

    private async Task<JsonElement> SendAsync(string token, HttpMethod method, string path, object? body,
        CancellationToken cancel)
    {
        using var request = new HttpRequestMessage(method, new Uri(_address, path));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        if (body is not null)
        {
            request.Content = JsonContent.Create(body);
        }

        using var response = await http.SendAsync(request, cancel);
        // The site answers like the key service: JSON, with {"error": "…"} on a failure.
        return await KeyService.ReadAsync(response, cancel);
    }

    private static T Read<T>(JsonElement body) =>
        body.Deserialize<T>(JsonSerializerOptions.Web) ?? throw new JsonException("The feedback site answered null.");
}
