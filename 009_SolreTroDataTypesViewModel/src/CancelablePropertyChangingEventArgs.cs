using System.ComponentModel;

namespace SolreTro.DataTypes.ViewModel;

/// <summary>
/// Event arguments for properties changing that add the abiliy to cancel the change.
/// Used to allow descendents of the ViewModelBase to be Handled, eg validation issues.
/// To do this, set <c>Handled == true</c> in any event handler for the SubscribeValidate event
/// of the ViewModelBase class.
/// </summary>
public class CancelablePropertyChangingEventArgs : PropertyChangingEventArgs
{
    /// <summary>
    /// Primary constructor.
    /// </summary>
    /// <param name="propertyName">The name of the property to be updated.</param>
    public CancelablePropertyChangingEventArgs(string propertyName) : base(propertyName)
    {
    }

    /// <summary>
    /// Sets or retrieves a flag to determine if the event has been handled e.g. a validation result.
    /// </summary>
    public bool Handled { get; set; }
}
