using GameLauncher.Library;
using GameLauncher.Releases;

namespace GameLauncher.ViewModels;

// One row of the Versions list: a release the channels offer, or a local build the
// file picker added. What the row may do — install, remove, play back — is decided
// from whether it is installed and local.
public sealed class VersionRowViewModel : ViewModel
{
    private readonly LauncherState _state;
    private bool _confirmRemove;

    public VersionRowViewModel(LauncherState state, string version, GameRelease? release,
        InstalledVersion? installed)
    {
        _state = state;
        Version = version;
        Release = release;
        Installed = installed;

        // The lambdas capture the constructor arguments, so a row's commands keep the state they
        // were built with; Rebuild makes fresh rows when the lists change.
        InstallCommand = new Command(
            () => state.InstallAsync(release!), state.ShowError,
            () => release is not null && installed is null
                  && !state.IsInstalling && state.InstallBlocker(release) is null);
        RemoveCommand = new Command(Remove, state.ShowError,
            () => installed is not null && !state.IsRunning(installed));
        PlayThisCommand = new Command(PlayThis, state.ShowError,
            () => installed is not null && !IsPlayVersion);
    }

    public string Version { get; }

    // Null for a local build.
    public GameRelease? Release { get; }

    // The copy on this machine, if any. Local builds exist only as this.
    public InstalledVersion? Installed { get; }

    public Command InstallCommand { get; }
    public Command RemoveCommand { get; }

    // Makes this copy the one that plays. Only offered when it is not already.
    public Command PlayThisCommand { get; }

    // The channel the release came from; a local build shows as Local.
    public string ChannelText =>
    Installed?.IsLocal == true ? "Local" : (Release?.Channel ?? Installed?.Channel) switch
    {
        "beta" => "Beta",
        "demo" => "Demo",
        _ => "Stable",
    };

    public bool IsBeta => ChannelText == "Beta";

    public string DateText => Release?.Date ?? Installed?.InstalledUtc.ToLocalTime().ToString("yyyy-MM-dd") ?? "";

    // Whether this is the copy the play button runs.
    public bool IsPlayVersion => Installed is not null
        && (_state.PlayVersion?.Folder == Installed.Folder);

    public string StateText
    {
        get
        {
            // Checked first so the row being installed shows progress, not a blocker.
            if (_state.InstallVersion == Version && Installed is null)
            {
                return "Installing";
            }
            if (Installed is null && Release is not null && _state.InstallBlocker(Release) is { } blocker)
            {
                return $"Not installed · {blocker}";
            }
            if (Installed is not null)
            {
                return !Installed.IsLocal ? (IsPlayVersion ? "Installed · plays" : "Installed")
                                       : Installed.Folder;
            }
            return "Not installed";
        }
    }

    // Download/install sizes for an offered release on this platform.
    public string SizeText
    {
        get
        {
            if (Installed is not null || Release is null)
            {
                return "";
            }
            // The indexer assumes every offered release carries a package for this platform.
            ReleasePackage package = Release.Packages[Platform.PackageId];
            return $"Download {DiskSize.Text(package.DownloadBytes)} · {DiskSize.Text(package.InstalledBytes)} on disk";
        }
    }
    public bool HasSize => SizeText.Length > 0;

    public string Notes => Release is null
        ? ""
        : string.Join(Environment.NewLine, Release.Notes.Select(line => $"• {line}"));
    /// <summary>
    /// Null Notes leaves the comparison false, so no notes section shows.
    /// </summary>
    public bool HasNotes => Release?.Notes?.Length > 0;

    public bool CanKeep => Installed is not null && !Installed.IsLocal;

    public bool IsKept
    {
        get => Array.IndexOf(_state.Settings.KeptVersions, Version) >= 0;
        set
        {
            // Skips a settings write when nothing changes, and keeps the version from being added
            // twice.
            if (value == IsKept)
            {
                return;
            }
            _state.ChangeSettings(settings =>
            {
                // The record copy lets the change go through ChangeSettings as a new object; the
                // array is replaced rather than edited in place.
                LauncherSettings next = settings with { };
                next.KeptVersions = value
                    ? [.. settings.KeptVersions, Version]
                    : [.. settings.KeptVersions.Where(kept => kept != Version)];
                return next;
            });
        }
    }

    public string RemoveText => _confirmRemove
        ? "Confirm remove"
        : Installed?.IsLocal == true ? "Remove from list" : "Remove";

    private void Remove()
    {
        // Removing takes two presses: the first only changes the button text. The flag is never
        // cleared, but a rebuilt list starts each row unconfirmed.
        if (!_confirmRemove)
        {
            _confirmRemove = true;          // first press asks
            Raise(nameof(RemoveText));
            return;
        }
        _state.RemoveVersion(Installed!);
    }

    private void PlayThis()
    {
        // Picking the first downloaded build clears the stored choice; any other
        // build is remembered by its version.
        InstalledVersion? newest = _state.Versions.FirstOrDefault(version => !version.IsLocal);
        // Stored as null when this copy is the first downloaded build; stored as its version
        // otherwise.
        string? stored = newest is not null && newest.Folder == Installed!.Folder
            ? null : Installed!.Version;
        _state.ChangeSettings(settings => settings with { SelectedVersion = stored });
    }
}
