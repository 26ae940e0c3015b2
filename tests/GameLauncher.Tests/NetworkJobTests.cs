/*
 * Runs the launcher's network jobs (release list, installs, news, activation and feedback) through
 * a LauncherState built over a temporary root, against a local server that InitializeAsync starts
 * for each test from a game folder of random bytes and a small data folder. State builds a new
 * LauncherState whose addresses all sit on that server's first URL. A test can therefore build a
 * second state to check what the first one saved to disk, or stop the server partway through to
 * check the offline fallbacks. Click drives view model commands as the UI would and polls for
 * their outcome.
 */
using System.Security.Cryptography;
using System.Text.Json;
using GameLauncher.Accounts;
using GameLauncher.Feedback;
using GameLauncher.Library;
using GameLauncher.Releases;
using GameLauncher.ViewModels;
using Microsoft.AspNetCore.Builder;
using StandIn;

namespace GameLauncher.Tests;

/// <summary>
/// The launcher's network jobs, each through LauncherState as App creates it, on a temporary root,
/// against the stand-in server started here on the address its own setting names.
/// </summary>
public sealed class NetworkJobTests : IAsyncLifetime
{
    /// <summary>A token the test hands in itself, to the code that takes one; the licence server never gives one.</summary>
    private const string Token = "test-token";

    /// <summary>
    /// Every test instance has its own root, so files written by one test never reach another.
    /// </summary>
    private readonly string _root = Directory.CreateTempSubdirectory("launcher-network-").FullName;
    /// <summary>
    /// Set in InitializeAsync, which xUnit runs before each test, so it is never read while still
    /// null.
    /// </summary>
    private WebApplication _server = null!;
    private string _address = "";

    public async ValueTask InitializeAsync()
    {
        // The stand-in game's program, of random bytes that do not compress, so the package the
        // stand-in server builds from it has a real size and four real pieces.
        var game = Directory.CreateDirectory(Path.Combine(_root, "game")).FullName;
        // The file name follows the operating system the tests run on.
        File.WriteAllBytes(Path.Combine(game, OperatingSystem.IsWindows() ? "Game.App.exe" : "Game.App"),
            RandomNumberGenerator.GetBytes(200_000));
        var data = Directory.CreateDirectory(Path.Combine(_root, "data")).FullName;
        File.WriteAllText(Path.Combine(data, "mod.json"), "{}");
        // The stand-in server's own setting for where it listens.
        var urls = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")))
            .RootElement.GetProperty("urls").GetString()!;
        // The server serves the game and data folders under the root, so it is started after both
        // have been filled.
        _server = await StandInServer.StartAsync(game, data, urls);
        // The address is taken from the running server rather than the setting, so the endpoints
        // use the address it actually listens on.
        _address = _server.Urls.First();
    }

    public async ValueTask DisposeAsync()
    {
        // The server is disposed first because it serves files from inside the root that is
        // deleted next.
        await _server.DisposeAsync();
        Directory.Delete(_root, recursive: true);
    }

    /// <summary>Runs a command as a click does, and waits until what it does shows.</summary>
    private static async Task Click(System.Windows.Input.ICommand command, Func<bool> done)
    {
        command.Execute(null);
        // The condition is checked before each delay, so an outcome already shown returns at once;
        // 500 waits of 20 ms reach the 10,000 ms limit, and the assertion then fails.
        for (var waited = 0; !done(); waited += 20)
        {
            Assert.True(waited < 10_000, "The command's outcome did not show.");
            await Task.Delay(20);
        }
    }

    /// <summary>
    /// Launcher files go under launcher in the root, so a later State() call reads whatever an
    /// earlier state saved there.
    /// </summary>
    private LauncherState State() => new(new LauncherPaths(Path.Combine(_root, "launcher")),
        new LauncherEndpoints(_address + "/releases.json", _address + "/news.json", _address + "/api", ""));

