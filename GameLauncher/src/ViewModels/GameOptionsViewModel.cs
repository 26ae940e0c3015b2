/*
 * Shows and edits the game's presentation and audio settings, kept as two JSON files in the saves
 * folder. Reload opens both files, rebuilds the resolution and language lists and raises every
 * property; it runs at construction and on each launcher state change while the game is not
 * running. Getters read the open files and fall back to fixed defaults when a file is missing.
 * Setters go through Write, which saves each change at once unless the game runs, a reload is
 * under way or the file failed to open.
 */
using Game.Content;
using GameLauncher.GameSettings;
using GameLauncher.Library;

namespace GameLauncher.ViewModels;

/// <summary>The game's own settings (video, audio, language), locked while the game runs.</summary>
public sealed class GameOptionsViewModel : ViewModel
{
    private const int DefaultWidth = 1920;
    private const int DefaultHeight = 1080;
    private readonly LauncherState _state;
    private GameSettingsFile? _presentation;
    private GameSettingsFile? _audio;
    private bool _reloading;

    public GameOptionsViewModel(LauncherState state)
    {
        _state = state;
        state.Changed += () =>
        {
            // While the game runs its files are its own, so only the lock follows. Any other
            // change, the game's exit included, may have changed the files, the played version or
            // its mods.
            if (state.GameRunning)
            {
                Raise(nameof(Editable));
                Raise(nameof(LockNote));
            }
            else Reload();
        };
        Reload();
    }

    public bool Editable => !_state.GameRunning && _presentation is not null;
    public string? LockNote =>
        _state.GameRunning ? "Close the game to change its settings here." : null;

    public List<Choice> WindowModes { get; } =
    [
        new("Windowed full-size", "windowed"),
        new("Borderless fullscreen", "borderless"),
        new("Fullscreen", "fullscreen"),
    ];

    /// <summary>
    /// Rebuilt on each reload so the stored size is always in the list, even when it is not one of
    /// the presets.
    /// </summary>
    public List<Choice> Resolutions { get; private set; } = [];

    public List<Choice> FrameLimits { get; } =
    [
        new("Unlimited", "0"),
        .. new[] { 30, 60, 90, 120 }.Select(rate => new Choice(rate.ToString(), rate.ToString())),
    ];

    public List<Choice> Languages { get; private set; } = [];

    public Choice? WindowMode
    {
        // A stored value the list lacks, or a missing key read as "windowed", is matched by Find,
        // which falls back to the first entry.
        get => _presentation is null ? null : Find(WindowModes,
            _presentation.Text("WindowMode", "windowed"));
        set { if (value is not null) Write(_presentation, file => file.Set("WindowMode", value.Value)); }
    }

    public Choice? Resolution
    {
        get => _presentation is null ? null : Find(Resolutions, CurrentResolution());
        set
        {
            if (value is null) return;
            // Values come from Resolutions and have the form "2560x1440", which splits into "2560"
            // and "1440".
            var parts = value.Value.Split('x');
            Write(_presentation, file => { file.Set("Width", int.Parse(parts[0])); file.Set("Height", int.Parse(parts[1])); });
        }
    }

    public bool VSync
    {
        get => _presentation?.Bool("VSync", true) ?? true;
        set => Write(_presentation, file => file.Set("VSync", value));
    }

    public Choice? FrameLimit
    {
        get => _presentation is null ? null : Find(FrameLimits,
            _presentation.Int("FrameLimit", 0).ToString());
        set { if (value is not null) Write(_presentation, file => file.Set("FrameLimit", int.Parse(value.Value))); }
    }

    public double InterfaceScale
    {
        get => _presentation?.Int("InterfaceScale", 100) ?? 100;
        // A dragged value of 112 is stored as 110: 112 / 5 = 22.4 rounds to 22, times 5. The raise
        // afterwards lets the control show what the getter now reads.
        set { Write(_presentation, file => file.Set("InterfaceScale", Step(value, 75, 150, 5))); Raise(); }
    }

    public double TextSize
    {
        get => _presentation?.Int("TextSize", 100) ?? 100;
        set { Write(_presentation, file => file.Set("TextSize", Step(value, 80, 150, 5))); Raise(); }
    }

    public Choice? Language
    {
        get => _presentation is null ? null : Find(Languages, _presentation.Text("Language", "en"));
        set { if (value is not null) Write(_presentation, file => file.Set("Language", value.Value)); }
    }

