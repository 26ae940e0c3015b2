/*
 * Holds what the launcher screens show and lets them act on it: settings, installed versions,
 * mods, the offered release list, the key activation, a running install or move, and the running
 * game. The constructor reads settings and activation, makes an HTTP client only for each endpoint
 * that is set, and scans versions and mods. Releases come from the server or its saved copy and
 * are filtered by the channel the activation allows; installs and moves report progress into
 * InstallText and InstallShare, and Play starts a process whose exit is handled on the UI thread.
 * Most changes end by raising Changed so the view redraws. LauncherUpdateViewModel downloads the
 * launcher's own update and offers a restart only while no install or move is running.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using Avalonia.Threading;
using GameLauncher.Accounts;
using GameLauncher.Feedback;
using GameLauncher.Library;
using GameLauncher.Mods;
using GameLauncher.News;
using GameLauncher.Releases;
using Velopack;
using Velopack.Sources;

namespace GameLauncher.ViewModels;

// Everything the screens show and do. The view code only draws it.

public sealed class LauncherState : ViewModel
{
    /// <summary>
    /// Exists only while InstallAsync runs and is null otherwise, so CancelInstall does nothing
    /// outside an install.
    /// </summary>
    private CancellationTokenSource? _installCancel;
    private string _status = "";
    private bool _statusIsError;
    /// <summary>
    /// A non-null value marks an install in progress; together with _moving it makes up
    /// IsInstalling.
    /// </summary>
    private string? _installVersion;
    private string _installText = "";
    private double _installShare;
    /// <summary>
    /// True while MoveInstallFolderAsync copies files; it has no property setter, so the code that
    /// changes it raises IsInstalling by hand.
    /// </summary>
    private bool _moving;
    /// <summary>
    /// Bytes done at the last speed sample.
    /// </summary>
    private long _speedBytes;
    /// <summary>
    /// Timestamp of the last speed sample; zero means no sample yet, so the next report only
    /// records a starting point.
    /// </summary>
    private long _speedTicks;
    /// <summary>
    /// Smoothed download rate; zero until the first full sample, and no speed or time left is shown
    /// while it is zero.
    /// </summary>
    private double _bytesPerSecond;

    /// <summary>
    /// A general redraw signal, raised after most state changes besides the single property
    /// notices.
    /// </summary>
    public event Action? Changed;
    public event Action? GameStarted;
    public event Action? GameExited;

    public LauncherState(LauncherPaths paths, LauncherEndpoints endpoints)
    {
        Paths = paths;
        Endpoints = endpoints;
        Settings = LauncherSettings.Read(paths.SettingsFile);
        // The saved folder is applied first so the missing-disk check below can compare against
        // it.
        Paths.UseInstallFolder(Settings.InstallFolder);
        var missingInstallDisk = Settings.InstallFolder is { } saved && !Directory.Exists(saved)
            ? saved : null;
        // When the saved folder's disk is gone, the default location is used while folders are
        // created, so folder creation does not touch the unreachable path; the saved folder is
        // then put back so the setting is kept.
        if (missingInstallDisk is not null)
            Paths.UseInstallFolder(null);
        Paths.CreateFolders();
        if (missingInstallDisk is not null)
            Paths.UseInstallFolder(missingInstallDisk);

        // Shared client for the release list, news and key service; its requests stop after 30
        // seconds.
        Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        Http.DefaultRequestHeaders.UserAgent.ParseAdd("SolsticeLauncher/1");
        // Each client is made only when its endpoint is non-empty; a null client turns the feature
        // off, and a missing Api endpoint makes NeedsKey false.
        if (endpoints.Releases.Length > 0)
            ReleaseClient = new ReleaseListClient(Http, endpoints.Releases, paths);
        if (endpoints.News.Length > 0)
            NewsClient = new NewsClient(Http, endpoints.News, paths);
        if (endpoints.Api.Length > 0)
        {
            KeyService = new KeyService(Http, endpoints.Api);
            // Feedback uses its own client without a time limit, so a send is not cut off after 30
            // seconds as requests on Http are.
            var feedbackClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
            feedbackClient.DefaultRequestHeaders.UserAgent.ParseAdd("SolsticeLauncher/1");
            FeedbackClient = new FeedbackClient(feedbackClient, endpoints.Api);
        }
        // The download has no time limit; only the listing above does.
        Activation = Accounts.Activation.Read(paths.ActivationFile);
        Installer = new GameInstaller(new HttpClient { Timeout = Timeout.InfiniteTimeSpan }, paths);
        // Scanning may put a damaged-version error in Status; the missing-disk message below is
        // set afterwards and replaces it.
        ReloadVersions();
        ReloadMods();

        if (missingInstallDisk is not null)
        {
            StatusIsError = true;
            Status = "The install folder " + missingInstallDisk
                + " cannot be reached. Connect its disk and restart the launcher,"
                + " or choose another folder in Settings.";
        }
    }

    public LauncherPaths Paths { get; }
    public LauncherEndpoints Endpoints { get; }
    public HttpClient Http { get; }
    public ReleaseListClient? ReleaseClient { get; }
    public NewsClient? NewsClient { get; }
    private GameInstaller Installer { get; }
    public KeyService? KeyService { get; }
    public FeedbackClient? FeedbackClient { get; }

    public Activation Activation { get; private set; }

    /// <summary>False when no update server is set. This build then plays its local versions.</summary>
    public bool NeedsKey => KeyService is not null;

    /// <summary>
    /// Without a key server every build may play; otherwise the activation must be active and allow
    /// "game".
    /// </summary>
    public bool HasGameAccess => !NeedsKey || (Activation.IsActive && Activation.Allows("game"));

    /// <summary>The channel of the release list the key is offered.</summary>
    public string OfferedChannel => HasGameAccess ? Settings.Channel : "demo";

    public LauncherSettings Settings { get; private set; }
    public List<InstalledVersion> Versions { get; private set; } = [];
    public List<GameRelease> Offered { get; private set; } = [];
    public string ReleaseListState { get; private set; } = "";

    public List<InstalledMod> Mods { get; private set; } = [];

    public Process? Game { get; private set; }
    public GameRun? LastRun { get; private set; }
    public bool GameRunning => Game is not null;

    /// <summary>The newest offered version, for the Latest tab.</summary>
    public GameRelease? Latest => Offered.Count > 0 ? Offered[0] : null;
    /// <summary>
    /// Local builds are skipped, so a local build with the same version number does not count as
    /// installed.
    /// </summary>
    public bool IsInstalled(string version) => Versions.Any(
        installed => !installed.IsLocal && installed.Version == version);

    /// <summary>The version Play starts: the selected one, or the newest installed.</summary>
    public InstalledVersion? PlayVersion => Versions
        .FirstOrDefault(version => version.Version == Settings.SelectedVersion)
        ?? Versions.FirstOrDefault();

    /// <summary>
    /// Keeps the order of Mods and drops any id in the settings that has no installed mod; each
    /// call returns a new list.
    /// </summary>
    public List<InstalledMod> EnabledMods => Mods
        .Where(mod => Array.IndexOf(Settings.EnabledMods, mod.Id) >= 0)
        .ToList();

    /// <summary>The mods a version starts with: the collection, and none with the demo.</summary>
    public List<InstalledMod> ModsFor(InstalledVersion version) =>
        version.Channel == "demo" ? [] : EnabledMods;

    public string Status { get => _status; private set => Set(ref _status, value); }
    public bool StatusIsError { get => _statusIsError; private set => Set(ref _statusIsError, value); }
    /// <summary>
    /// Covers both an install and a folder move, so each blocks the other and the launcher restart.
    /// </summary>
    public bool IsInstalling => _installVersion is not null || _moving;
    /// <summary>
    /// IsInstalling is derived from this field, so a real change also raises it.
    /// </summary>
    public string? InstallVersion { get => _installVersion; private set { if (Set(ref _installVersion, value)) Raise(nameof(IsInstalling)); } }
    public string InstallText { get => _installText; private set => Set(ref _installText, value); }
    public double InstallShare { get => _installShare; private set => Set(ref _installShare, value); }

    public void ShowStatus(string text) { StatusIsError = false; Status = text; }
    public void ShowError(Exception error) { StatusIsError = true; Status = error.Message; }

    /// <summary>
    /// The settings are replaced by the function's result, written to the settings file, then
    /// Changed is raised; callers pass a `with` copy.
    /// </summary>
    public void ChangeSettings(Func<LauncherSettings, LauncherSettings> change)
    {
        Settings = change(Settings);
        Settings.Write(Paths.SettingsFile);
        Changed?.Invoke();
    }

    /// <summary>
    /// Only the first damaged entry is shown, and a clean scan does not clear an earlier status.
    /// </summary>
    public void ReloadVersions()
    {
        var damaged = new List<string>();
        Versions = VersionLibrary.Scan(Paths, Settings.LocalBuilds, damaged);
        if (damaged.Count > 0) { StatusIsError = true; Status = damaged[0]; }
        Changed?.Invoke();
    }

    public void ReloadMods()
    {
        Mods = ModLibrary.Scan(Paths.Mods);
        Changed?.Invoke();
    }

    // ---------------------------------------------------------------- releases

    public async Task LoadReleasesAsync(CancellationToken cancel)
    {
        // Without a release server the list stays empty and the state text says why.
        if (ReleaseClient is null)
        {
            ReleaseListState = "No update server is set. The launcher plays installed and local versions.";
            Changed?.Invoke();
            return;
        }
        // A null list means neither the server nor a saved copy could be read; fromCopy is true
        // when the saved copy answered.
        var (list, fromCopy) = await ReleaseClient.ReadAsync(cancel);
        // Filtered by OfferedChannel, so without game access only the "demo" channel is offered.
        Offered = list is null ? [] : ReleaseListClient.Offered(list, OfferedChannel);
        ReleaseListState = list is null
            ? "Offline. No release list is saved yet."
            : fromCopy ? "Offline. The release list is from the last connection." : "";
        Changed?.Invoke();
    }

    /// <summary>The key decides which channel the list offers, so change it the moment we know.</summary>
    public void ApplyChannel()
    {
        OfferFromSavedList();
        Changed?.Invoke();
    }

    /// <summary>
    /// Re-filters the saved copy without the network after the access changes; with no saved copy
    /// Offered is left as it was.
    /// </summary>
    private void OfferFromSavedList()
    {
        if (!File.Exists(Paths.ReleaseListCopy)) return;
        var list = ReleaseListClient.Parse(File.ReadAllText(Paths.ReleaseListCopy), Paths.ReleaseListCopy);
        Offered = ReleaseListClient.Offered(list, OfferedChannel);
    }

    // ----------------------------------------------------------------- install

    public async Task InstallAsync(GameRelease release)
    {
        // Does nothing without a release server or while an install or move runs.
        if (ReleaseClient is null || IsInstalling) return;
        if (InstallBlocker(release) is { } reason)
            throw new InvalidOperationException(reason);
        var package = release.Packages[Platform.PackageId];
        // A fresh token source per install; it is disposed and cleared in the finally block.
        _installCancel = new CancellationTokenSource();
        InstallVersion = release.Version;
        InstallShare = 0;
        // Resets the speed so the last install's rate is not carried into this one.
        _speedTicks = 0;
        _bytesPerSecond = 0;
        InstallText = "Preparing " + release.Version;
        Changed?.Invoke();

        try
        {
            // Progress<T> posts each report to the context it was made on, so ShowProgress runs on
            // the calling UI thread.
            var progress = new Progress<InstallProgress>(
                step => ShowProgress(release.Version, step));
            // The activation token is sent only when this build needs a key.
            await Installer.InstallAsync(release, package, ReleaseClient.PackageAddress(package),
                NeedsKey ? Activation.Token : null,
                Settings.KeepDownloads, progress, _installCancel.Token);
            // Rescanning first lets the new version count toward the limit before old ones are
            // pruned.
            ReloadVersions();
            var removed = RemoveVersionsOverLimit();
            // With one removed the text reads "Installed X. Removed 1 old version."; with none the
            // second sentence is left out.
            ShowStatus("Installed " + release.Version + "." + (removed > 0
                ? $" Removed {removed} old version{(removed == 1 ? "" : "s")}." : ""));
        }
        catch (OperationCanceledException)
        {
            // Only cancellation is caught here; other errors reach the caller after the finally
            // block clears the install state.
            ShowStatus("Stopped the install of " + release.Version + ". Install it again to continue the download.");
        }
        finally
        {
            InstallVersion = null;
            _installCancel.Dispose();
            _installCancel = null;
            Changed?.Invoke();
        }
    }

    public void CancelInstall() => _installCancel?.Cancel();

    /// <summary>The reason a release cannot be downloaded right now, or null when it can.</summary>
    public string? InstallBlocker(GameRelease release)
    {
        // Keyless builds and demo releases are never blocked; the checks then run in order:
        // active, game, beta.
        if (!NeedsKey || release.Channel == "demo") return null;
        if (!Activation.IsActive)
            return "Sign in with itch.io or enter a product key in Settings to download the game.";
        if (!Activation.Allows("game"))
            return "This key does not include the game.";
        if (release.Channel == "beta" && !Activation.Allows("beta"))
            return "Your key does not include beta versions.";
        return null;
    }

    // ------------------------------------------------------------------- keys

    public async Task ActivateAsync(string key)
    {
        if (KeyService is null) return;
        // The existing machine id is sent, so this computer keeps the same id across activations.
        var activation = await KeyService.ActivateAsync(key.Trim(), Activation.Machine, CancellationToken.None);
        SetActivation(activation);
        ShowStatus("Activated key …" + activation.Hint + ".");
    }

    /// <summary>False when the code has to be pasted by hand. Settings explains and the paste box appears.</summary>
    public async Task<bool> SignInWithItchAsync()
    {
        // Returns true with no key service, so no paste box is shown.
        if (KeyService is null) return true;
        var settings = await KeyService.GetItchSettingsAsync(CancellationToken.None)
            ?? throw new InvalidOperationException("Sign in with itch.io is not set up on the website yet. Use a product key.");
        ShowStatus("Finish signing in to itch.io in your browser.");
        // A null token means the browser round trip gave no code; the out-of-band redirect then
        // makes itch.io show a code to paste by hand.
        var token = await ItchSignIn.RunAsync(settings, CancellationToken.None);
        if (token is null)
        {
            ItchSignIn.OpenBrowser(
                ItchSignIn.AuthorizeAddress(settings, "urn:ietf:wg:oauth:2.0:oob", "paste"));
            ShowStatus("Copy the code that itch.io shows and paste it in Settings.");
            return false;
        }
        await ActivateItchCodeAsync(token);
        return true;
    }

    public async Task ActivateItchCodeAsync(string token)
    {
        if (KeyService is null) return;
        var activation = await KeyService.ActivateItchAsync(token.Trim(), Activation.Machine, CancellationToken.None);
        SetActivation(activation);
        ShowStatus("Signed in with itch.io. You can download the game.");
    }

    public async Task DeactivateAsync()
    {
        if (KeyService is null || !Activation.IsActive) return;
        await KeyService.DeactivateAsync(Activation, CancellationToken.None);
        // The new activation keeps only the machine id, so a later activation reuses it.
        SetActivation(new Activation { Machine = Activation.Machine });
        ShowStatus("Deactivated this computer. Installed versions still play.");
    }

    /// <summary>At launch: a production key or the itch.io link may have ended since the last check.</summary>
    public async Task CheckActivationAsync(CancellationToken cancel)
    {
        if (KeyService is null || !Activation.IsActive) return;
        Activation? checked_;
        // Network errors and client timeouts (a TaskCanceledException while the caller's token is
        // not cancelled) keep the saved activation; a cancellation by the caller still propagates.
        try { checked_ = await KeyService.CheckAsync(Activation, cancel); }
        catch (Exception ex) when (ex is HttpRequestException
            || (ex is TaskCanceledException && !cancel.IsCancellationRequested))
        {
            return; // offline at launch is not a shut key; the saved one still works
        }
        // A null answer means the server no longer accepts this activation, so it is reset to the
        // machine id alone and an error is shown.
        if (checked_ is null)
        {
            SetActivation(new Activation { Machine = Activation.Machine });
            StatusIsError = true;
            Status = "This computer's activation ended. Sign in or enter your key again in Settings.";
            return;
        }
        SetActivation(checked_);
    }

    /// <summary>
    /// Writes the activation to disk and re-filters the offered releases, since the channel depends
    /// on access.
    /// </summary>
    private void SetActivation(Activation activation)
    {
        Activation = activation;
        activation.Write(Paths.ActivationFile);
        OfferFromSavedList();
        Changed?.Invoke();
    }

    // ------------------------------------------------------------ install info

    private void ShowProgress(string version, InstallProgress step)
    {
        // A zero total gives a share of zero rather than a division by zero.
        InstallShare = step.Total > 0 ? (double)step.Done / step.Total : 0;
        // Speed and remaining time come from the download only. The unpacking after it is disk work.
        if (step.Step == InstallStep.Downloading) MeasureSpeed(step.Done);
        else _speedTicks = 0;
        // Time left is the remaining bytes over the smoothed rate, added only once a rate exists.
        InstallText = step.Step switch
        {
            InstallStep.Downloading => $"Downloading {version} · {DiskSize.Text(step.Done)} of {DiskSize.Text(step.Total)}"
                + (_bytesPerSecond > 0
                    ? " · " + DiskSize.Text((long)_bytesPerSecond) + "/s · "
                        + TimeLeft((step.Total - step.Done) / _bytesPerSecond)
                    : ""),
            InstallStep.Checking => "Checking the download of " + version,
            InstallStep.Copying => $"Copying unchanged files for {version} · {DiskSize.Text(step.Done)} of {DiskSize.Text(step.Total)}",
            InstallStep.Unpacking => $"Unpacking {version} · {step.Done} of {step.Total} files",
            _ => "Finishing " + version,
        };
    }

    /// <summary>
    /// The first call only records a sample; samples under half a second apart are ignored, and the
    /// result is a moving average. Example: a rate of 10 MB/s and a new reading of 20 MB/s give
    /// 10·0.7 + 20·0.3 = 13 MB/s.
    /// </summary>
    private void MeasureSpeed(long done)
    {
        var now = Stopwatch.GetTimestamp();
        if (_speedTicks == 0)
        {
            (_speedTicks, _speedBytes) = (now, done);
            return;
        }
        var seconds = Stopwatch.GetElapsedTime(_speedTicks, now).TotalSeconds;
        if (seconds < 0.5) return;
        // A falling byte count, as when a download restarts, is clamped to a rate of zero.
        var instant = Math.Max(0, (done - _speedBytes) / seconds);
        _bytesPerSecond = _bytesPerSecond == 0 ? instant : _bytesPerSecond * 0.7 + instant * 0.3;
        (_speedTicks, _speedBytes) = (now, done);
    }

    /// <summary>
    /// Minutes round up and hours round down. Example: 90 s gives "2 min left"; 5000 s gives 1 h
    /// and ceil(1400 / 60) = 24, so "1 h 24 min left".
    /// </summary>
    private static string TimeLeft(double seconds) =>
        seconds < 60 ? "under a minute left"
        : seconds < 3600 ? $"{Math.Ceiling(seconds / 60):0} min left"
        : $"{Math.Floor(seconds / 3600):0} h {Math.Ceiling(seconds % 3600 / 60):0} min left";

    // -------------------------------------------------------------- move game

    /// <summary>Moves the whole game to another drive, same or different.</summary>
    public async Task MoveInstallFolderAsync(string? picked)
    {
        // Files of a running install or game must not move underneath it.
        if (IsInstalling)
            throw new InvalidOperationException("Wait for the install to finish before you move the game.");
        if (GameRunning)
            throw new InvalidOperationException("Close the game before you move it.");

        // Picking the launcher's folder means "put it back to where it was".
        var folder = picked is null ? null : Paths.InstallFolderFor(picked);
        // A null folder stands for the launcher root, the default place.
        var target = folder ?? Paths.Root;
        // Both checks true means the same folder. Example: from D:\Games\x to D:\Games\x\sub only
        // movingDown is true, so the move is refused.
        var movingDown = LauncherPaths.SameOrInside(target, Paths.InstallRoot);
        var movingUp = LauncherPaths.SameOrInside(Paths.InstallRoot, target);
        if (movingDown && movingUp) return; // same place, nothing to move
        if (movingDown || movingUp)
            throw new InvalidOperationException(
                "Choose a folder that is neither inside nor around the current install folder.");

        // The source paths are captured before UseInstallFolder below points Paths at the target.
        var fromVersions = Paths.Versions;
        var fromDownloads = Paths.Downloads;
        var fromRoot = Paths.InstallRoot;
        var toVersions = Path.Combine(target, "versions");
        var toDownloads = Path.Combine(target, "downloads");
        Directory.CreateDirectory(toVersions);
        Directory.CreateDirectory(toDownloads);

        // _moving has no setter, so IsInstalling is raised by hand.
        _moving = true;
        InstallShare = 0;
        InstallText = "Moving the game to " + target;
        Raise(nameof(IsInstalling));
        Changed?.Invoke();
        try
        {
            // Counts files, not bytes, unlike the install progress.
            var progress = new Progress<(int Done, int Total)>(step =>
            {
                InstallShare = step.Total > 0 ? (double)step.Done / step.Total : 0;
                InstallText = $"Moving the game to {target} · {step.Done} of {step.Total} files";
            });
            try
            {
                // The copy runs on the thread pool; the Progress object posts its reports back to
                // this thread.
                await Task.Run(() =>
                {
                    // Across drives the game is copied first and removed only at the end, so it needs room twice.
                    var drive = DiskSize.DriveOf(target);
                    // On the same drive the space check is skipped.
                    if (drive.Name != DiskSize.DriveOf(fromRoot).Name)
                    {
                        var size = DiskSize.Of(fromVersions) + DiskSize.Of(fromDownloads);
                        if (drive.AvailableFreeSpace < size)
                            throw new InvalidOperationException(
                                $"The game needs {DiskSize.Text(size)} free on {drive.Name}, and it has {DiskSize.Text(drive.AvailableFreeSpace)}. Nothing was moved.");
                    }
                    FolderMove.Run([(fromVersions, toVersions), (fromDownloads, toDownloads)], progress);
                });
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
            {
                throw new IOException($"The move stopped: {ex.Message}"
                    + $" The versions moved so far are in {target}. Choose that folder again to move the rest.", ex);
            }
            // Only after a finished move are Paths and the saved setting switched to the target.
            Paths.UseInstallFolder(folder);
            ChangeSettings(settings => settings with { InstallFolder = folder });
            // Removes the source folders once empty; non-empty ones are kept and an IOException is
            // ignored. The root comes last so it may be empty by then.
            foreach (var from in new[] { fromVersions, fromDownloads, fromRoot })
                if (from != Paths.Root) // never the folder that now holds the settings
                    try
                    {
                        if (Directory.Exists(from) && !Directory.EnumerateFileSystemEntries(from).Any())
                            Directory.Delete(from);
                    }
                    catch (IOException) { }
            ShowStatus("Moved the game to " + target + ".");
        }
        finally
        {
            // Runs on success and failure, so the versions list is rescanned after every attempt.
            _moving = false;
            Raise(nameof(IsInstalling));
            ReloadVersions();
        }
    }

    // --------------------------------------------------------------- versions

    /// <summary>Removes the oldest installed versions above the limit, none of them local builds.</summary>
    public int RemoveVersionsOverLimit()
    {
        var removed = 0;
        // A running version is skipped and not counted.
        foreach (var version in VersionLibrary.OverLimit(Versions, Settings))
        {
            if (IsRunning(version)) continue;
            VersionLibrary.Remove(version, Paths);
            removed++;
        }
        // Rescans only when something was removed.
        if (removed > 0) ReloadVersions();
        return removed;
    }

    public void RemoveVersion(InstalledVersion version)
    {
        if (IsRunning(version))
            throw new InvalidOperationException("Close the game before you remove " + version.Version + ".");
        // A local build is only dropped from the settings; this branch does not call
        // VersionLibrary.Remove.
        if (version.IsLocal)
            ChangeSettings(settings => settings with
            {
                LocalBuilds = [.. settings.LocalBuilds.Where(folder => folder != version.Folder)],
            });
        else
        {
            VersionLibrary.Remove(version, Paths);
            // Clearing the selection makes PlayVersion fall back to the first installed version.
            if (Settings.SelectedVersion == version.Version)
                ChangeSettings(settings => settings with { SelectedVersion = null });
        }
        ReloadVersions();
        ShowStatus("Removed " + version.Version + ".");
    }

    /// <summary>
    /// Matches the running process by its working directory against the version's folder.
    /// </summary>
    public bool IsRunning(InstalledVersion version) =>
        Game is not null && Game.StartInfo.WorkingDirectory == version.Folder;

    // ------------------------------------------------------------------- play

    /// <summary>Why the Play button is off, or null when it can start.</summary>
    public string? PlayBlocker()
    {
        if (GameRunning) return "The game is running.";
        // The message depends on whether a server exists and whether the newest release could be
        // installed now.
        if (PlayVersion is null)
            return ReleaseClient is null
                ? "No version is installed. Add a local build in Versions."
                : Latest is { } latest && InstallBlocker(latest) is null
                    ? "Install a version first."
                    : "No version is installed. Install one in Versions.";
        // A mod does not start against the wrong game version, and never a broken one.
        var mods = ModsFor(PlayVersion);
        // Problem gets the whole list, so a check can look at the other mods; the first problem
        // found is returned.
        foreach (var mod in mods)
            if (ModLibrary.Problem(mod, mods) is { } trouble)
                return "Mod " + mod.Id + ": " + trouble;
        return null;
    }

    public void Play()
    {
        if (PlayBlocker() is { } reason) throw new InvalidOperationException(reason);
        var version = PlayVersion!;
        var mods = ModsFor(version);
        // Sorting in place is confined to this call, since ModsFor returns a new list each time.
        mods.Sort(ModLibrary.LoadOrder);
        // Taken before the start so the log search below finds logs written during this run.
        var started = DateTime.UtcNow;
        var game = GameProcess.Start(version, Paths, mods.Select(mod => mod.Folder));
        LastRun = new GameRun(version.Version, started);

        // Without this flag Exited is not raised; the handler runs off the UI thread, so the work
        // is posted back to it.
        game.EnableRaisingEvents = true;
        game.Exited += (_, _) => Dispatcher.UIThread.Post(() => OnGameExited(game));
        Game = game;
        ShowStatus("Started " + version.Version + (mods.Count > 0
            ? $" with {mods.Count} mod{(mods.Count == 1 ? "" : "s")}." : "."));
        Changed?.Invoke();
        GameStarted?.Invoke();
    }

    private void OnGameExited(Process game)
    {
        // The exit code is read before Dispose releases the process.
        var code = game.ExitCode;
        game.Dispose();
        Game = null;
        if (LastRun is not null)
            LastRun = LastRun with { ExitCode = code, LogFile = GameLogs.NewestSince(Paths, LastRun.StartedUtc) };
        if (code != 0)
        {
            StatusIsError = true;
            Status = $"The game stopped with code {code}.";
        }
        else
        {
            ShowStatus("The game closed.");
        }
        Changed?.Invoke();
        GameExited?.Invoke();
    }

    /// <summary>The version of this launcher, for the About screen.</summary>
    public static string LauncherVersion { get; } =
        typeof(LauncherState).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
        ?? "unknown";
}

/// <summary>The launcher's own update, from its own update server.</summary>
public sealed class LauncherUpdateViewModel : ViewModel
{
    private readonly LauncherState _state;
    /// <summary>
    /// Set together with _ready once a download finishes, so Restart finds both.
    /// </summary>
    private UpdateManager? _manager;
    private UpdateInfo? _ready;

    public string Text { get; private set; } = "";
    public Command RestartCommand { get; }

    public LauncherUpdateViewModel(LauncherState state)
    {
        _state = state;
        // Errors go to the status line; the command is enabled only with an update ready and no
        // install or move running.
        RestartCommand = new Command(Restart, state.ShowError,
            () => _ready is not null && !state.IsInstalling);
    }

    public bool IsReady => _ready is not null;

    public async Task CheckAsync()
    {
        var url = _state.Endpoints.LauncherUpdates;
        // Skipped when no update address is set or the user turned the checks off.
        if (url.Length == 0 || !_state.Settings.CheckLauncherUpdates) return;
        var manager = new UpdateManager(url);
        // A copy that was never installed has nothing to replace itself with.
        if (!manager.IsInstalled) return;
        // A null result means the launcher is up to date.
        var update = await manager.CheckForUpdatesAsync();
        if (update is null) return;
        // The whole update is downloaded before it is announced; download progress is not shown.
        await manager.DownloadUpdatesAsync(update, _ => { }, CancellationToken.None);
        _manager = manager;
        _ready = update;
        Text = $"Launcher {update.TargetFullRelease.Version} is ready.";
        Raise(nameof(Text));
        Raise(nameof(IsReady));
        // Re-evaluates the enabled check now that an update is ready.
        RestartCommand.Refresh();
    }

    /// <summary>
    /// Reached only through RestartCommand, whose check ensures _ready is set; _manager is set
    /// alongside it.
    /// </summary>
    private void Restart() => _manager!.ApplyUpdatesAndRestart(_ready!.TargetFullRelease);
}
