/*
 * Drives the launcher's play bar from a shared LauncherState: the version picker, the play,
 * update, cancel and sign-in commands, and the status lines beside them. The constructor
 * subscribes Rebuild to state.Changed and calls it once, so the choice list, the texts and the
 * command states are recomputed together after each change. Rebuild moves the picker to the
 * state's play version while a flag is raised, so that sync is not written back to settings. Only
 * a pick by the user goes through the Selected setter into ChangeSettings.
 */
using GameLauncher.Library;
using GameLauncher.Releases;

namespace GameLauncher.ViewModels;

public sealed class PlayBarViewModel : ViewModel
{
    private Choice? _selected;
    /// <summary>
    /// True only while Rebuild syncs the selection, so the Selected setter can tell a programmatic
    /// change from a pick by the user.
    /// </summary>
    private bool _rebuilding;

    public PlayBarViewModel(LauncherState state, Action showSignIn)
    {
        State = state;
        PlayCommand = new Command(state.Play, state.ShowError, () => state.PlayBlocker() is null);
        SignInCommand = new Command(showSignIn, state.ShowError);
        // The command installs state.Latest, and its condition repeats the CanUpdate test from
        // Rebuild so the button and the command agree.
        UpdateCommand = new Command(() => state.InstallAsync(state.Latest!), state.ShowError, () =>
            state.Latest is { } release &&
            !state.IsInstalled(release.Version) &&
            !state.IsInstalling &&
            state.InstallBlocker(release) is null);
        CancelCommand = new Command(state.CancelInstall, state.ShowError, () => state.IsInstalling);
        state.Changed += Rebuild;
        Rebuild();
    }

    public LauncherState State { get; }
    public Command PlayCommand { get; }
    public Command UpdateCommand { get; }
    public Command CancelCommand { get; }
    public Command SignInCommand { get; }
    public List<Choice> Choices { get; private set; } = [];
    public string LatestText { get; private set; } = "";
    public string UpdateText { get; private set; } = "";
    public string ModsText { get; private set; } = "";

    public Choice? Selected
    {
        get => _selected;
        set
        {
            // Set returns false for an unchanged value, so nothing reaches settings then, during a
            // rebuild, or when the selection is cleared.
            if (!Set(ref _selected, value) || _rebuilding || value is null)
            {
                return;
            }

            // Picking the installed version everyone else uses again is the same
            // as having never picked one, not a preference worth storing.
            var newest = State.Versions.FirstOrDefault(version => !version.IsLocal);
            // Example: if the first non-local version is "1.4", picking "1.4" stores null and
            // picking "1.3" stores "1.3".
            var stored = newest is not null && newest.Version == value.Value ? null : value.Value;
            State.ChangeSettings(settings => settings with { SelectedVersion = stored });
        }
    }

    public string PlayText => State.GameRunning ? "Running" : "Play";

    public string? Blocker => State.GameRunning ? null : State.PlayBlocker();

    public bool CanUpdate { get; private set; }

    public bool ShowSignIn => State.NeedsKey && !State.HasGameAccess;

    public string? SaveNote { get; private set; }

    private void Rebuild()
    {
        _rebuilding = true;
        // The first entry that is not local counts as the newest, the same rule the Selected
        // setter uses.
        var newest = State.Versions.FirstOrDefault(version => !version.IsLocal);
        // Example label: a demo version "0.9" that is also the newest reads "0.9 · demo · newest".
        Choices = State.Versions.Select(version => new Choice(
            version.Version +
                (version.Channel == "demo" ? " · demo" : "") +
                (version == newest ? " · newest" : ""),
            version.Version)).ToList();
        Raise(nameof(Choices));
        var play = State.PlayVersion;
        // First throws if the play version is missing from Choices. nameof(Selected) makes the
        // binding re-read the picker.
        Set(ref _selected, play is null ? null : Choices.First(choice => choice.Value == play.Version), nameof(Selected));
        _rebuilding = false;

        var latest = State.Latest;
        var blocker = latest is null ? null : State.InstallBlocker(latest);
        CanUpdate = latest is not null && !State.IsInstalled(latest.Version) && !State.IsInstalling && blocker is null;
        // A demo is offered when the latest release is a demo and no non-local version exists.
        var demo = latest is { Channel: "demo" } && newest is null;
        // Checked in order: no release, so the release list state shows; already installed;
        // blocked; demo; otherwise the release date.
        LatestText = latest is null ? State.ReleaseListState
            : State.IsInstalled(latest.Version) ? "Up to date · " + latest.Version
            : blocker is not null ? "New version " + latest.Version + " · " + blocker
            : demo ? "Demo " + latest.Version + " · no sign-in needed"
            : "New version " + latest.Version + " · " + latest.Date;
        UpdateText = latest is null ? "" : demo ? "Install the demo" : "Install " + latest.Version;
        var mods = State.EnabledMods.Count;
        // Example: two enabled mods give "2 mods". A demo play version with any mods gives the
        // demo note instead.
        ModsText = play is { Channel: "demo" } && mods > 0 ? "Mods are off in the demo"
            : mods switch { 1 => "1 mod", 0 => "No mods", _ => mods + " mods" };
        // Warns only when both formats are set above zero and the played one is older, for example
        // play format 3 against newest format 4.
        SaveNote = play is { SaveFormat: > 0 } && newest is { SaveFormat: > 0 } && play.SaveFormat < newest.SaveFormat
            ? $"Saves from {newest.Version} do not open in {play.Version}."
            : null;

        // PlayText, Blocker and ShowSignIn are computed, so they are raised here to make bindings
        // read them again.
        Raise(nameof(PlayText));
        Raise(nameof(Blocker));
        Raise(nameof(LatestText));
        Raise(nameof(UpdateText));
        Raise(nameof(CanUpdate));
        Raise(nameof(ShowSignIn));
        Raise(nameof(ModsText));
        Raise(nameof(SaveNote));
        // Each command tests its condition again against the new state.
        PlayCommand.Refresh();
        UpdateCommand.Refresh();
        CancelCommand.Refresh();
    }
}
