using System.Collections.Generic;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Reports.ViewModel {
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.BB7S_Export_Description), ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Properties.Strings.BB7S_Export_SingularName), ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Properties.Strings.BB7S_Export_PluralName), ResourceType = typeof(Properties.Strings))]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ExportViewModel: ViewModelBase, IExport, IKeyedObjectBase {

        #region Ctor and Initialization

        public static ExportViewModel CreateWithDefaults() {
            var result = new ExportViewModel();
            try {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            } finally {
                result.IsLoading = false;
            }
        }
        public override void SetDefaults() {
        #region Pre-programmed default actions

            base.SetDefaults();
            PageDetails = new System.Collections.ObjectModel.ObservableCollection<IPageDetail>();

        #endregion
        }
        #endregion Ctor and Initialization
        #region Basic properties

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Export_Order_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Export_Order_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Export_Order_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Export_Order_Watermark), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Export_Order_Name), ShortName = nameof(Properties.Strings.BB7S_Export_Order_ShortName), Description = nameof(Properties.Strings.BB7S_Export_Order_Description), Prompt = nameof(Properties.Strings.BB7S_Export_Order_Watermark), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        virtual public int Order {
            get => order;
            set => this.ChangeProperty(ref order, value);
        }
        int order;
        #endregion basic properties
        #region ViewModel-only Detail text properties
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ShortName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Description = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Prompt = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Asis)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription => string.Empty;

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ShortName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Description = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Prompt = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Asis)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription => string.Empty;
        #endregion ViewModel-only Detail text properties
        #region Association properties
        [Association(nameof(ExportBlob), null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ShortName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Description = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Prompt = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(ExportBlobLink))]
        virtual public IExportBlob ExportBlob {
            get => exportBlob;
            set => this.ChangeProperty(ref exportBlob, value);
        }
        IExportBlob exportBlob;
        [SourceProperty(nameof(ExportBlob))]
        virtual public SolreTro.DataTypes.Link ExportBlobLink { get; set; }

        [Association("PageDetail", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ShortName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Description = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Prompt = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(PageDetailLinks))]
        virtual public System.Collections.Generic.ICollection<IPageDetail> PageDetails {
            get => pageDetails;
            set => this.ChangeProperty(ref pageDetails, value);
        }
        System.Collections.Generic.ICollection<IPageDetail> pageDetails;
        [SourceProperty(nameof(PageDetails))]
        virtual public SolreTro.DataTypes.Links PageDetailLinks { get; set; }

        [Association("Export", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), ShortName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Description = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), Prompt = nameof(Properties.Strings.BB7S_Object_Model_Properties_Description), GroupName = nameof(Properties.Strings.BB7S_Object_Model_Properties_Name), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(ReportGenerationLink))]
        virtual public IReportGeneration ReportGeneration {
            get => reportGeneration;
            set => this.ChangeProperty(ref reportGeneration, value);
        }
        IReportGeneration reportGeneration;
        [SourceProperty(nameof(ReportGeneration))]
        virtual public SolreTro.DataTypes.Link ReportGenerationLink { get; set; }
        #endregion association properties
    }
}
