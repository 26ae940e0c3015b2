using GameLauncher.Accounts;
using GameLauncher.ViewModels;

namespace GameLauncher.ViewModels;

/// <summary>
/// The product key or itch.io sign-in box, shown while the launcher still needs a key.
/// </summary>
public sealed class ActivationViewModel : ViewModel
{
    private readonly LauncherState _state;
    private string _key = "";
    private bool _pasting;
    private string _pastedCode = "";

    public ActivationViewModel(LauncherState state)
    {
        _state = state;
        // The key is trimmed only for the check, so a key of spaces alone never enables the
        // command, while the untrimmed text is what gets passed on.
        ActivateCommand = new Command(Activate, state.ShowError, () => _key.Trim().Length > 0);
        DeactivateCommand = new Command(state.DeactivateAsync, state.ShowError, () => state.Activation.IsActive);
        // Sign-in returns false when the browser could not hand the result back, and that is what
        // opens the paste box; a true result closes it again.
        SignInCommand = new Command(async () => { Pasting = !await state.SignInWithItchAsync(); }, state.ShowError);
        PasteCommand = new Command(Paste, state.ShowError, () => _pastedCode.Trim().Length > 0);
        // These properties read straight from the shared state, so every state change has to
        // re-announce them and re-check whether deactivation is allowed.
        state.Changed += () =>
        {
            Raise(nameof(IsActive));
            Raise(nameof(IsInactive));
            Raise(nameof(Summary));
            DeactivateCommand.Refresh();
        };
    }

    public Command ActivateCommand { get; }
    public Command DeactivateCommand { get; }

    /// <summary>Starts signing in with itch.io, which finishes after the browser comes back.</summary>
    public Command SignInCommand { get; }

    /// <summary>Finishes an itch.io sign-in by code, where the browser cannot reach the launcher.</summary>
    public Command PasteCommand { get; }

    /// <summary>
    /// True while the launcher is waiting for the code the itch.io page showed, so that box
    /// only appears on a machine whose browser could not reach the launcher.
    /// </summary>
    public bool Pasting { get => _pasting; private set => Set(ref _pasting, value); }

    public string PastedCode
    {
        get => _pastedCode;
        set { if (Set(ref _pastedCode, value)) PasteCommand.Refresh(); }
    }

    /// <summary>Shown only while a key is still needed.</summary>
    public bool Visible => _state.NeedsKey;

    /// <summary>True once a key is in place.</summary>
    public bool IsActive => _state.NeedsKey && _state.Activation.IsActive;

    /// <summary>
    /// Both this and IsActive are false once no key is needed, so neither the signed-in line nor
    /// the key box shows then.
    /// </summary>
    public bool IsInactive => _state.NeedsKey && !_state.Activation.IsActive;

    public string Key { get => _key; set { if (Set(ref _key, value)) ActivateCommand.Refresh(); } }

    public string Summary
    {
        get
        {
            var activation = _state.Activation;
            if (!activation.IsActive) return "";
            // Activations that allow "beta" mention the beta versions too; any other source than
            // "itch" is shown as a product key with its hint.
            var channel = activation.Allows("beta") ? "game and beta versions" : "game";
            return activation.Source == "itch"
                ? $"Signed in with itch.io · includes the {channel}"
                : $"Product key …{activation.Hint} · includes the {channel}";
        }
    }

    /// <summary>Finishes an itch.io sign-in from the code the browser page showed.</summary>
    private async Task Paste()
    {
        await _state.ActivateItchCodeAsync(_pastedCode);
        // Cleared only after activation succeeds; if it throws, the code stays in the box for
        // another try and the box stays open.
        PastedCode = "";
        Pasting = false;
    }

    private async Task Activate()
    {
        await _state.ActivateAsync(_key);
        // As with the pasted code, the key is kept when activation fails so the player can correct
        // it.
        Key = "";
    }
}
