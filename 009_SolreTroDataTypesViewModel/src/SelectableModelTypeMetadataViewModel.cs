namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents a view model for a selectable moedl type.
    /// </summary>
    public class SelectableModelTypeMetadataViewModel : ViewModelBase
    {
        /// <summary>
        /// Selection state kept beside the metadata, so the metadata type itself stays unchanged.
        /// </summary>
        private ModelTypeMetadata targetModelTypeMetadata;
        private bool isSelected;

        /// <summary>
        /// Gets and sets the selected model type.
        /// </summary>
        public ModelTypeMetadata TargetModelTypeMetadata
        {
            get { return targetModelTypeMetadata; }
            set { ChangeProperty(ref targetModelTypeMetadata, value, nameof(TargetModelTypeMetadata)); }
        }

        /// <summary>
        /// Gets and sets whether or not the model is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            // ChangeProperty raises the change notice that the selection binding relies on.
            set { ChangeProperty(ref isSelected, value, nameof(IsSelected)); }
        }
    }
}
