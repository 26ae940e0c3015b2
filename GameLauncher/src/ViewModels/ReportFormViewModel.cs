/*
 * Backs the bug report and feedback form: type, title, body, and optionally the game log, system
 * facts, the newest save and up to three pictures. Refresh reads the newest log and save from disk
 * again. Prefill pins the log of a run that stopped, so a later run does not replace it before
 * sending. Send reads each attached file into base 64 or a data: address, posts the draft with the
 * activation token, then clears the form, refreshes from disk and awaits the sent delegate. The
 * send command is refreshed on every state change, so signing in or out enables or disables it.
 */
using System.Collections.ObjectModel;
using GameLauncher.Feedback;
using GameLauncher.Library;
using GameLauncher.Mods;

namespace GameLauncher.ViewModels;

/// The form bug reports and feedback are written in: the game's own log, the newest save and a few
/// screenshots go with it.
public sealed class ReportFormViewModel : ViewModel
{
    private readonly LauncherState _state;
    private readonly Func<Task> _sent;
    private bool _isBug = true;
    private string _title = "";
    private string _body = "";
    private string? _logFile;
    /// <summary>
    /// True while _logFile is the log of a stopped run from Prefill. Refresh keeps that log while
    /// it is set, and a send clears it.
    /// </summary>
    private bool _logFromCrash;
    private bool _attachLog = true;
    private bool _attachSystem = true;
    private string? _saveFile;
    /// <summary>
    /// Starts false, so a save goes only when chosen. It is reset after each send.
    /// </summary>
    private bool _attachSave;
    private bool _isSending;

    public ReportFormViewModel(LauncherState state, Func<Task> sent)
    {
        _state = state;
        _sent = sent;
        SendCommand = new Command(Send, state.ShowError, CanSend);
        // Adding or removing a picture changes whether another may be added.
        Pictures.CollectionChanged += (_, _) => Raise(nameof(CanAddPicture));
        state.Changed += SendCommand.Refresh;
        Refresh();
    }

    public ObservableCollection<PictureRowViewModel> Pictures { get; } = [];
    public Command SendCommand { get; }

    public bool IsBug
    {
        get => _isBug;
        set
        {
            if (!Set(ref _isBug, value))
            {
                return;
            }
            Raise(nameof(IsFeedback));
            Raise(nameof(BodyHint));
            Raise(nameof(SendText));
        }
    }

    public bool IsFeedback
    {
        get => !_isBug;
        set => IsBug = !value;
    }

    public string Title
    {
        get => _title;
        set
        {
            if (Set(ref _title, value))
            {
                SendCommand.Refresh();
            }
        }
    }

    public string Body
    {
        get => _body;
        set
        {
            if (Set(ref _body, value))
            {
                SendCommand.Refresh();
            }
        }
    }

    public string BodyHint => _isBug
        ? "What happened, what you expected, and the steps that make it happen again."
        : "What you like, what you would change, and why.";

    public bool HasLog => _logFile is not null;

    public bool AttachLog
    {
        // A stored true counts only while a log exists.
        get => _attachLog && HasLog;
        set => Set(ref _attachLog, value);
    }

    /// <summary>
    /// Reads the file's time and size on each get.
    /// </summary>
    public string LogText => _logFile is not null
        ? $"{(_logFromCrash ? "Log of the run that stopped" : "Game log of the last run")} · " +
          $"{File.GetLastWriteTime(_logFile):d MMM, HH:mm} · {DiskSize.Text(new FileInfo(_logFile).Length)}"
        : "No game log yet. The game writes one each time it runs.";

    public bool AttachSystem
    {
        get => _attachSystem;
        set => Set(ref _attachSystem, value);
    }

    /// <summary>
    /// The preview reads the facts with no mods and drops the Mods entry, naming the mods only in
    /// words. Send reads them again with the enabled mod ids.
    /// </summary>
    public string SystemText => string.Join(" · ",
            SystemFacts.Read([])
                .Where(fact => fact.Key != "Mods")
                .Select(fact => fact.Value)) +
        " · enabled mods";

    public bool HasSave => _saveFile is not null;

    public bool AttachSave
    {
        get => _attachSave && HasSave;
        set => Set(ref _attachSave, value);
    }

    public string SaveText => _saveFile is not null
        ? $"{Path.GetFileName(_saveFile)} · {File.GetLastWriteTime(_saveFile):d MMM, HH:mm} · " +
          $"{DiskSize.Text(new FileInfo(_saveFile).Length)}, sent packed"
        : "No save found.";

    /// <summary>
    /// The same limit of three that AddPictures enforces. Adding is blocked during a send.
    /// </summary>
    public bool CanAddPicture => Pictures.Count < 3 && !_isSending;
    public string SendText => _isSending ? "Sending…" : _isBug ? "Send bug report" : "Send feedback";

