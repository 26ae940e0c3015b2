using GameLauncher.Library;

namespace GameLauncher.ViewModels;

/// <summary>One thing the launcher keeps on disk, what it holds, and a way to act on it if there is one.</summary>
public sealed record DiskUseRow(string Label, string Detail, string SizeText, double Share, Command? Action, string ActionText)
{
    public bool HasAction => Action != null;
    public bool HasDetail => Detail.Length > 0;
}

/// <summary>
/// The settings page's answer to "where did my disk go": the folder, what each part of it
/// holds, and the two commands a normal player reaches for, clearing the downloads and
/// removing the old versions.
/// </summary>
public sealed class DiskUseViewModel : ViewModel
{
    private readonly LauncherState _state;
    private bool _measuring;
    /// <summary>
    /// Each measurement takes a new number; only the one still holding the latest number writes its
    /// results.
    /// </summary>
    private int _measureRequest;

    public List<DiskUseRow> Rows { get; private set; } = new();

    public string TotalText { get; private set; } = "";

    /// <summary>Free space on the drive, so "how big" and "will it fit" read as one line.</summary>
    public string FreeText { get; private set; } = "";

    public string OverLimitText { get; private set; } = "";

    public DiskUseViewModel(LauncherState state)
    {
        _state = state;
        RemoveOverLimitCommand = new Command(RemoveOverLimit, state.ShowError,
            () => OverLimitCount > 0 && !state.IsInstalling);
        OpenLibraryCommand = new Command(() => ModRowViewModel.OpenFolder(state.Paths.Root), state.ShowError);
        state.Changed += Remeasure;
    }

    /// <summary>
    /// Measures again after a change. A folder that disappears during the walk is reported
    /// here, since nothing else awaits this measurement.
    /// </summary>
    public async void Remeasure()
    {
        // Only file system errors are caught; anything else escapes this async void method.
        try { await MeasureAsync(); }
        catch (Exception error) when (error is IOException or UnauthorizedAccessException)
        {
            // The measurement that failed never reaches its own reset, so the busy flag is cleared
            // here.
            Measuring = false;
            _state.ShowError(error);
        }
    }

    public Command RemoveOverLimitCommand { get; }

    /// <summary>Opens the whole library folder, which no single row's action does.</summary>
    public Command OpenLibraryCommand { get; }

    public string LibraryFolder => _state.Paths.Root;

    public int OverLimitCount { get; private set; }

    public bool HasOverLimit => OverLimitCount > 0;

    public bool Measuring { get => _measuring; private set => Set(ref _measuring, value); }