    /// <summary>
    /// With a step of 1, Step only rounds and clamps to 0–100, so 57.6 is stored as 58 and -3 as 0.
    /// </summary>
    public double Master { get => _audio?.Int("Master", 100) ?? 100; set { Write(_audio, file => file.Set("Master", Step(value, 0, 100, 1))); Raise(); } }
    public double Music { get => _audio?.Int("Music", 60) ?? 60; set { Write(_audio, file => file.Set("Music", Step(value, 0, 100, 1))); Raise(); } }
    public double Effects { get => _audio?.Int("Effects", 70) ?? 70; set { Write(_audio, file => file.Set("Effects", Step(value, 0, 100, 1))); Raise(); } }
    public double Voice { get => _audio?.Int("Voice", 80) ?? 80; set { Write(_audio, file => file.Set("Voice", Step(value, 0, 100, 1))); Raise(); } }

    private void Reload()
    {
        // The controls push back what they show while a reload is raised, so Write ignores them
        // until it is done. The two choices are cleared first, so their combo boxes keep no equal
        // item of the old list in place of the stored one.
        _reloading = true;
        _presentation = null;
        Raise(nameof(Resolution));
        Raise(nameof(Language));
        try
        {
            // If the presentation file opens but the audio file throws, the catch clears both, so
            // neither half of the page is editable.
            _presentation = GameSettingsFile.Open(Path.Combine(_state.Paths.Saves,
                "presentation-settings.json"));
            _audio = GameSettingsFile.Open(Path.Combine(_state.Paths.Saves, "audio-settings.json"));
        }
        catch (InvalidDataException error)
        {
            // A hand-edited, broken settings file is its owner's to fix.
            _presentation = _audio = null;
            _state.ShowError(error);
        }

        // Read after the files are opened, so it holds the stored size; Distinct drops it when it
        // equals a preset, and a size such as "1366x768" is added at the end. The shown text
        // becomes "1366 × 768".
        var current = CurrentResolution();
        Resolutions = [.. new[] { "1280x720", "1440x900", "1600x900", "1920x1080",
            "2560x1440", "3840x2160", current }
            .Distinct()
            .Select(size => new Choice(size.Replace("x", " × "), size))];

        Languages = ReadLanguages();
        // An empty property name tells the bindings that every property has changed.
        Raise(string.Empty);
        _reloading = false;
    }

    private List<Choice> ReadLanguages()
    {
        // English is the only choice when there is no play version, no data folder is found for
        // it, no language is read or reading fails.
        List<Choice> fallback = [new("English", "en")];
        var version = _state.PlayVersion;
        var folder = version is null ? null : GameDataFolder.Find(version);
        if (folder is null) return fallback;
        try
        {
            // Only enabled mods with a manifest take part in the language list.
            var paths = _state.EnabledMods
                .Where(mod => mod.Manifest is not null)
                .Select(mod => mod.Folder);
            // Languages come from the game data folder plus the folders of the qualifying mods.
            var found = ContentLoader.ReadLanguages(folder, paths)
                .Select(language => new Choice(language.NativeName, language.Id))
                .ToList();
            return found.Count > 0 ? found : fallback;
        }
        catch (Exception error) when (
            error is InvalidDataException or IOException)
        {
            _state.ShowError(error);
            return fallback;
        }
    }

    /// <summary>
    /// Gives "1920x1080" when no presentation file is open or it lacks Width and Height.
    /// </summary>
    private string CurrentResolution() =>
        $"{_presentation?.Int("Width", DefaultWidth) ?? DefaultWidth}" +
        $"x{_presentation?.Int("Height", DefaultHeight) ?? DefaultHeight}";

    private void Write(GameSettingsFile? file, Action<GameSettingsFile> change)
    {
        // Dropping the write here is what keeps controls from changing files the game owns or
        // overwriting values during a reload.
        if (file is null || _state.GameRunning || _reloading) return;
        change(file);
        try { file.Save(); }
        catch (IOException error) { _state.ShowError(error); }
    }

    /// <summary>
    /// Rounds to the nearest multiple of step, then clamps. Math.Round sends halves to the even
    /// number, so 112.5 / 5 = 22.5 becomes 22 and gives 110.
    /// </summary>
    private static int Step(double value, int lowest, int highest, int step) =>
        Math.Clamp((int)Math.Round(value / step) * step, lowest, highest);

    /// <summary>
    /// A value missing from the list shows as the first choice; this throws if the list is empty.
    /// </summary>
    private static Choice Find(List<Choice> choices, string value) =>
        choices.FirstOrDefault(choice => choice.Value == value) ?? choices[0];
}
