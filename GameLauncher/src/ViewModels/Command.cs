using System.Windows.Input;

namespace GameLauncher.ViewModels;

/// <summary>
/// A command that runs asynchronous work, stays disabled while it runs and reports failures.
/// A cancellation is expected rather than reported.
/// </summary>
public sealed class Command : ICommand
{
    private readonly Func<Task> _run;
    private readonly Action<Exception> _failed;
    private readonly Func<bool> _can;
    private bool _running;

    public Command(Func<Task> run, Action<Exception> failed, Func<bool>? can = null)
    {
        _run = run;
        _failed = failed;
        _can = can ?? (() => true);
    }

    /// <summary>A command with nothing to await.</summary>
    public Command(Action run, Action<Exception> failed, Func<bool>? can = null)
        : this(() => { run(); return Task.CompletedTask; }, failed, can) { }

    public event EventHandler? CanExecuteChanged;

    /// <summary>
    /// Disabled while running, so a second click during the await does nothing until the first run
    /// ends.
    /// </summary>
    public bool CanExecute(object? parameter) => !_running && _can();

    /// <summary>
    /// async void because ICommand returns nothing; every exception is caught here, since an
    /// escaping one could not be awaited by anyone.
    /// </summary>
    public async void Execute(object? parameter)
    {
        // Checked again here because a caller such as a state handler can call Execute directly
        // without asking first.
        if (!CanExecute(parameter)) return;

        _running = true;
        Refresh();
        try
        {
            await _run();
        }
        catch (OperationCanceledException)
        {
            // Deliberate, not a failure.
        }
        catch (Exception error)
        {
            _failed(error);
        }
        finally
        {
            // Runs on success, cancellation and failure alike, so the command never stays
            // disabled.
            _running = false;
            Refresh();
        }
    }

    public void Refresh() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
