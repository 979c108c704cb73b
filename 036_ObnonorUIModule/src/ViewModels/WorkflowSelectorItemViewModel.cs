/*
 * A bindable workflow entry that pairs the text shown to the user with a programmatic id. Both
 * setters go through the base class's ChangeProperty, and the class is marked Serializable, so its
 * two fields are included when it is serialized.
 */
using SolreTro.Annotations.Attributes;
using System;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Represents a single visible workflow entry.
    /// </summary>
    [Serializable]
    public class WorkflowSelectorItemViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        private string displayName;
        private string programmaticId;

        public string DisplayName
        {
            get => displayName;
            set => ChangeProperty(ref displayName,
                                  value);
        }

        public string ProgrammaticId
        {
            get => programmaticId;
            set => ChangeProperty(ref programmaticId,
                                  value);
        }
    }
}
