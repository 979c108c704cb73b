using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using SolreTro.DataTypes.Annotations;

namespace SolreTro.Documents.ViewModel
{
    [In8UIClassDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportViewModel :
        ViewModelBase,
        IDocumentExport,
        IKeyedObjectBase
    {

        #region Public Properties

        private string description;
        [In8UIPropertyLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Prompt = nameof(Documents.ViewModel.Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), GroupName = nameof(Documents.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Lower)]
        public virtual string Description
        {
            get
            {
                return description;
            }
            set
            {
                ChangeProperty<string>(ref description, value, "Description");
            }
        }

        private IItemKeyContainer documentManager;
        [In8UIPropertyLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ShortName = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), Description = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), Prompt = nameof(Documents.ViewModel.Properties.Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), GroupName = nameof(Documents.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(DocumentManagerLink))]
        public virtual IItemKeyContainer DocumentManager
        {
            get
            {
                return documentManager;
            }
            set
            {
                ChangeProperty<IItemKeyContainer>(ref documentManager, value, "DocumentManager");
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt = nameof(Documents.ViewModel.Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName = nameof(Documents.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return Description;
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ShortName = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Description = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt = nameof(Documents.ViewModel.Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName = nameof(Documents.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }


        public virtual Link DocumentManagerLink { get; set; }

        private ICollection<IDocumentExportTo> documentExportTos;
        [SolreTro.Annotations.Attributes.Association("DocumentExportTo", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ShortName = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Description = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Prompt = nameof(Documents.ViewModel.Properties.Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), GroupName = nameof(Documents.ViewModel.Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Documents.ViewModel.Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.One, RelationshipTypeObject2 = RelationshipType.Many, RelationshipTypesLocked = false)]
        [In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(DocumentExportToLinks))]
        public virtual ICollection<IDocumentExportTo> DocumentExportTos
        {
            get
            {
                return documentExportTos;
            }
            set
            {
                ChangeProperty<ICollection<IDocumentExportTo>>(ref documentExportTos, value, "DocumentExportTos");
            }
        }


        [SourceProperty(nameof(DocumentExportTos))]
        public virtual Links DocumentExportToLinks { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// A utility function for creating instances of this class where initial values have been assigned.
        /// Use these values until changing them.
        /// </summary>
        public static DocumentExportViewModel CreateWithDefaults()
        {
            DocumentExportViewModel newObj = new DocumentExportViewModel();
            try
            {
                newObj.IsLoading = true;

                newObj.SetDefaults();
                return newObj;
            }
            finally
            {
                newObj.IsLoading = false;
            }
        }

        /// <summary>
        /// Assign values for anything that has a default.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.DocumentExportTos = new ObservableCollection<IDocumentExportTo>();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A centralized location to recompute properties based on child class rules.
        /// Ex. FullName -> FirstName + LastName
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                base.RaisePropertyChanged("DisplayDescription");
            }
        }

        #endregion

    }
}
