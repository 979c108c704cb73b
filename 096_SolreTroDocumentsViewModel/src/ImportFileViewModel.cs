using SolreTro.Annotations.Attributes;
using SolreTro.Documents.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SolreTro.Documents.ViewModel
{
    [In8UIClassDescription(ResourceName = "resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07", ResourceType = typeof(Strings))]

    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileViewModel : In8FileViewModel, IImportFile
    {
        private string fullFilePath;

        private bool convertToPdfFile;

        private bool ocrPdfFile;

        private int order;

        private string name;

        [In8UIPropertyLabel(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ShortName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", Description = "resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", Prompt = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UISequence(SequenceType = UISequenceType.Fixed, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [In8UIEditor("Obnonor.UIModule.FilePathPicker")]
        [In8UIEditorParameter("DialogType", "OpenFile")]
        public virtual string FullFilePath
        {
            get
            {
                return this.fullFilePath;
            }
            set
            {
                this.ChangeProperty(ref this.fullFilePath, value, "FullFilePath");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ShortName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", Description = "resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", Prompt = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        public virtual bool ConvertToPdfFile
        {
            get
            {
                return this.convertToPdfFile;
            }
            set
            {
                this.ChangeProperty(ref this.convertToPdfFile, value, "ConvertToPdfFile");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ShortName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", Description = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", Prompt = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        public virtual bool OcrPdfFile
        {
            get
            {
                return this.ocrPdfFile;
            }
            set
            {
                this.ChangeProperty(ref this.ocrPdfFile, value, "OcrPdfFile");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", Prompt = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        public virtual int Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.ChangeProperty(ref this.order, value, "Order");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.ChangeProperty(ref this.name, value, "Name");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("FileName")]
        [DependentProperty("FileExtension")]
        [DependentProperty("FileSize")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return $"{this.FileName ?? Strings.resource0CB7609B94F26CF17B2568C2D9D3572F0A35541330E7531C67D432D9643543CA}{this.FileExtension ?? string.Empty} ({FileSizeConverter.ToFriendlySize(this.FileSize) ?? Strings.resource5BF9F6FB0C9C9E97F0946D9B70DAA1E28CFF77C19D16491856355FE7A0E3C4ED})";
            }
        }

        private IIn8File parentDigitalFile;

        [Association("ChildDigitalFile", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ShortName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Description = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Prompt = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ParentDigitalFileLink")]
        public override IIn8File ParentDigitalFile
        {
            get
            {
                return this.parentDigitalFile;
            }
            set
            {
                this.ChangeProperty(ref this.parentDigitalFile, value, "ParentDigitalFile");
            }
        }

        [SourceProperty("ParentDigitalFile")]
        public override Link ParentDigitalFileLink { get; set; }

        private ICollection<IIn8File> childDigitalFiles;

        [Association("ChildDigitalFile", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ShortName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Description = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Prompt = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ChildDigitalFileLinks")]
        public override ICollection<IIn8File> ChildDigitalFiles
        {
            get
            {
                return this.childDigitalFiles;
            }
            set
            {
                this.ChangeProperty(ref this.childDigitalFiles, value, "ChildDigitalFiles");
            }
        }

        [SourceProperty("ChildDigitalFiles")]
        public override Links ChildDigitalFileLinks { get; set; }

        public static ImportFileViewModel CreateWithDefaults()
        {
            var model = new ImportFileViewModel();
            try
            {
                model.IsLoading = true;
                model.SetDefaults();
                return model;
            }
            finally
            {
                model.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ChildDigitalFiles = new ObservableCollection<IIn8File>();
        }

        public override string ToString()
        {
            return $"{this.FileName}{this.FileExtension} ({FileSizeConverter.ToFriendlySize(this.FileSize)})";
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "FileExtension":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "FileName":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "FileSize":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
    }
}
