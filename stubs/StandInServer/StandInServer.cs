// Stands in for the servers the launcher talks to, none of which can be had here: the release
// list with its packages, the news page, the key service (the licence server) and the feedback
// site. It answers as the launcher's code expects: every answer is JSON, {} for ok and
// {"error": "…"} for a failure, because the key service's client reads the body before the status.
// The licence server always refuses, so only demo packages can be downloaded. The feedback site
// takes any bearer token, since the licence server never gives one and only a test hands one in.

namespace StandIn;

public static class StandInServer
{
    /// <summary>
    /// Builds the packages from the stand-in game's files and the base content, then starts
    /// listening on <paramref name="urls"/>. The address it bound is in <c>app.Urls</c>.
    /// </summary>
    public static async Task<WebApplication> StartAsync(string gameFolder, string dataFolder, string urls)
    {
        var releases = new ReleaseList(gameFolder, dataFolder);
        var feedback = new FeedbackSite();

        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();

        // A failure that carries no body of its own (an unknown address, a request body that does
        // not read) still answers JSON.
        app.UseStatusCodePages(context => Error(context.HttpContext.Response.StatusCode,
            "The server answered " + context.HttpContext.Response.StatusCode + ".").ExecuteAsync(context.HttpContext));
        // The feedback site takes part only with a token, whatever the call; any bearer token will do.
        app.Use((context, next) =>
            !context.Request.Path.StartsWithSegments("/api/feedback")
            || context.Request.Headers.Authorization.ToString().StartsWith("Bearer ", StringComparison.Ordinal)
                ? next(context)
                : Error(401, "Sign in to take part.").ExecuteAsync(context));

        app.MapGet("/releases.json", releases.List);
        app.MapGet("/packages/{name}", releases.Download);
        app.MapGet("/news.json", (HttpRequest request) => Results.Json(new { items = News.Items(request) }));
        app.MapGet("/news/{name}", News.File);

        // The licence server: no key, no itch.io account and no token is ever good.
        app.MapPost("/api/activate", () => Error(403, "This key is not valid."));
        app.MapPost("/api/itch/activate", () => Error(403, "This itch.io account has no copy of the game."));
        app.MapGet("/api/itch", () => Error(404, "Sign in with itch.io is not offered."));
        app.MapGet("/api/session", () => Error(401, "This activation is not valid any more."));
        app.MapPost("/api/deactivate", () => Error(401, "This activation is not valid any more."));

        feedback.Map(app.MapGroup("/api/feedback"));

        await app.StartAsync();
        return app;
    }

    /// <summary>The answer to everything that went well.</summary>
    internal static IResult Ok() => Results.Json(new { });

    /// <summary>A failure with its message, as the launcher shows it.</summary>
    internal static IResult Error(int status, string message) => Results.Json(new { error = message }, statusCode: status);
}
