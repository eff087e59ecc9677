using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TorvaNia.Shared.ViewModels;

/// <summary>
/// Base of view models whose properties are kept in a per-instance store: Get/Set take the
/// property's name from the caller, and Set raises PropertyChanged only when the value changes.
/// </summary>
public class Bindable : INotifyPropertyChanged
{
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public event PropertyChangedEventHandler PropertyChanged;

    protected T Get<T>([CallerMemberName] string propertyName = null)
    {
        return values.TryGetValue(propertyName, out var value) ? (T)value : default;
    }

    protected bool Set<T>(T value, [CallerMemberName] string propertyName = null)
    {
        if (values.TryGetValue(propertyName, out var old) && Equals(old, value))
        {
            return false;
        }

        values[propertyName] = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