    [Fact]
    public async Task ReleaseListIsReadAndReadAgainFromTheSavedCopyWhenTheServerIsGone()
    {
        var state = State();
        await state.LoadReleasesAsync(CancellationToken.None);

        // Without activation only the demo is offered, newest first.
        Assert.Equal(["0.9.0", "0.8.0"], state.Offered.Select(release => release.Version));
        Assert.Equal("", state.ReleaseListState);

        // A new state built after the server stops can only get the list from the copy that the
        // first load saved, and ReleaseListState reports this.
        await _server.StopAsync(CancellationToken.None);
        var offline = State();
        await offline.LoadReleasesAsync(CancellationToken.None);

        Assert.Equal(["0.9.0", "0.8.0"], offline.Offered.Select(release => release.Version));
        Assert.Equal("Offline. The release list is from the last connection.", offline.ReleaseListState);
    }

    [Fact]
    public async Task TheDemoInstallsWholeAndInPiecesResumingAndRefusingAWrongHash()
    {
        var state = State();
        await state.LoadReleasesAsync(CancellationToken.None);
        var whole = state.Offered.Single(release => release.Version == "0.8.0");
        var pieced = state.Offered.Single(release => release.Version == "0.9.0");
        var package = whole.Packages[Platform.PackageId];
        var bytes = await state.Http.GetByteArrayAsync(state.ReleaseClient!.PackageAddress(package), CancellationToken.None);
        // The name is the version, a dash, the package id and .zip.part, which is the file the
        // install resumes from.
        var part = Path.Combine(state.Paths.Downloads, "0.8.0-" + Platform.PackageId + ".zip.part");

        // An interrupted download continues from its part file: one whose first half is wrong
        // gives a package whose hash is wrong, and it is refused.
        File.WriteAllBytes(part, new byte[bytes.Length / 2]);
        await Assert.ThrowsAsync<InvalidDataException>(() => state.InstallAsync(whole));
        File.WriteAllBytes(part, bytes[..(bytes.Length / 2)]);
        await state.InstallAsync(whole);

        // In pieces: two of four are done when the download was interrupted.
        var layout = new PieceLayout(pieced.Packages[Platform.PackageId]);
        var zip = Path.Combine(state.Paths.Downloads, "0.9.0-" + Platform.PackageId + ".zip");
        var piecedBytes = await state.Http.GetByteArrayAsync(state.ReleaseClient.PackageAddress(pieced.Packages[Platform.PackageId]), CancellationToken.None);
        var done = new byte[piecedBytes.Length];
        // Start(2) is the byte offset where piece 2 begins, so only pieces 0 and 1 hold real bytes
        // and the rest are zeros; the .pieces file lists those two indexes, one per line.
        piecedBytes.AsSpan(0, (int)layout.Start(2)).CopyTo(done);
        File.WriteAllBytes(zip + ".part", done);
        File.WriteAllText(zip + ".pieces", "0\n1\n");
        await state.InstallAsync(pieced);

        Assert.Equal(["0.9.0", "0.8.0"], state.Versions.Select(version => version.Version));
        Assert.All(state.Versions, version => Assert.True(File.Exists(Path.Combine(version.Folder, version.Executable))));
        // Once both installs are done, no download or part file is left behind.
        Assert.Empty(Directory.GetFiles(state.Paths.Downloads));

        // A piece whose hash is wrong is refused after its attempts. The other pieces were copied
        // from the installed 0.9.0, and with the server gone so is the last: nothing is downloaded.
        var wrongPiece = pieced.Packages[Platform.PackageId] with { Pieces = [.. pieced.Packages[Platform.PackageId].Pieces![..3], new string('0', 64)] };
        await Assert.ThrowsAsync<InvalidDataException>(() => state.InstallAsync(pieced with { Packages = new() { [Platform.PackageId] = wrongPiece } }));
        await _server.StopAsync(CancellationToken.None);
        await state.InstallAsync(pieced);
        Assert.Equal("Installed 0.9.0.", state.Status);
    }

    [Fact]
    public async Task ANonDemoReleaseIsRefusedWithoutActivation()
    {
        var state = State();
        await state.LoadReleasesAsync(CancellationToken.None);
        // The saved copy is parsed directly because Offered holds only the demo, while the stable
        // release appears only in the full list.
        var list = ReleaseListClient.Parse(File.ReadAllText(state.Paths.ReleaseListCopy), state.Paths.ReleaseListCopy);

        var refused = await Assert.ThrowsAsync<InvalidOperationException>(
            () => state.InstallAsync(list.Releases.Single(release => release.Channel == "stable")));

        Assert.Equal("Sign in with itch.io or enter a product key in Settings to download the game.", refused.Message);
        Assert.Empty(state.Versions);
    }

