/*
 * Gives view models change notification: Set stores a value and raises PropertyChanged under the
 * calling member's name, while Raise also lets code notify for derived properties by name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GameLauncher.ViewModels;

// Base for the launcher's view models: property change notification.
public abstract class ViewModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected bool Set<T>(ref T field, T value, [CallerMemberName] string? name = null)
    {
        // An equal value returns false and raises nothing, so reassigning the current value
        // notifies no bindings.
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }
        field = value;
        Raise(name);
        return true;
    }

    protected void Raise([CallerMemberName] string? name = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