    /// Called after each send, so the choices match what is on disk now.
    public void Refresh()
    {
        // A run that stopped stays chosen until the form is sent: a newer log written a few
        // seconds later would otherwise change what the report says.
        if (!_logFromCrash)
        {
            _logFile = GameLogs.Newest(_state.Paths);
        }
        // Either path may leave a log that has since been deleted. It is then dropped along with
        // the crash pin.
        if (_logFile is not null && !File.Exists(_logFile))
        {
            _logFile = null;
            _logFromCrash = false;
        }
        _saveFile = ReportFiles.NewestSave(_state.Paths);
        Raise(nameof(HasLog));
        Raise(nameof(AttachLog));
        Raise(nameof(LogText));
        Raise(nameof(HasSave));
        Raise(nameof(AttachSave));
        Raise(nameof(SaveText));
    }

    /// Fills in the form for a run that stopped and leaves sending in the player's hands.
    public void Prefill(GameRun run)
    {
        IsBug = true;
        if (Title.Length == 0)
        {
            Title = "The game stopped with code " + run.ExitCode + " (" + run.Version + ")";
        }
        // A missing log clears the pin, so Refresh falls back to the newest log.
        _logFile = run.LogFile is { } log && File.Exists(log) ? log : null;
        _logFromCrash = _logFile is not null;
        AttachLog = true;
        Refresh();
    }

    public void AddPictures(IEnumerable<string> files)
    {
        foreach (var file in files)
        {
            // Stops at the first file past the limit, with one error, and ignores the rest.
            if (Pictures.Count >= 3)
            {
                _state.ShowError(new InvalidOperationException(
                    "A report takes 3 pictures at most."));
                return;
            }
            // A path already attached is skipped quietly.
            if (Pictures.Any(picture => picture.File == file))
            {
                continue;
            }
            var problem = ReportFiles.PictureProblem(file);
            if (problem is not null)
            {
                _state.ShowError(new InvalidOperationException(problem));
                continue;
            }
            // The row's remove callback takes it out of the collection, which raises
            // CanAddPicture.
            Pictures.Add(new PictureRowViewModel(file, row => Pictures.Remove(row), _state.ShowError));
        }
    }

    /// <summary>
    /// Needs no send in progress, an active activation, a trimmed title of at least 4 characters
    /// and a trimmed body of at least 10.
    /// </summary>
    private bool CanSend() => !_isSending && _state.Activation.IsActive &&
                              Title.Trim().Length >= 4 && Body.Trim().Length >= 10;

    private async Task Send()
    {
        var token = _state.Activation.Token
            ?? throw new InvalidOperationException("Sign in in Settings to send a report.");
        var client = _state.FeedbackClient
            ?? throw new InvalidOperationException("No feedback service is set.");
        // Files are read before SetSending(true), so a read failure throws before the form shows
        // it is sending. A pinned crash log reports the last run's version, otherwise the play
        // version.
        var draft = new ReportDraft
        {
            Kind = IsBug ? "bug" : "feedback",
            Title = Title.Trim(),
            Body = Body.Trim(),
            GameVersion = _logFromCrash ? _state.LastRun?.Version : _state.PlayVersion?.Version,
            System = AttachSystem ? SystemFacts.Read(_state.EnabledMods.Select(mod => mod.Id)) : [],
            // The site takes the files' contents: the log and the save in base 64, the pictures as
            // data: addresses.
            LogFile = AttachLog ? Convert.ToBase64String(File.ReadAllBytes(_logFile!)) : null,
            SaveFile = AttachSave ? Convert.ToBase64String(File.ReadAllBytes(_saveFile!)) : null,
            Pictures = Pictures.Select(picture => DataAddress(picture.File)).ToArray(),
        };
        SetSending(true);
        // The finally block lets the form leave the sending state even when the request fails. The
        // form keeps its contents then, because clearing comes only after success.
        try
        {
            await client.SendReportAsync(token, draft, LauncherState.LauncherVersion, CancellationToken.None);
        }
        finally
        {
            SetSending(false);
        }
        Title = "";
        Body = "";
        Pictures.Clear();
        // The pin is dropped before Refresh so that the newest log is picked again.
        _logFromCrash = false;
        AttachSave = false;
        Refresh();
        _state.ShowStatus(draft.Kind == "bug"
            ? "Bug report sent. Thank you. Follow it under My reports."
            : "Feedback sent. Thank you.");
        await _sent();
    }

    /// A picture as a data: address, its type told by its first bytes (ReportFiles let only PNG,
    /// JPEG and WebP in).
    private static string DataAddress(string file)
    {
        var bytes = File.ReadAllBytes(file);
        // 0x89 begins the PNG signature and 0xFF the JPEG one. Anything else is taken as WebP.
        var type = bytes[0] switch { 0x89 => "image/png", 0xFF => "image/jpeg", _ => "image/webp" };
        return $"data:{type};base64,{Convert.ToBase64String(bytes)}";
    }

    /// <summary>
    /// Toggles sending, updates the button text and picture adding, and refreshes the command so a
    /// second send is blocked while one runs.
    /// </summary>
    private void SetSending(bool sending)
    {
        _isSending = sending;
        Raise(nameof(SendText));
        Raise(nameof(CanAddPicture));
        SendCommand.Refresh();
    }
}