    [Fact]
    public async Task TheNewsIsReadWithItsPictureCached()
    {
        var state = State();
        // ReadAsync returns the page together with a flag saying whether it came from the saved
        // copy instead of the server.
        var (page, offline) = await state.NewsClient!.ReadAsync(CancellationToken.None);
        var item = page!.Items.Single(item => item.Picture is not null);
        var picture = await state.NewsClient.PictureAsync(item, CancellationToken.None);

        Assert.False(offline);
        Assert.StartsWith(state.Paths.Cache, picture);
        // The file must start with the opening bytes of the PNG signature, so a real image was
        // saved, not an error page.
        Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], File.ReadAllBytes(picture!)[..4]);

        await _server.StopAsync(CancellationToken.None);

        // With the server stopped, the cached picture path is returned again, and the news comes
        // from the saved copy with the offline flag set.
        Assert.Equal(picture, await state.NewsClient.PictureAsync(item, CancellationToken.None));
        var (saved, offlineNow) = await state.NewsClient.ReadAsync(CancellationToken.None);
        Assert.True(offlineNow);
        Assert.Equal(page.Items, saved!.Items);
    }

    [Fact]
    public async Task ActivatingWithAKeyIsRefusedWithTheServersMessageAndStaysInactive()
    {
        var state = State();
        // The machine id is kept so the test can check that a refused activation leaves it as it
        // was, even for a new state reading from disk.
        var machine = state.Activation.Machine;

        // The server's refusal text becomes the exception's message.
        var refused = await Assert.ThrowsAsync<HttpRequestException>(() => state.ActivateAsync("SG-AAAAA-BBBBB-CCCCC-DDDDD"));
        var notOffered = await Assert.ThrowsAsync<InvalidOperationException>(state.SignInWithItchAsync);

        Assert.Equal("This key is not valid.", refused.Message);
        Assert.StartsWith("Sign in with itch.io is not set up", notOffered.Message);
        Assert.False(state.HasGameAccess);
        var again = State();
        Assert.False(again.Activation.IsActive);
        Assert.Equal(machine, again.Activation.Machine);
    }

    [Fact]
    public async Task AnActivatedPlayerAnswersVotesAddsAnIdeaAndSendsAReportWithTheGameLog()
    {
        // Behind the licence: an activation of the test's own, read at start; no session check is run.
        var paths = new LauncherPaths(Path.Combine(_root, "launcher"));
        paths.CreateFolders();
        // The activation file is written before State() is called, so the new state reads it as
        // active at start with the game grant.
        new Activation { Machine = Guid.NewGuid(), Token = Token, Grants = ["game"] }.Write(paths.ActivationFile);
        // The report sent below is expected to carry this log's text, which the server lists back
        // at the end.
        File.WriteAllText(Path.Combine(paths.Logs, "game-1.log"), "The map stays dark after loading.");
        var state = State();
        var feedback = new MainViewModel(state).Feedback;
        await feedback.LoadAsync(CancellationToken.None);

        var single = feedback.Polls.Single(poll => poll.IsSingle);
        single.Options[1].IsSelected = true;
        // The condition looks the poll up again instead of reusing single, so it checks whichever
        // card Polls holds after answering.
        await Click(single.AnswerCommand, () => feedback.Polls.Single(poll => poll.IsSingle).AnswerText == "Change answer");
        var ideas = feedback.Polls.Single(poll => poll.IsIdeas);
        // Opening the ideas loads them; the test waits until at least one is present before voting
        // on the first.
        await Click(ideas.ToggleIdeasCommand, () => ideas.Ideas.Count > 0);
        await Click(ideas.Ideas[0].VoteCommand, () => ideas.Ideas[0].VoteText == "Voted ✓");
        ideas.NewIdeaTitle = "Fleets that keep their names";
        await Click(ideas.PostIdeaCommand, () => ideas.Ideas.Any(idea => idea.Title == "Fleets that keep their names"));
        feedback.Report.Title = "The map stays dark";
        feedback.Report.Body = "After loading a save the map is dark.";
        // The wait ends once MyReports has more than one entry, and the report just sent is
        // expected to be listed first.
        await Click(feedback.Report.SendCommand, () => feedback.MyReports.Count > 1);

        Assert.Equal("Bug report sent. Thank you. Follow it under My reports.", state.Status);
        Assert.Equal("Change answer", feedback.Polls.Single(poll => poll.IsSingle).AnswerText);
        Assert.True(feedback.Polls.Single(poll => poll.IsSingle).Options[1].IsSelected);
        Assert.Equal(("Voted ✓", "42 votes"), (ideas.Ideas[0].VoteText, ideas.Ideas[0].VotesText));
        Assert.Equal("Your idea · waiting for review",
            ideas.Ideas.Single(idea => idea.Title == "Fleets that keep their names").StateText);
        Assert.Equal("The map stays dark", feedback.MyReports[0].Title);
        // The site lists back the log it was sent.
        using var mine = new HttpRequestMessage(HttpMethod.Get, _address + "/api/feedback/reports")
            { Headers = { Authorization = new("Bearer", Token) } };
        var listed = JsonDocument.Parse(await (await state.Http.SendAsync(mine)).Content.ReadAsStringAsync()).RootElement;
        Assert.Equal("The map stays dark after loading.", listed.GetProperty("reports")[0].GetProperty("log").GetString());
    }

    [Fact]
    public async Task ARatingPollShowsItsScoresOnlyOnceTheSiteSendsThem()
    {
        var client = State().FeedbackClient!;
        Poll Rating(PollList list) => list.Polls.Single(poll => poll.Kind == "rating");
        // Each card reads its token from Token, gets a refresh that does nothing and a second
        // callback that is ignored, and rethrows any error passed to it so the test fails.
        PollCardViewModel Card(Poll poll) => new(poll, client, () => Token, () => Task.CompletedTask, _ => { }, error => throw error);

        // A poll the site sends without scores, as before the results may show.
        var before = Card(Rating(await client.PollsAsync(Token, CancellationToken.None)) with { Scores = [] });
        await client.AnswerAsync(Token, "demo-rating", ["4"], CancellationToken.None);
        // After an answer of 4, the poll is read again with whatever scores the server now sends.
        var after = Card(Rating(await client.PollsAsync(Token, CancellationToken.None)));

        Assert.All(before.Options, option => Assert.False(option.ShowResult));
        Assert.All(after.Options, option => Assert.True(option.ShowResult));
    }

    [Fact]
    public void OfferedReleasesAreTheChannelsWithAPackageHereNewestFirst()
    {
        // Builds the smallest release entry the parser accepts, with a version, a channel and a
        // single package id.
        string Release(string version, string channel, string packageId) =>
            $$"""{"version": "{{version}}", "channel": "{{channel}}", "date": "2026-01-01", "saveFormat": 1, "notes": [], "packages": {"{{packageId}}": {"executable": "Game.App", "downloadBytes": 1, "installedBytes": 1, "sha256": "", "address": "a.zip"} } }""";
        var list = ReleaseListClient.Parse("{\"releases\": [" + string.Join(", ", Release("0.9", "stable", Platform.PackageId),
            Release("0.10", "stable", Platform.PackageId), Release("0.11", "stable", "other-os"), Release("0.12", "beta", Platform.PackageId)) + "]}", "test");

        // 0.10 comes before 0.9, so versions are ordered by number rather than by text; 0.11 has
        // no package for this platform and 0.12 is beta, so both are left out.
        Assert.Equal(["0.10", "0.9"], ReleaseListClient.Offered(list, "stable").Select(release => release.Version));
        // A null releases list is rejected, and the message names the source passed in, here test.
        Assert.Contains("test", Assert.Throws<InvalidDataException>(() => ReleaseListClient.Parse("""{"releases": null}""", "test")).Message);
    }
}
