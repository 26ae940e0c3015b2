/*
 * Runs the game, installed with content, through LauncherState, and reads and writes its settings
 * through GameOptionsViewModel, using Install, Mod and State from the other part of the class. The
 * play test enables a mod the game cannot load, starts the game, and waits on GameExited before
 * checking the recorded run. The settings test checks that values in the saves folder are read,
 * and that setting a property writes the file at once.
 */
using Avalonia.Headless.XUnit;
using GameLauncher.GameSettings;
using GameLauncher.ViewModels;

namespace GameLauncher.Tests;

/// <summary>The jobs that run the stand-in game or read its content.</summary>
public sealed partial class LibraryJobTests
{
    /// <summary>
    /// AvaloniaFact runs the test on the headless UI thread, where the launcher's posted callbacks
    /// can run.
    /// </summary>
    [AvaloniaFact]
    public async Task PlayStartsTheGameAndRecordsAFailedExit()
    {
        Install("1.0", content: true);
        // Valid JSON whose content the game cannot load: the launcher lets it start, the game stops with 1.
        Mod("bad", """{"schemaVersion": 1, "id": "test.bad", "loadOrder": 10, "requires": [], "files": ["bad.json"]}""", "bad.json");
        var state = State();
        state.ChangeSettings(settings => settings with { EnabledMods = ["test.bad"] });
        var options = new GameOptionsViewModel(state);
        var exited = new TaskCompletionSource();
        // Subscribed before Play, so an early exit is not missed.
        state.GameExited += exited.SetResult;

        state.Play();
        Assert.True(state.GameRunning);
        // Options are locked while the game runs and unlocked again after it exits.
        Assert.False(options.Editable);
        // WaitAsync throws TimeoutException if the game has not exited within a minute.
        await exited.Task.WaitAsync(TimeSpan.FromMinutes(1));

        Assert.Equal(1, state.LastRun!.ExitCode);
        Assert.True(state.LastRun.Failed);
        Assert.Equal("The game stopped with code 1.", state.Status);
        // The run's log names the file the game failed on.
        Assert.Contains("bad.json", File.ReadAllText(state.LastRun.LogFile!));
        Assert.True(options.Editable);
    }

    [Fact]
    public void TheGameSettingsAreReadAndSaved()
    {
        Install("1.0", content: true);
        Directory.CreateDirectory(_paths.Saves);
        var presentation = Path.Combine(_paths.Saves, "presentation-settings.json");
        File.WriteAllText(presentation, """{"Width": 1680, "Height": 1050, "Language": "en", "Gamma": 1.2}""");
        var options = new GameOptionsViewModel(State());

        // The resolution is shown as width x height, built from the two stored numbers.
        Assert.Equal("1680x1050", options.Resolution!.Value);
        Assert.Equal("en", options.Language!.Value);
        // The list comes from the played version's data folder; without it only English is offered.
        Assert.Contains(options.Languages, language => language.Value == "fr");
        // Each setter writes at once; the file is read back below with no save call.
        options.VSync = false;
        options.Master = 42;

        Assert.False(GameSettingsFile.Open(presentation).Bool("VSync", true));
        Assert.Equal(1680, GameSettingsFile.Open(presentation).Int("Width", 0));
        // A key the options do not show is kept.
        Assert.Contains("\"Gamma\": 1.2", File.ReadAllText(presentation));
        // Audio values go to their own file.
        Assert.Equal(42, GameSettingsFile.Open(Path.Combine(_paths.Saves, "audio-settings.json")).Int("Master", 0));
    }
}
