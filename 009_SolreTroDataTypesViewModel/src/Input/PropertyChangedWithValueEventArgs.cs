using System.ComponentModel;

namespace SolreTro.DataTypes.ViewModel.Input;

/// <summary>
/// Provides event data for an INotifyPropertyChanged PropertyChanged event that contains a value.
/// </summary>
public class PropertyChangedWithValueEventArgs : PropertyChangedEventArgs
{
    /// <summary>
    /// Builds event data with a null Value.
    /// </summary>
    public PropertyChangedWithValueEventArgs(string propertyName)
        : this(propertyName, null)
    {
    }

    /// <summary>
    /// The value is stored as given. It is not copied.
    /// </summary>
    public PropertyChangedWithValueEventArgs(string propertyName, object? value)
        : base(propertyName)
    {
        this.Value = value;
    }

    /// <summary>
    /// Gets the value.
    /// </summary>
    public object? Value { get; private set; }
}
