namespace SolreTro.DataTypes.ViewModel.Input;

/// <summary>
/// Provides arguments for events that watch ViewModel changes (such as whether the ViewModel is dirty).
/// </summary>
public class ViewModelBaseModifiedEventArgs : EventArgs
{
    /// <summary>
    /// Gets or sets the ViewModelBase that was modified.
    /// </summary>
    public ViewModelBase? ViewModelBase { get; set; }
}
