namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.Project;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

    
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName="Court Activity")]
    [In8UIClassDescriptionAttribute(ResourceName="resource923256BDD9E9ACD05CB1885F656F7030A1355DBC2D986EB5E1A4C7C2F3F30FED", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resource923256BDD9E9ACD05CB1885F656F7030A1355DBC2D986EB5E1A4C7C2F3F30FED", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource39E55B310877C1D952A95856BC9BBFEAF11C57912DAC34B4830095B81B139C7C", ResourceType=typeof(Strings))]
    [MetadataListSettingsAttribute(CanAdd=false, CanUpdate=false, CanDelete=false)]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class TrialObjectionRulingViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        
        
        #region PROPERTY FIELDS
        #endregion PROPERTY FIELDS
        #region FACTORY METHODS
        public static SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialObjectionRulingViewModel CreateWithDefaults()
        {
            SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialObjectionRulingViewModel result = new SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialObjectionRulingViewModel();
            result.IsLoading = true;
            try
            {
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
        }
        #endregion FACTORY METHODS
    }
}
