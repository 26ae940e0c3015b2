using GameLauncher.Library;
using GameLauncher.Releases;

namespace GameLauncher.ViewModels;

// The Versions tab: what the channels offer, what is installed, and the local
// builds added here. Refresh reloads the release list.
public sealed class VersionsViewModel : ViewModel
{
    private readonly LauncherState _state;

    public List<VersionRowViewModel> Rows { get; private set; } = [];

    public VersionsViewModel(LauncherState state)
    {
        _state = state;
        RefreshCommand = new Command(
            () => state.LoadReleasesAsync(CancellationToken.None), state.ShowError,
            () => state.ReleaseClient is not null);
        state.Changed += Rebuild;
        Rebuild();
    }

    public Command RefreshCommand { get; }

    public string ListState => _state.ReleaseListState;
    public bool HasListState => ListState.Length > 0;

    // A build folder the file picker handed over; once added it stays in the list.
    // Refuses a build with no program rather than adding a row that cannot play.
    public void AddLocalBuild(string folder)
    {
        // Checked before the duplicate test, so a folder already listed but no longer holding the
        // program still throws.
        if (VersionLibrary.FindLocalExecutable(folder) is null)
        {
            throw new InvalidDataException(
                $"'{folder}' has no Game.App program. Select the folder with Game.App or Game.App.dll.");
        }
        // Exact, case-sensitive string match: the same folder spelled another way is added again.
        if (Array.IndexOf(_state.Settings.LocalBuilds, folder) >= 0)
        {
            return;                       // already in the list
        }

        _state.ChangeSettings(settings =>
        {
            LauncherSettings next = settings with { };
            next.LocalBuilds = [.. settings.LocalBuilds, folder];
            return next;
        });
        // The settings change alone does not list the build; the versions must be reloaded to pick
        // it up.
        _state.ReloadVersions();
        _state.ShowStatus($"Added the local build in {folder}.");
    }

    private void Rebuild()
    {
        var rows = new List<VersionRowViewModel>();

        List<InstalledVersion> installedReleases =
            _state.Versions.Where(version => !version.IsLocal).ToList();

        // What the channels offer, then what is installed beyond it, newest first by
        // release order.
        List<string> names = _state.Offered.Select(release => release.Version)
            .Concat(installedReleases.Select(version => version.Version)).Distinct().ToList();
        // Arguments swapped so the sort runs descending, e.g. 1.2 before 1.10 reversed gives 1.10
        // first if VersionOrder ranks it higher.
        names.Sort((a, b) => VersionOrder.Compare(b, a));
        foreach (string name in names)
        {
            rows.Add(new VersionRowViewModel(
                _state, name,
                _state.Offered.FirstOrDefault(release => release.Version == name),
                installedReleases.FirstOrDefault(version => version.Version == name)));
        }

        // Local builds, which nothing offers.
        foreach (InstalledVersion local in _state.Versions.Where(version => version.IsLocal))
        {
            // Added after the sorted list, so local builds always sit at the bottom in library
            // order.
            rows.Add(new VersionRowViewModel(_state, local.Version, null, local));
        }

        // Replaced as a new list and announced, since List raises no change events of its own.
        Rows = rows;
        Raise(nameof(Rows));
        Raise(nameof(ListState));
        Raise(nameof(HasListState));
        // The release client may have appeared or gone, so the command re-checks whether it can
        // run.
        RefreshCommand.Refresh();
    }
}
