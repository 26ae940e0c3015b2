/*
 * Exercises LauncherState and its view models against a fresh temporary root, covering version
 * listing and removal, mod scanning and play blockers, moving the install folder, and disk use.
 * Install lays out a version folder and then its marker, copying the built game and base data when
 * content is asked for. Mod writes a manifest and a "{}" placeholder for each named file. State
 * builds a new LauncherState, so each call rereads what is on disk, and folders created outside
 * the root are deleted by the test that made them.
 */
using System.IO.Compression;
using System.Text.Json.Nodes;
using GameLauncher.Library;
using GameLauncher.ViewModels;

namespace GameLauncher.Tests;

/// <summary>
/// The launcher's jobs on this machine, each through LauncherState as App creates it, on a
/// temporary root and with every address empty.
/// </summary>
public sealed partial class LibraryJobTests : IDisposable
{
    /// <summary>
    /// One root per test instance; Dispose removes it.
    /// </summary>
    private readonly string _root = Directory.CreateTempSubdirectory("launcher-").FullName;
    private readonly LauncherPaths _paths;

    /// <summary>
    /// _paths shares the root with every State, so both name the same folders.
    /// </summary>
    public LibraryJobTests() => _paths = new LauncherPaths(_root);

    public void Dispose() => Directory.Delete(_root, recursive: true);

    private LauncherState State() => new(new LauncherPaths(_root), new LauncherEndpoints("", "", "", ""));

