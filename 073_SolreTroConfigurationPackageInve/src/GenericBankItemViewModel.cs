namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.Financials.ViewModel;
    using SolreTro.Forms.ViewModel;
    using SolreTro.Platform;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Project;
    using SolreTro.Project.ViewModel;

    [In8UIClassDescription(ResourceName = nameof(Strings.BankItem_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.BankItem_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.BankItems_Name), ResourceType = typeof(Strings))]
    [SearchCategory(CategoryName = "Evidence")]
    [In8UISupportsCustomIcon(true)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class GenericBankItemViewModel : BankItemViewModel, IUserCreatable, IKeyedObjectBase
    {
        public static GenericBankItemViewModel CreateWithDefaults()
        {
            var item = new GenericBankItemViewModel();

            try
            {
                item.IsLoading = true;
                item.SetDefaults();
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets any defaults on a new instance of this view model
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
