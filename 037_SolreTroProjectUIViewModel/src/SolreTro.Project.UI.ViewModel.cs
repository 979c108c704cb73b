namespace SolreTro.Project.UI.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Platform.Workflow;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Project.UI.ViewModel.Properties;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    [In8UIClassDescription(
        ResourceType = typeof(Strings),
        ResourceName = "resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE")]
    [In8UISingularName(
        ResourceType = typeof(Strings),
        ResourceName = "resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE")]
    [In8UIPluralName(
        ResourceType = typeof(Strings),
        ResourceName = "resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CanvasPaneViewModel : WorkspaceDockablePaneBaseViewModel
    {
        private double zoomAmount;
        private double viewportX;
        private double viewportY;
        private ICollection<CanvasItemBaseViewModel> items;

        #region Public Type-Based Constructors

        public static CanvasPaneViewModel CreateWithDefaults()
        {
            var result = new CanvasPaneViewModel();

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

        #endregion

        #region Public Properties

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
        [Display(
            Name = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98",
            ShortName = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98",
            Description = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98",
            Prompt = "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        public virtual double ZoomAmount
        {
            get
            {
                return this.zoomAmount;
            }

            set
            {
                ChangeProperty(ref this.zoomAmount, value);
            }
        }

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
        [Display(
            Name = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496",
            ShortName = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496",
            Description = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496",
            Prompt = "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        public virtual double ViewportX
        {
            get
            {
                return this.viewportX;
            }

            set
            {
                ChangeProperty(ref this.viewportX, value);
            }
        }

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
        [Display(
            Name = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156",
            ShortName = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156",
            Description = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156",
            Prompt = "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        public virtual double ViewportY
        {
            get
            {
                return this.viewportY;
            }

            set
            {
                ChangeProperty(ref this.viewportY, value);
            }
        }

        [AssociationAttribute(
            "Item",
            null,
            null)]
        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
        [Display(
            Name = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733",
            ShortName = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733",
            Description = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733",
            Prompt = "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ItemLinks))]
        public virtual ICollection<CanvasItemBaseViewModel> Items
        {
            get
            {
                return this.items;
            }

            set
            {
                ChangeProperty(ref this.items, value);
            }
        }

        [SourceProperty(nameof(Items))]
        public virtual Links ItemLinks
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        public override void SetDefaults()
        {
            base.SetDefaults();

            this.Items = new System.Collections.ObjectModel.ObservableCollection<CanvasItemBaseViewModel>();
        }
        #endregion
    }

    [In8UIClassDescription(
        ResourceType = typeof(Strings),
        ResourceName = "resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8")]
    [In8UISingularName(
        ResourceType = typeof(Strings),
        ResourceName = "resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8")]
    [In8UIPluralName(
        ResourceType = typeof(Strings),
        ResourceName = "resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChooserPaneViewModel : DockablePaneBaseViewModel
    {
        private IWorkflowParameters addNewWorkflowParameters;
        private string contentCategoryName;
        private string contentQueryName;

        #region Public Type-Based Constructors

        public static ChooserPaneViewModel CreateWithDefaults()
        {
            var result = new ChooserPaneViewModel();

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

        #endregion

        #region Public Properties

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
        [Display(
            Name = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC",
            ShortName = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC",
            Description = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC",
            Prompt = "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(AddNewWorkflowParametersLink))]
        public virtual IWorkflowParameters AddNewWorkflowParameters
        {
            get
            {
                return this.addNewWorkflowParameters;
            }

            set
            {
                ChangeProperty(ref this.addNewWorkflowParameters, value);
            }
        }

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
        [Display(
            Name = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75",
            ShortName = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75",
            Description = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75",
            Prompt = "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(
            CasingType = StringCasingType.Any)]
        public virtual string ContentCategoryName
        {
            get
            {
                return this.contentCategoryName;
            }

            set
            {
                ChangeProperty(ref this.contentCategoryName, value);
            }
        }

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
        [Display(
            Name = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650",
            ShortName = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650",
            Description = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650",
            Prompt = "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(
            CasingType = StringCasingType.Any)]
        public virtual string ContentQueryName
        {
            get
            {
                return this.contentQueryName;
            }

            set
            {
                ChangeProperty(ref this.contentQueryName, value);
            }
        }

        public virtual Link AddNewWorkflowParametersLink
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        public override void SetDefaults()
        {
            base.SetDefaults();
        }
        #endregion
    }

    [In8UIClassDescription(
        ResourceType = typeof(Strings),
        ResourceName = "resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498")]
    [In8UISingularName(
        ResourceType = typeof(Strings),
        ResourceName = "resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498")]
    [In8UIPluralName(
        ResourceType = typeof(Strings),
        ResourceName = "resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ContentPaneBaseViewModel : UIElementBaseViewModel
    {
        private DockablePaneBaseViewModel contentPane;

        #region Public Type-Based Constructors

        public static ContentPaneBaseViewModel CreateWithDefaults()
        {
            var result = new ContentPaneBaseViewModel();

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

        #endregion

        #region Public Properties

        [In8UIPropertyLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
        [In8UIColumnLabel(
            ResourceType = typeof(Strings),
            ResourceName = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
        [In8UIPropertyDescription(
            ResourceType = typeof(Strings),
            ResourceName = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
        [In8UIPropertyWatermark(
            ResourceType = typeof(Strings),
            ResourceName = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
        [Display(
            Name = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8",
            ShortName = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8",
            Description = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8",
            Prompt = "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ContentPaneLink))]
        public virtual DockablePaneBaseViewModel ContentPane
        {
            get
            {
                return this.contentPane;
            }

            set
            {
                ChangeProperty(ref this.contentPane, value);
            }
        }

        public virtual Link ContentPaneLink
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        public override void SetDefaults()
        {
            base.SetDefaults();
        }
        #endregion
    }
}
