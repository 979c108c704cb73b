/*
 * Holds the project list passed in at construction and the project picked from it, with the pick
 * raising change notification through ChangeProperty.
 */
using System;
using System.Collections.ObjectModel;

using SolreTro.Platform.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.Reflection;

namespace Obnonor.UIModule.ViewModels
{
    [Serializable]
    public class FindProjectViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Left out of serialization, so a deserialized instance starts with no selection.
        /// </summary>
        [NonSerialized]
        private SolreTro.Platform.ViewModel.ProjectViewModel selectedItem = null;

        #region Constructors

        public FindProjectViewModel(ObservableCollection<ProjectViewModel> projectViewModels)
        {
            this.ProjectViewModels = projectViewModels;
        }

        #endregion Constructors

		#region Public Properties

		public ObservableCollection<ProjectViewModel> ProjectViewModels { get; private set; }
		
		[In8UIRequiredAttribute]
		public ProjectViewModel SelectedItem
		{
			get
			{
			    return this.selectedItem;
			}
		
			set
			{
				this.ChangeProperty(ref this.selectedItem, value);
			}
		}

        #endregion Public Properties
    }
}