    /// <summary>Measured underneath: a large library is a walk over thousands of files.</summary>
    public async Task MeasureAsync()
    {
        var request = ++_measureRequest;
        Measuring = true;

        // Local versions are left out of the rows and the total, yet the over-limit list is worked
        // out from all versions.
        var versions = _state.Versions.Where(version => !version.IsLocal).ToList();
        var paths = _state.Paths;
        var overLimit = VersionLibrary.OverLimit(_state.Versions, _state.Settings);

        // Everything is read on a worker thread; the lists and paths were captured beforehand so
        // the walk does not read the state while it changes.
        var sizes = await Task.Run(() => (
            Versions: versions.Select(version => DiskSize.Of(version.Folder, default)).ToArray(),
            Downloads: DiskSize.Of(paths.Downloads, default),
            Mods: DiskSize.Of(paths.Mods, default),
            Saves: DiskSize.Of(paths.Saves, default),
            Cache: DiskSize.Of(paths.Cache, default),
            Drive: DiskSize.DriveOf(paths.InstallRoot)));
        // Results of an older walk that finishes late are dropped, and that walk leaves Measuring
        // to the newer one.
        if (request != _measureRequest) return;   // A newer measurement owns the screen now.

        var total = sizes.Versions.Sum() + sizes.Downloads + sizes.Mods + sizes.Saves + sizes.Cache;
        // An empty library gives zero for every share instead of dividing by zero. For example, 2
        // GB of versions out of 8 GB in total gives a share of 0.25.
        double Share(long bytes) => total == 0 ? 0 : (double)bytes / total;

        var rows = new List<DiskUseRow>();
        // The first version in the list is the one treated as newest.
        var newest = versions.FirstOrDefault();
        for (var i = 0; i < versions.Count; i++)
        {
            var version = versions[i];
            // The first reason that fits wins, so the newest version is never labelled as over the
            // limit even when it is also played or kept.
            var why = version == newest ? "Newest"
                : version.Folder == _state.PlayVersion?.Folder ? "Plays"
                : Array.IndexOf(_state.Settings.KeptVersions, version.Version) >= 0 ? "Kept"
                : overLimit.Contains(version) ? "Over the limit: removed at the next install"
                : "Old version";
            rows.Add(new DiskUseRow($"Version {version.Version}", why, DiskSize.Text(sizes.Versions[i]),
                Share(sizes.Versions[i]), null, ""));
        }
        rows.Add(new DiskUseRow("Downloads",
            _state.Settings.KeepDownloads ? "Kept after each install" : "Unfinished downloads",
            DiskSize.Text(sizes.Downloads), Share(sizes.Downloads),
            sizes.Downloads > 0 ? new Command(ClearDownloads, _state.ShowError, () => !_state.IsInstalling) : null, "Clear"));
        rows.Add(new DiskUseRow("Mods", $"{_state.Mods.Count} in the mods folder",
            DiskSize.Text(sizes.Mods), Share(sizes.Mods),
            new Command(() => ModRowViewModel.OpenFolder(paths.Mods), _state.ShowError), "Open"));
        rows.Add(new DiskUseRow("Saves and game settings", "Shared by every version",
            DiskSize.Text(sizes.Saves), Share(sizes.Saves),
            new Command(() => ModRowViewModel.OpenFolder(paths.Saves), _state.ShowError), "Open"));
        rows.Add(new DiskUseRow("News pictures and lists", "",
            DiskSize.Text(sizes.Cache), Share(sizes.Cache),
            sizes.Cache > 0 ? new Command(ClearCache, _state.ShowError) : null, "Clear"));

        Rows = rows;
        TotalText = DiskSize.Text(total);
        FreeText = $"{DiskSize.Text(sizes.Drive.AvailableFreeSpace)} free of {DiskSize.Text(sizes.Drive.TotalSize)} on {sizes.Drive.Name}";
        OverLimitCount = overLimit.Count;
        // Every over-limit version must also be among the non-local versions, or IndexOf returns
        // -1 and the indexing throws.
        var reclaim = overLimit.Sum(version => sizes.Versions[versions.IndexOf(version)]);
        OverLimitText = OverLimitCount == 0 ? ""
            : $"{OverLimitCount} old version{(OverLimitCount == 1 ? " is" : "s are")} over the limit · {DiskSize.Text(reclaim)}";

        Raise(nameof(Rows));
        Raise(nameof(TotalText));
        Raise(nameof(FreeText));
        Raise(nameof(OverLimitCount));
        Raise(nameof(OverLimitText));
        Raise(nameof(HasOverLimit));
        RemoveOverLimitCommand.Refresh();
        Measuring = false;
    }

    private void RemoveOverLimit()
    {
        var removed = _state.RemoveVersionsOverLimit();
        // A count of zero is taken to mean the running game held the version.
        _state.ShowStatus(removed == 0 ? "No version was removed: the game is running from it."
            : $"Removed {removed} old version{(removed == 1 ? "" : "s")}.");
    }

    private async Task ClearDownloads()
    {
        await Task.Run(() =>
        {
            // Only the top-level files are deleted; subfolders and the folder itself stay.
            foreach (var file in Directory.EnumerateFiles(_state.Paths.Downloads))
                File.Delete(file);
        });
        _state.ShowStatus("Cleared the downloads.");
        await MeasureAsync();
    }

    private async Task ClearCache()
    {
        await Task.Run(() =>
        {
            // The whole cache folder goes, and it is made again straight away so later writes find
            // it.
            if (Directory.Exists(_state.Paths.Cache)) Directory.Delete(_state.Paths.Cache, recursive: true);
            _state.Paths.CreateFolders();
        });
        _state.ShowStatus("Cleared the news pictures and lists.");
        await MeasureAsync();
    }
}
