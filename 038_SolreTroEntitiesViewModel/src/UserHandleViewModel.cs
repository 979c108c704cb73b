namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Project;

    /// <summary>
    /// A handle (user name) on a service or site; the handle is its description.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserHandleViewModel : EntityViewModel, IUserHandle
    {
        [DependentProperty("Description")]
        public override string DisplayDescription => this.Description;

        public static UserHandleViewModel CreateWithDefaults()
        {
            UserHandleViewModel result = new UserHandleViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
