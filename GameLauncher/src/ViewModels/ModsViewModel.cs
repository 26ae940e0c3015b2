using System.Collections.Generic;
using GameLauncher.Library;
using GameLauncher.Mods;

namespace GameLauncher.ViewModels;

/// One installed add-on, with its place in the load order.
public sealed class ModRowViewModel : ViewModel
{
    private readonly LauncherState _state;
    private bool _confirmRemove;

    public ModRowViewModel(LauncherState state, InstalledMod mod, int? position, string? problem)
    {
        _state = state;
        Mod = mod;
        Position = position;
        Problem = problem;

        OpenCommand = new Command(
            () => OpenFolder(mod.Folder), state.ShowError);
        // Removing is turned off while the game runs, since the game may be using the folder.
        RemoveCommand = new Command(Remove, state.ShowError, () => !state.GameRunning);
    }

    /// The installed add-on.
    public InstalledMod Mod { get; }

    /// Opens its folder.
    public Command OpenCommand { get; }

    /// Removes it, when no game is running. A second press confirms.
    public Command RemoveCommand { get; }

    /// Its identifier.
    public string Id => Mod.Id;

    /// The add-on's name on disk.
    public string FolderName => Path.GetFileName(Mod.Folder);

    /// Its place in the load order, or null when it is off.
    public int? Position { get; }

    /// Its place in the load order, in words.
    public string PositionText => Position?.ToString() ?? "–";

    /// Why it will not be used, when something about it was wrong.
    public string? Problem { get; }

    /// Whether something about it was wrong.
    public bool HasProblem => Problem is not null;

    /// What the line under its name says about it.
    public string Details =>
        Mod.Manifest is { } manifest ?
        $"Load order {manifest.LoadOrder} · " +
        $"{manifest.Files.Length} file{(manifest.Files.Length == 1 ? "" : "s")} · " +
        $"{DiskSize.Text(Mod.SizeBytes)}" +
        (manifest.Requires.Any(id => id != "velnovel.base") ?
            " · needs " +
            string.Join(", ", manifest.Requires.Where(id => id != "velnovel.base")) :
            "") :
        DiskSize.Text(Mod.SizeBytes);

    /// When true, the game uses it.
    public bool IsEnabled
    {
        // A mod counts as on only while its id is in the saved list; the list order is not the
        // load order.
        get => Array.IndexOf(_state.Settings.EnabledMods, Mod.Id) >= 0;
        set
        {
            // Returning early keeps the id from being added twice or from writing settings that
            // did not change.
            if (value == IsEnabled)
                return;

            _state.ChangeSettings(settings => settings with
            {
                EnabledMods = value ?
                    [.. settings.EnabledMods, Mod.Id] :
                    [.. settings.EnabledMods.Where(id => id != Mod.Id)]
            });
        }
    }

    /// A second press deletes it.
    public string RemoveText => _confirmRemove ? "Confirm remove" : "Remove";

    private void Remove()
    {
        // The first press only arms the button; nothing is deleted until the second press on this
        // same row.
        if (!_confirmRemove)
        {
            _confirmRemove = true;
            Raise(nameof(RemoveText));
            return;
        }

        // The folder is deleted first; if that throws, the settings and the list stay as they
        // were.
        Directory.Delete(Mod.Folder, recursive: true);

        // An id left in the settings would point at a mod that is no longer there.
        if (IsEnabled)
            IsEnabled = false;

        // The reload makes the state raise Changed, which rebuilds every row, so this row and its
        // armed confirm go away.
        _state.ReloadMods();
        _state.ShowStatus($"Removed the mod {Mod.Id}.");
    }

    /// Opens a path in the system's file manager.
    public static void OpenFolder(string folder)
    {
        // The folder is created first so the file manager always has something to open.
        Directory.CreateDirectory(folder);
        System.Diagnostics.Process.Start(
                new System.Diagnostics.ProcessStartInfo
                {
                    FileName = folder,
                    UseShellExecute = true
                })
            ?.Dispose();
    }
}

/// The Mods tab: what is installed, and what is in use.
public sealed class ModsViewModel : ViewModel
{
    private readonly LauncherState _state;

    public ModsViewModel(LauncherState state)
    {
        _state = state;
        OpenFolderCommand = new Command(
            () => ModRowViewModel.OpenFolder(state.Paths.Mods),
            state.ShowError);
        RefreshCommand = new Command(state.ReloadMods, state.ShowError);
        // Every state change builds all rows again, which also clears any half-confirmed removal.
        state.Changed += Rebuild;
        Rebuild();
    }

    /// Opens the folder the mods go in.
    public Command OpenFolderCommand { get; }

    /// Looks at the folder again.
    public Command RefreshCommand { get; }

    /// Each installed add-on.
    public List<ModRowViewModel> Rows { get; private set; } = new();

    /// When there are none.
    public bool IsEmpty => Rows.Count == 0;

    /// A count of what is there.
    public string Summary { get; private set; } = "";

    /// Installs an add-on from a folder one holds. It is off until it is
    /// switched on.
    public void AddFolder(string folder)
    {
        string name = ModLibrary.AddFolder(folder, _state.Paths.Mods);
        _state.ReloadMods();
        _state.ShowStatus(
            $"Added the mod in {Path.GetFileName(name)}. Turn it on to play with it.");
    }

    /// Installs an add-on that comes as a zip file. It is off until it is
    /// switched on.
    public void AddZip(string zip)
    {
        string name = ModLibrary.AddZip(zip, _state.Paths.Mods);
        _state.ReloadMods();
        _state.ShowStatus(
            $"Added the mod in {Path.GetFileName(name)}. Turn it on to play with it.");
    }

    private void Rebuild()
    {
        // Load order first, with the position each one has on the list.
        var enabled = _state.EnabledMods;
        // The enabled list is sorted in place, so it has to be a copy the state does not keep
        // using.
        enabled.Sort(ModLibrary.LoadOrder);
        var rows = new List<ModRowViewModel>();
        for (int i = 0; i < enabled.Count; i++)
        {
            // Positions count from 1; problems are checked against the other enabled mods, such as
            // a requirement that is not turned on.
            rows.Add(new ModRowViewModel(
                _state,
                enabled[i],
                i + 1,
                ModLibrary.Problem(enabled[i], enabled)));
        }

        // Then the ones that are installed but left out of use.
        foreach (var mod in _state.Mods.Where(mod => !enabled.Contains(mod)))
            rows.Add(new ModRowViewModel(_state, mod, null, mod.Error));

        Rows = rows;
        int broken = rows.Count(row => row.HasProblem);
        // For example 2 enabled mods of 5 installed, with one broken, gives "2 of 5 on · 1 cannot
        // load".
        string count = enabled.Count + " of " + _state.Mods.Count + " on";
        string cannot = broken == 0 ? "" : " · " + broken + " cannot load";
        Summary = count + cannot;
        Raise(nameof(Rows));
        Raise(nameof(IsEmpty));
        Raise(nameof(Summary));
    }
}
