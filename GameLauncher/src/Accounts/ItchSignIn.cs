using System.Diagnostics;
using System.Net;
using System.Text;

namespace GameLauncher.Accounts;

/// <summary>How the key service signs in with itch.io: the OAuth application and the local port itch.io returns to.</summary>
public sealed record ItchSignInSettings(string ClientId, int Port, string Scope);

/// <summary>
/// Signing in with itch.io in the browser. itch.io hands the token back in the address's fragment,
/// which the browser keeps to itself, so the page on 127.0.0.1 sends it on as a query.
/// </summary>
public static class ItchSignIn
{
    /// <summary>How long the launcher waits for the browser to come back.</summary>
    private static readonly TimeSpan Wait = TimeSpan.FromMinutes(5);

    /// <summary>
    /// Opens itch.io's sign-in in the browser and waits on 127.0.0.1 for the token. Null when no
    /// token came: the port could not be opened, the player refused, or the wait ran out.
    /// </summary>
    public static async Task<string?> RunAsync(ItchSignInSettings settings, CancellationToken cancel)
    {
        var redirect = $"http://127.0.0.1:{settings.Port}/";
        using var listener = new HttpListener();
        listener.Prefixes.Add(redirect);
        try
        {
            listener.Start();
        }
        catch (HttpListenerException)
        {
            return null; // the port is taken; the code is pasted instead
        }

        var state = Guid.NewGuid().ToString("N");
        OpenBrowser(AuthorizeAddress(settings, redirect, state));
        using var waiting = CancellationTokenSource.CreateLinkedTokenSource(cancel);
        waiting.CancelAfter(Wait);
        try
        {
            while (true)
            {
                var context = await listener.GetContextAsync().WaitAsync(waiting.Token);
                var query = context.Request.QueryString;
                // The first visit carries the token only in its fragment: the page loads itself
                // again with the fragment as its query.
                string? token = null;
                var page = "<script>if (location.hash) location.replace('/?' + location.hash.substring(1));</script>";
                if (query.Count > 0)
                {
                    // A token with another state was not asked for by this sign-in.
                    token = query["state"] == state && query["access_token"] is { Length: > 0 } given ? given : null;
                    page = token is null
                        ? "The sign-in was not finished. Go back to the launcher."
                        : "Signed in. You can close this page and go back to the launcher.";
                }

                var bytes = Encoding.UTF8.GetBytes("<!DOCTYPE html><meta charset=\"utf-8\">" + page);
                context.Response.ContentType = "text/html; charset=utf-8";
                await context.Response.OutputStream.WriteAsync(bytes, cancel);
                context.Response.Close();
                if (query.Count > 0)
                {
                    return token;
                }
            }
        }
        catch (OperationCanceledException) when (!cancel.IsCancellationRequested)
        {
            return null;
        }
    }

    /// <summary>itch.io's sign-in page for this application, returning to redirectUri with state.</summary>
    public static string AuthorizeAddress(ItchSignInSettings settings, string redirectUri, string state) =>
        "https://itch.io/user/oauth?client_id=" + Uri.EscapeDataString(settings.ClientId)
        + "&scope=" + Uri.EscapeDataString(settings.Scope)
        + "&response_type=token&redirect_uri=" + Uri.EscapeDataString(redirectUri)
        + "&state=" + Uri.EscapeDataString(state);

    /// <summary>Opens the address in the player's browser.</summary>
    public static void OpenBrowser(string address) =>
        Process.Start(new ProcessStartInfo { FileName = address, UseShellExecute = true })?.Dispose();
}
