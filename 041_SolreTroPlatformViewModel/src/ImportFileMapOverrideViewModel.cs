using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Platform.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileMapOverrideViewModel :
        ViewModelBase,
        IImportFileMapOverride,
        IKeyedObjectBase
    {
        #region Properties

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("EnglishInputColumnName")]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription { get { return this.EnglishInputColumnName; } }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("ObjectType")]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription { get { return this.ObjectType; } }

        private string englishInputColumnName;
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751")]
        [Display(Name = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", ShortName = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", Description = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", Prompt = "resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string EnglishInputColumnName
        {
            get { return this.englishInputColumnName; }
            set { ChangeProperty(ref this.englishInputColumnName, value); }
        } 

        private string objectType;
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F")]
        [Display(Name = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", ShortName = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", Description = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", Prompt = "resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string ObjectType
        {
            get { return this.objectType; }
            set { ChangeProperty(ref this.objectType, value); }
        } 

        private string propertyName;
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7")]
        [Display(Name = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", ShortName = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", Description = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", Prompt = "resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string PropertyName
        {
            get { return this.propertyName; }
            set { ChangeProperty(ref this.propertyName, value); }
        } 

        private System.Collections.Generic.ICollection<IImportFileContainer> importFileContainers;
        [Association("ImportFileContainer", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760")]
        [Display(Name = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", ShortName = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Description = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", Prompt = "resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("ImportFileContainerLinks")]
        public virtual System.Collections.Generic.ICollection<IImportFileContainer> ImportFileContainers
        {
            get { return this.importFileContainers; }
            set { ChangeProperty(ref this.importFileContainers, value); }
        }

        [SourceProperty("ImportFileContainers")]
        public virtual Links ImportFileContainerLinks { get; set; }

        #endregion

        #region Creation
        public static ImportFileMapOverrideViewModel CreateWithDefaults()
        {
            ImportFileMapOverrideViewModel importFileMapOverride = new ImportFileMapOverrideViewModel();
            try
            {
                importFileMapOverride.IsLoading = true;
                importFileMapOverride.SetDefaults();
                return importFileMapOverride;
            }
            finally
            {
                importFileMapOverride.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ImportFileContainers = new System.Collections.ObjectModel.ObservableCollection<IImportFileContainer>();
        }
        #endregion 
        #region ToString
        public override string ToString()
        {
            return this.DisplayDescription;
        }
        #endregion 
        #region Property change support
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "EnglishInputColumnName":
                    RaisePropertyChanged("DetailDescription");
                    return;
                case "ObjectType":
                    RaisePropertyChanged("DisplayDescription");
                    return;
            }
        }
        #endregion 
    }
}
