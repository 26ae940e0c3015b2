/*
 * Exposes the launcher's own preferences from LauncherState.Settings, plus the install folder.
 * Each setter returns early on an unchanged value and otherwise replaces the settings through
 * ChangeSettings with a record copy. Every Changed event from the state raises all bound
 * properties and refreshes whether the default-folder command can run, since installs, the running
 * game and settings all come from that one state.
 */
using GameLauncher.Library;

namespace GameLauncher.ViewModels;

/// <summary>Launcher preferences, with the release channels and what to keep on disk.</summary>
public sealed class LauncherOptionsViewModel : ViewModel
{
    private readonly LauncherState _state;

    public LauncherOptionsViewModel(LauncherState state)
    {
        _state = state;
        state.Changed += () =>
        {
            Raise(nameof(Channel));
            Raise(nameof(CanChooseChannel));
            Raise(nameof(OldVersionsKept));
            Raise(nameof(InstallUpdatesAutomatically));
            Raise(nameof(KeepDownloads));
            Raise(nameof(AfterLaunch));
            Raise(nameof(CheckLauncherUpdates));
            Raise(nameof(InstallFolder));
            Raise(nameof(HasOwnInstallFolder));
            Raise(nameof(CanChangeInstallFolder));
            UseDefaultInstallFolderCommand.Refresh();
        };
        // Passing null moves the install back to the default folder; the command runs only when an
        // own folder is set and nothing is installing or running.
        UseDefaultInstallFolderCommand = new Command(() => _state.MoveInstallFolderAsync(null),
            state.ShowError,
            () => _state.Paths.HasOwnInstallFolder && !_state.IsInstalling &&
                  !_state.GameRunning);
    }

    public string InstallFolder => _state.Paths.InstallRoot;
    public bool HasOwnInstallFolder => _state.Paths.HasOwnInstallFolder;
    public bool CanChangeInstallFolder => !_state.IsInstalling && !_state.GameRunning;
    public Command UseDefaultInstallFolderCommand { get; }

    /// <summary>
    /// The chosen path goes to the same move the command uses; the command passes null instead.
    /// </summary>
    public Task ChangeInstallFolderAsync(string? picked) =>
        _state.MoveInstallFolderAsync(picked);

    public List<Choice> Channels { get; } =
    [
        new("Stable", "stable"),
        new("Beta", "beta"),
        new("Demo", "demo"),
    ];

    public bool CanChooseChannel => _state.HasGameAccess;

    public List<Choice> AfterLaunchChoices { get; } =
    [
        new("Stay open", "stay"),
        new("Minimise", "minimise"),
        new("Close", "close"),
    ];
    /// <summary>
    /// Same upper bound as the clamp in OldVersionsKept.
    /// </summary>
    public decimal MostOldVersions => 10;

    public Choice Channel
    {
        // First throws if the stored channel is not one of the three listed values.
        get => Channels.First(choice => choice.Value == _state.Settings.Channel);
        set
        {
            if (value is null || value.Value == _state.Settings.Channel) return;
            _state.ChangeSettings(settings => settings with { Channel = value.Value });
            // Runs after ChangeSettings so it sees the newly stored channel.
            _state.ApplyChannel();
        }
    }

    // How many previous versions stay on disk for rolling back.
    public decimal? OldVersionsKept
    {
        get => _state.Settings.OldVersionsKept;
        set
        {
            // Null counts as 0, and the decimal is clamped before the cast, so 12.7 becomes 10 and
            // 3.9 is truncated to 3.
            var count = (int)Math.Clamp(value ?? 0, 0, 10);
            if (count == _state.Settings.OldVersionsKept) return;
            _state.ChangeSettings(settings => settings with { OldVersionsKept = count });
        }
    }

    public bool InstallUpdatesAutomatically
    {
        get => _state.Settings.InstallUpdatesAutomatically;
        set
        {
            if (value == InstallUpdatesAutomatically) return;
            _state.ChangeSettings(settings => settings with
            {
                InstallUpdatesAutomatically = value,
            });
        }
    }

    public bool KeepDownloads
    {
        get => _state.Settings.KeepDownloads;
        set
        {
            if (value == KeepDownloads) return;
            _state.ChangeSettings(settings => settings with { KeepDownloads = value });
        }
    }

    public Choice AfterLaunch
    {
        // As with Channel, a stored value outside the three choices makes First throw.
        get => AfterLaunchChoices.First(choice => choice.Value == _state.Settings.AfterLaunch);
        set
        {
            if (value is null || value.Value == _state.Settings.AfterLaunch) return;
            _state.ChangeSettings(settings => settings with { AfterLaunch = value.Value });
        }
    }

    public bool CheckLauncherUpdates
    {
        get => _state.Settings.CheckLauncherUpdates;
        set
        {
            if (value == CheckLauncherUpdates) return;
            _state.ChangeSettings(settings => settings with { CheckLauncherUpdates = value });
        }
    }
}