    /// <summary>
    /// A version as the installer leaves it, with the marker written last; with content, the built
    /// stand-in game (referenced by this project) and the base content, else an empty program.
    /// </summary>
    private void Install(string version, bool content = false)
    {
        var folder = Path.Combine(_paths.Versions, version);
        Directory.CreateDirectory(folder);
        // Without content, the program is an empty file.
        File.WriteAllText(Path.Combine(folder, "Game.App"), "");
        if (content)
        {
            // The game's program and every library its dependency list names, as a release package holds them.
            var deps = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Game.App.deps.json")))!;
            // Single assumes one target in the file; a library with no runtime entry adds nothing.
            var libraries = deps["targets"]!.AsObject().Single().Value!.AsObject()
                .SelectMany(library => library.Value!["runtime"]?.AsObject().Select(file => Path.GetFileName(file.Key)) ?? []);
            // overwrite is needed because Game.App was already written empty above.
            foreach (var file in libraries.Concat(["Game.App", "Game.App.deps.json", "Game.App.runtimeconfig.json"]))
                File.Copy(Path.Combine(AppContext.BaseDirectory, file), Path.Combine(folder, file), overwrite: true);
            // The base content, which the content library lays beside every program that uses it.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            foreach (var file in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
            {
                // Keeps each file at the same place relative to data.
                var target = Path.Combine(folder, "data", Path.GetRelativePath(data, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                File.Copy(file, target);
            }
        }
        // The marker comes after every file is in place.
        VersionLibrary.WriteMarker(new InstalledVersion
        {
            Version = version, Folder = folder, Executable = "Game.App", Channel = "stable", InstalledUtc = DateTime.UtcNow,
        });
    }

    private void Mod(string folder, string manifest, params string[] files)
    {
        Directory.CreateDirectory(Path.Combine(_paths.Mods, folder));
        File.WriteAllText(Path.Combine(_paths.Mods, folder, "mod.json"), manifest);
        // Each named file holds "{}"; a file named in the manifest but not passed here is left
        // missing.
        foreach (var file in files) File.WriteAllText(Path.Combine(_paths.Mods, folder, file), "{}");
    }

    [Fact]
    public void VersionsAreFoundNewestFirstAndADamagedOneIsReported()
    {
        Install("1.2");
        Install("1.10");
        Install("1.9");
        Directory.CreateDirectory(Path.Combine(_paths.Versions, "2.0")); // an install that never finished

        var state = State();

        // Numeric order puts 1.10 before 1.9 before 1.2; 2.0 has no marker and is reported rather
        // than listed.
        Assert.Equal(["1.10", "1.9", "1.2"], state.Versions.Select(version => version.Version));
        Assert.True(state.StatusIsError);
        Assert.Contains(Path.Combine(_paths.Versions, "2.0"), state.Status);
    }

    [Fact]
    public void RemovingOverTheLimitSparesThePlayedKeptAndLocalVersions()
    {
        foreach (var version in new[] { "1.0", "1.1", "1.2", "1.3", "1.4" }) Install(version);
        var local = Directory.CreateTempSubdirectory("build-").FullName;
        // A local build folder outside the root, holding only Game.App.dll.
        File.WriteAllText(Path.Combine(local, "Game.App.dll"), "");
        var state = State();
        new VersionsViewModel(state).AddLocalBuild(local);
        // One old version is kept beyond the newest, 1.1 is kept by name, and 1.0 is selected.
        state.ChangeSettings(settings => settings with { KeptVersions = ["1.1"], SelectedVersion = "1.0", OldVersionsKept = 1 });

        // Traced: 1.4 is the newest, 1.3 fills the one old slot, and 1.1 and 1.0 are spared, so
        // only 1.2 goes.
        Assert.Equal(1, state.RemoveVersionsOverLimit());

        // The newest, one old version, the kept, the played and the local build stay.
        Assert.Equal(["1.4", "1.3", "1.1", "1.0", Path.GetFileName(local)], state.Versions.Select(version => version.Version));
        Assert.False(Directory.Exists(Path.Combine(_paths.Versions, "1.2")));
        // The local build lies outside the root, so the test deletes it here.
        Directory.Delete(local, recursive: true);
    }

    [Fact]
    public void ModsAreScannedEnabledOrderedAndABrokenOneReported()
    {
        Install("1.0");
        Mod("later", """{"schemaVersion": 1, "id": "test.later", "loadOrder": 20, "requires": ["test.first"], "files": ["a.json"]}""", "a.json");
        // gone.json is named but never written.
        Mod("broken", """{"schemaVersion": 1, "id": "test.broken", "loadOrder": 5, "requires": [], "files": ["gone.json"]}""");
        var zip = Path.Combine(_root, "first.zip");
        // The manifest sits in a first/ folder inside the zip; the writer is disposed before the
        // archive, so the entry is flushed before the zip is closed.
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(archive.CreateEntry("first/mod.json").Open()))
            writer.Write("""{"schemaVersion": 1, "id": "test.first", "loadOrder": 10, "requires": [], "files": []}""");
        var state = State();
        var mods = new ModsViewModel(state);
        mods.AddZip(zip);

        // Enables every row, iterating over a copy of the list.
        foreach (var row in mods.Rows.ToList()) row.IsEnabled = true;

        // Rows follow load order 5, 10, 20, and test.later's requirement test.first is on.
        Assert.Equal(["test.broken", "test.first", "test.later"], mods.Rows.Select(row => row.Id));
        // Positions count from 1.
        Assert.Equal([1, 2, 3], mods.Rows.Select(row => row.Position));
        Assert.Equal("3 of 3 on · 1 cannot load", mods.Summary);
        // The broken mod's missing file blocks play.
        Assert.Equal("Mod test.broken: Its file gone.json is missing.", state.PlayBlocker());
    }

    [Fact]
    public void AMissingRequirementAFolderWithoutManifestAndDamagedSettingsAreRefused()
    {
        Install("1.0");
        // test.gone exists nowhere.
        Mod("needs", """{"schemaVersion": 1, "id": "test.needs", "loadOrder": 1, "requires": ["test.gone"], "files": []}""");
        var state = State();
        state.ChangeSettings(settings => settings with { EnabledMods = ["test.needs"] });

        Assert.Equal("Mod test.needs: It needs test.gone, which is not on.", state.PlayBlocker());
        var notAMod = Directory.CreateDirectory(Path.Combine(_root, "not-a-mod")).FullName;
        Assert.Throws<InvalidDataException>(() => new ModsViewModel(state).AddFolder(notAMod));
        // App shows this message in its fallback window.
        File.WriteAllText(_paths.SettingsFile, """{"channel": null}""");
        // The State method group is the code that throws; the message names the damaged settings
        // file.
        Assert.Contains(_paths.SettingsFile, Assert.Throws<InvalidDataException>(State).Message);
    }

    [Fact]
    public async Task TheInstallFolderMoves()
    {
        Install("1.0");
        Directory.CreateDirectory(_paths.Downloads);
        // A partial download, to show that downloads move too.
        File.WriteAllText(Path.Combine(_paths.Downloads, "1.1-linux-x64.zip.part"), "part");
        var picked = Directory.CreateTempSubdirectory("games-").FullName;
        try
        {
            var state = State();
            // The new install root is a folder created inside the picked one.
            await state.MoveInstallFolderAsync(picked);

            var moved = Path.Combine(picked, "Solstice Galaktikos");
            Assert.Equal(moved, state.Paths.InstallRoot);
            Assert.Equal(Path.Combine(moved, "versions", "1.0"), state.Versions.Single().Folder);
            Assert.True(File.Exists(Path.Combine(moved, "downloads", "1.1-linux-x64.zip.part")));
            // The old versions folder is gone.
            Assert.False(Directory.Exists(_paths.Versions));
            // The next start finds the game where it went.
            Assert.Equal(Path.Combine(moved, "versions", "1.0"), State().Versions.Single().Folder);
        }
        finally
        {
            // The picked folder lies outside the root, so it is deleted here.
            Directory.Delete(picked, recursive: true);
        }
    }

    [Fact]
    public async Task DiskUseIsMeasuredAndCleared()
    {
        Install("1.0");
        Directory.CreateDirectory(_paths.Downloads);
        // 3000 bytes in 1024-byte units is 2.93, shown as 2.9 KB.
        File.WriteAllBytes(Path.Combine(_paths.Downloads, "1.1-linux-x64.zip"), new byte[3000]);
        var state = State();
        var disk = new DiskUseViewModel(state);
        await disk.MeasureAsync();
        var downloads = disk.Rows.Single(row => row.Label == "Downloads");
        Assert.Equal("2.9 KB", downloads.SizeText);

        // Clearing finishes later, so the loop polls every 20 ms, up to 500 times, until the row
        // shows 0 B.
        downloads.Action!.Execute(null);
        for (var wait = 0; disk.Rows.Single(row => row.Label == "Downloads").SizeText != "0 B" && wait < 500; wait++)
            await Task.Delay(20);

        Assert.Equal("0 B", disk.Rows.Single(row => row.Label == "Downloads").SizeText);
        Assert.Empty(Directory.GetFiles(_paths.Downloads));
        Assert.Equal("Cleared the downloads.", state.Status);
    }
}
