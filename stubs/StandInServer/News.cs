// Stands in for the news page: a release note, a post with a link and a post with a picture. The
// picture is a blank placeholder; the link leads to the post on this server.

namespace StandIn;

internal static class News
{
    private static readonly byte[] Picture = ReadPicture();

    private static byte[] ReadPicture()
    {
        using var stream = typeof(News).Assembly.GetManifestResourceStream("fleet.png")!;
        using var memory = new MemoryStream();
        stream.CopyTo(memory);
        return memory.ToArray();
    }

    internal sealed record Item(string Id, string Title, string Date, string Summary, string? Url, string? Picture);

    public static Item[] Items(HttpRequest request) =>
    [
        new(
            "release-0.9.0",
            "Demo 0.9.0",
            "2026-05-11",
            "The demo now plays the whole first campaign.\n• The campaign's last three systems\n"
                + "• Sandbox setups keep their seed\n• Faster galaxy generation\n• Ship classes show their kit\n"
                + "• Texts in a second language\n• Fixed: the fleet screen stayed blank after loading a save",
            null,
            null),
        new(
            "devlog-14",
            "Devlog: how the galaxy is made",
            "2026-04-20",
            "From one seed to a whole galaxy: how systems, lanes and factions are placed.",
            $"{request.Scheme}://{request.Host}/news/devlog-14",
            null),
        new("art-3", "New ship art", "2026-04-02", "The first ship kits have their final look.", null, "news/fleet.png"),
    ];

    /// <summary>A picture, or the post a link leads to.</summary>
    public static IResult File(string name, HttpRequest request)
    {
        if (name == "fleet.png")
        {
            return Results.Bytes(Picture, "image/png");
        }

        var post = Items(request).FirstOrDefault(item => item.Id == name);
        return post is null ? StandInServer.Error(404, "There is no post " + name + ".") : Results.Json(post);
    }
}
