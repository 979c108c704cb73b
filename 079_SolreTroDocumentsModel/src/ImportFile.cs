namespace SolreTro.Documents.Model
{
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Documents.Model.Properties;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    [In8UIClassDescription(ResourceName = "resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resourceAC684565C2B14138E810A13ADAAD5C47B8FCFE81D7A11738202D806CAC32ACB3", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource5BD603F9B9611146B8FBF72BA5E3D307F00BF41828283C373DF5E38894255A07", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFile : In8File, IImportFile, IKeyedObjectBase, IIn8File
    {
       #region Initialisation / Destruction

        /// <summary>
        /// Constructs the default ImportFile.
        /// </summary>
        public static ImportFile CreateWithDefaults()
        {
            var result = new ImportFile
            {
            };
            result.SetDefaults();

            return result;
        }

        /// <summary>
        /// Set the defaults
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            ChildDigitalFiles = new System.Collections.ObjectModel.Collection<IIn8File>();
        }

        #endregion

        #region Operations

        /// <summary>
        ///  Full Path of the file on disk
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ResourceType = typeof(Strings))]
        [Display(Name = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", ShortName = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", Description = "resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8", Prompt = "resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public string FullFilePath { get; set; }

        #endregion

        #region Operations

        /// <summary>
        /// Convert to PDF
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ResourceType = typeof(Strings))]
        [Display(Name = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", ShortName = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", Description = "resource5ABE3FF1DF6D00EEAD535A5A26531D9499DE29F715FD37D5B42D93C643739B85", Prompt = "resource3DA67B0803FE55FD9EC89B149735E8DA98658ACFE0F534A22ABE904C2CF312C1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public bool ConvertToPdfFile { get; set; }

        #endregion

        #region Operations

        /// <summary>
        /// Perform OCR on the Pdf and add the text to the Pdf
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ResourceType = typeof(Strings))]
        [Display(Name = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", ShortName = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", Description = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", Prompt = "resource9EAB5AE13C339E52062AE7DDDCF94152720262E99BBF41ED2704A7C1299FDB7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public bool OcrPdfFile { get; set; }

        #endregion

        #region Operations

        /// <summary>
        /// Display order for file containers
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resourceC70BFA1E366C01B55D18A6A632185DE1A7A9AD23469DC174598527DEB229270A", Prompt = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public int Order { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Name
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
        [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resource3FC030044D7706F435017C2FF5F0E36FBDFC3DBDF0F570AC975977F60D59A755", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public string Name { get; set; }

        #endregion

        #region Associations

        /// <summary>
        /// Parent Digital File for the Container
        /// </summary>
        [Association("ChildDigitalFile", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Strings))]
        [Display(Name = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ShortName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Description = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Prompt = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]

        public override IIn8File ParentDigitalFile { get; set; }

        /// <summary>
        /// DirectionType of ChildDigitalFiles
        /// </summary>
        [Association("ChildDigitalFile")]
        [In8UIPropertyLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Strings))]
        [Display(Name = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ShortName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Description = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Prompt = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public override System.Collections.Generic.ICollection<IIn8File> ChildDigitalFiles { get; set; }

        #endregion

    }
}
