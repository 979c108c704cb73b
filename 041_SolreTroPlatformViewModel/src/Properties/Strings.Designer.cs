namespace SolreTro.Platform.ViewModel.Properties
{

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Strings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.Equals(null, resourceMan))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Platform.ViewModel.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Type.
        /// </summary>
        public static string ImportFileTypeViewModelClassDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelClassDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The detail description of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string ImportFileTypeViewModelDetailDescriptionPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDetailDescriptionPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The display description of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string ImportFileTypeViewModelDisplayDescriptionPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelDisplayDescriptionPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file reader of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Reader.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Reader.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Reader.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Reader.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Reader.
        /// </summary>
        public static string ImportFileTypeViewModelFileReaderPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileReaderPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file types of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string ImportFileTypeViewModelFileTypesPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelFileTypesPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Type.
        /// </summary>
        public static string ImportFileTypeViewModelGroupName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelGroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The import file containers of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string ImportFileTypeViewModelImportFileContainersPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelImportFileContainersPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Types.
        /// </summary>
        public static string ImportFileTypeViewModelPluralName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelPluralName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The projects of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string ImportFileTypeViewModelProjectsPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelProjectsPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import File Type.
        /// </summary>
        public static string ImportFileTypeViewModelSingularName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelSingularName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The type description of the import file type.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type Description.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type Description.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type Description.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type Description.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type Description.
        /// </summary>
        public static string ImportFileTypeViewModelTypeDescriptionPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("ImportFileTypeViewModelTypeDescriptionPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metadata Item.
        /// </summary>
        public static string MetadataItemViewModelClassDescription
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelClassDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The description of the metadata item.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemViewModelDescriptionPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelDescriptionPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metadata Item.
        /// </summary>
        public static string MetadataItemViewModelGroupName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelGroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metadata Items.
        /// </summary>
        public static string MetadataItemViewModelPluralName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelPluralName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The programmatic id of the metadata item.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyDescription
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyLabel
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyPrompt
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyShortName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmatic Id.
        /// </summary>
        public static string MetadataItemViewModelProgrammaticIdPropertyWatermark
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelProgrammaticIdPropertyWatermark", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metadata Item.
        /// </summary>
        public static string MetadataItemViewModelSingularName
        {
            get
            {
                return ResourceManager.GetString("MetadataItemViewModelSingularName", resourceCulture);
            }
        }

        public static string resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4
        {
            get
            {
                return ResourceManager.GetString("resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", resourceCulture);
            }
        }

        public static string resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837
        {
            get
            {
                return ResourceManager.GetString("resource04682772011275886849BC38117B3670E07A11D3B48AB8327974229611700837", resourceCulture);
            }
        }

        public static string resource04E2A9728AF7584043C5D58AE29E7CD811883E8DAB15FC6287675270669A3ADA
        {
            get
            {
                return ResourceManager.GetString("resource04E2A9728AF7584043C5D58AE29E7CD811883E8DAB15FC6287675270669A3ADA", resourceCulture);
            }
        }

        public static string resource05ADA6B494AFF7D63BCEDAB1439D8A291CB5053CFBABEFABD2F0B54927581298
        {
            get
            {
                return ResourceManager.GetString("resource05ADA6B494AFF7D63BCEDAB1439D8A291CB5053CFBABEFABD2F0B54927581298", resourceCulture);
            }
        }

        public static string resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7
        {
            get
            {
                return ResourceManager.GetString("resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7", resourceCulture);
            }
        }

        public static string resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7
        {
            get
            {
                return ResourceManager.GetString("resource07E6A64B8BCABCAA58FAAA4A40B14303EC6F248D4C2D9B1B7160505231C54FC7", resourceCulture);
            }
        }

        public static string resource080F125FE600BC320D0E5CDBF677C3C28DB28BE99A59D5A5413FB7C99E123928
        {
            get
            {
                return ResourceManager.GetString("resource080F125FE600BC320D0E5CDBF677C3C28DB28BE99A59D5A5413FB7C99E123928", resourceCulture);
            }
        }

        public static string resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156
        {
            get
            {
                return ResourceManager.GetString("resource0860A40AAF51C3E2BA804296924C631216F195BB93C908AFAB16F83F1D37D156", resourceCulture);
            }
        }

        public static string resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D
        {
            get
            {
                return ResourceManager.GetString("resource0ADD977B6BBB9E971C9518257063FB97BB5E8777CBB70DCE4BAA01BA4D36EC7D", resourceCulture);
            }
        }

        public static string resource1725416944B4C0A107431F73FE54CB175B15BE9FC95123D45C815B5EE5A9C517
        {
            get
            {
                return ResourceManager.GetString("resource1725416944B4C0A107431F73FE54CB175B15BE9FC95123D45C815B5EE5A9C517", resourceCulture);
            }
        }

        public static string resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF
        {
            get
            {
                return ResourceManager.GetString("resource1E1254D5443410AF4080E43070038B42191E12EB6479AB0E7878EA0D9A6F4BEF", resourceCulture);
            }
        }

        public static string resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55
        {
            get
            {
                return ResourceManager.GetString("resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55", resourceCulture);
            }
        }

        public static string resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D
        {
            get
            {
                return ResourceManager.GetString("resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", resourceCulture);
            }
        }

        public static string resource2B065C7C9CE466E5EBCAD757987D5D660EE4C9EA708BC62C43444B53334738BA
        {
            get
            {
                return ResourceManager.GetString("resource2B065C7C9CE466E5EBCAD757987D5D660EE4C9EA708BC62C43444B53334738BA", resourceCulture);
            }
        }

        public static string resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49
        {
            get
            {
                return ResourceManager.GetString("resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49", resourceCulture);
            }
        }

        public static string resource2E2D5C5649B718B542FAE80E72768B9CFCFEA9BCFA51ECC25BF6F3CE532EB5B3
        {
            get
            {
                return ResourceManager.GetString("resource2E2D5C5649B718B542FAE80E72768B9CFCFEA9BCFA51ECC25BF6F3CE532EB5B3", resourceCulture);
            }
        }

        public static string resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4
        {
            get
            {
                return ResourceManager.GetString("resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4", resourceCulture);
            }
        }

        public static string resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4
        {
            get
            {
                return ResourceManager.GetString("resource3661A578FA5AEC55C28BDCC0C029C6CEB364480D634312998FC829D2B50257C4", resourceCulture);
            }
        }

        public static string resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F
        {
            get
            {
                return ResourceManager.GetString("resource36C31220D2022E772DB928FCE97ECEB80D134E96A22DA2F1FDB8316358D65E6F", resourceCulture);
            }
        }

        public static string resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867
        {
            get
            {
                return ResourceManager.GetString("resource37157DE1F268CACD21A1BF5C49CAF1BA39EE74A7C9C78CD915B50AF0ABEFC867", resourceCulture);
            }
        }

        public static string resource3A4CDE755A01595126938034D004E93362524453B227743DA9F6E5A6410BA0E5
        {
            get
            {
                return ResourceManager.GetString("resource3A4CDE755A01595126938034D004E93362524453B227743DA9F6E5A6410BA0E5", resourceCulture);
            }
        }

        public static string resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A
        {
            get
            {
                return ResourceManager.GetString("resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", resourceCulture);
            }
        }

        public static string resource3AD927762D281DCE8CDB9C99D860607F5E7E6967B50321102B1A31C96BD70425
        {
            get
            {
                return ResourceManager.GetString("resource3AD927762D281DCE8CDB9C99D860607F5E7E6967B50321102B1A31C96BD70425", resourceCulture);
            }
        }

        public static string resource3BCE46A00DA1F4EA51AF5671F7CCD4CE884D5AC189729A89E484ABE10D7DDB62
        {
            get
            {
                return ResourceManager.GetString("resource3BCE46A00DA1F4EA51AF5671F7CCD4CE884D5AC189729A89E484ABE10D7DDB62", resourceCulture);
            }
        }

        public static string resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9
        {
            get
            {
                return ResourceManager.GetString("resource3E380C9D1443760AA96C314CDAA709CA5D858C054FED4EAA8F835BDEF0D6BDA9", resourceCulture);
            }
        }

        public static string resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D
        {
            get
            {
                return ResourceManager.GetString("resource3ECE58D68EF83296ACD8BEAE3E7649FF57D058051229272796B20AFD3C195A2D", resourceCulture);
            }
        }

        public static string resource3FBE5ED156F149939D9396E729AF009070CCC54984B5BD8E088D86A72F8AC879
        {
            get
            {
                return ResourceManager.GetString("resource3FBE5ED156F149939D9396E729AF009070CCC54984B5BD8E088D86A72F8AC879", resourceCulture);
            }
        }

        public static string resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3
        {
            get
            {
                return ResourceManager.GetString("resource45059E80E0886C23EFB5999F5D4C747CF87AD19F32E0D8993B8527A7C73262E3", resourceCulture);
            }
        }

        public static string resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD
        {
            get
            {
                return ResourceManager.GetString("resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD", resourceCulture);
            }
        }

        public static string resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270
        {
            get
            {
                return ResourceManager.GetString("resource4970FAA587D28004F4BE1E66ABBD3F1E816C2FA9525A583E0101E58E0424B270", resourceCulture);
            }
        }

        public static string resource4D575CA19C5AFCEC4F0D0B9AC8F1149C07D0178525EC270A3456C350053FDE14
        {
            get
            {
                return ResourceManager.GetString("resource4D575CA19C5AFCEC4F0D0B9AC8F1149C07D0178525EC270A3456C350053FDE14", resourceCulture);
            }
        }

        public static string resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236
        {
            get
            {
                return ResourceManager.GetString("resource4DAE6EAF11FE3A1E3A7CBEC5AF39C117FC83B33123EC5166D9EE6EF359B53236", resourceCulture);
            }
        }

        public static string resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52
        {
            get
            {
                return ResourceManager.GetString("resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52", resourceCulture);
            }
        }

        public static string resource4FD171774943836B6D07A7B45F02552F76EF0D1FB546167A93F98699D500C271
        {
            get
            {
                return ResourceManager.GetString("resource4FD171774943836B6D07A7B45F02552F76EF0D1FB546167A93F98699D500C271", resourceCulture);
            }
        }

        public static string resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205
        {
            get
            {
                return ResourceManager.GetString("resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205", resourceCulture);
            }
        }

        public static string resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D
        {
            get
            {
                return ResourceManager.GetString("resource55C03CD2897C16EB27C962316981A05B2D0B00CCA07D2CD2EC786A8432098D8D", resourceCulture);
            }
        }

        public static string resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684
        {
            get
            {
                return ResourceManager.GetString("resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684", resourceCulture);
            }
        }

        public static string resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B
        {
            get
            {
                return ResourceManager.GetString("resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B", resourceCulture);
            }
        }

        public static string resource5DFBFC1DDB10B823916D103B1DCDD45538B807642A56686B34E281A96BA8340C
        {
            get
            {
                return ResourceManager.GetString("resource5DFBFC1DDB10B823916D103B1DCDD45538B807642A56686B34E281A96BA8340C", resourceCulture);
            }
        }

        public static string resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C
        {
            get
            {
                return ResourceManager.GetString("resource5EF8C0E0FC2F4BC58C0493C15E2CE097E2C14C81E6E5557E42814A9C76C7BF2C", resourceCulture);
            }
        }

        public static string resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589
        {
            get
            {
                return ResourceManager.GetString("resource5F9D0B0FBD6D23638DAD9E9D9E8B2459E1CEAF5CD0B779E0E8BCB151DBD05589", resourceCulture);
            }
        }

        public static string resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67
        {
            get
            {
                return ResourceManager.GetString("resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67", resourceCulture);
            }
        }

        public static string resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F
        {
            get
            {
                return ResourceManager.GetString("resource64DB67033D8918F460E60B4D1117413F7F63EE503BE397505F1749FB83CC7B0F", resourceCulture);
            }
        }

        public static string resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC
        {
            get
            {
                return ResourceManager.GetString("resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC", resourceCulture);
            }
        }

        public static string resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A
        {
            get
            {
                return ResourceManager.GetString("resource69326A834B647BC82263A4E9E49D304A65082571FAD0A7BF033E2F00230D033A", resourceCulture);
            }
        }

        public static string resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578
        {
            get
            {
                return ResourceManager.GetString("resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578", resourceCulture);
            }
        }

        public static string resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926
        {
            get
            {
                return ResourceManager.GetString("resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", resourceCulture);
            }
        }

        public static string resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD
        {
            get
            {
                return ResourceManager.GetString("resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD", resourceCulture);
            }
        }

        public static string resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D
        {
            get
            {
                return ResourceManager.GetString("resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", resourceCulture);
            }
        }

        public static string resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577
        {
            get
            {
                return ResourceManager.GetString("resource71458C539BBC01F8668B87E10DF9B1D4B389A9048719D72B7DF7F17246460577", resourceCulture);
            }
        }

        public static string resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C
        {
            get
            {
                return ResourceManager.GetString("resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C", resourceCulture);
            }
        }

        public static string resource78DEF1DFA50D80EF060A51400EC653090669FA689CCF7E8E459464F1270636FE
        {
            get
            {
                return ResourceManager.GetString("resource78DEF1DFA50D80EF060A51400EC653090669FA689CCF7E8E459464F1270636FE", resourceCulture);
            }
        }

        public static string resource7E65F4F8B7EE0C81641FD113F5B958C5450EED5545EFFF5ECE310BBB2938660F
        {
            get
            {
                return ResourceManager.GetString("resource7E65F4F8B7EE0C81641FD113F5B958C5450EED5545EFFF5ECE310BBB2938660F", resourceCulture);
            }
        }

        public static string resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4
        {
            get
            {
                return ResourceManager.GetString("resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4", resourceCulture);
            }
        }

        public static string resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594
        {
            get
            {
                return ResourceManager.GetString("resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594", resourceCulture);
            }
        }

        public static string resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA
        {
            get
            {
                return ResourceManager.GetString("resource8D1F7E465E967560376F488A3B66A58A30B2D71BAC92A055E8647E54277866AA", resourceCulture);
            }
        }

        public static string resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E
        {
            get
            {
                return ResourceManager.GetString("resource8E37953D23DACA5FF01B8282C33F4E0A2152F1D1885F94C06418617E3EE1D24E", resourceCulture);
            }
        }

        public static string resource920E413C7D411B61EF3E8C63B1CB6AD058D5F95F8B481DBAFE60248387D8C355
        {
            get
            {
                return ResourceManager.GetString("resource920E413C7D411B61EF3E8C63B1CB6AD058D5F95F8B481DBAFE60248387D8C355", resourceCulture);
            }
        }

        public static string resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D
        {
            get
            {
                return ResourceManager.GetString("resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D", resourceCulture);
            }
        }

        public static string resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD
        {
            get
            {
                return ResourceManager.GetString("resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD", resourceCulture);
            }
        }

        public static string resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED
        {
            get
            {
                return ResourceManager.GetString("resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED", resourceCulture);
            }
        }

        public static string resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B
        {
            get
            {
                return ResourceManager.GetString("resource985959785319747668373CC6DEE294B11DB782B03CDD90A2851FBDC0637C6B7B", resourceCulture);
            }
        }

        public static string resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8
        {
            get
            {
                return ResourceManager.GetString("resource99D4703A7BE50C148098D26A89F646441BDAF756CFD867802DD3A8BABA8850F8", resourceCulture);
            }
        }

        public static string resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE
        {
            get
            {
                return ResourceManager.GetString("resource9C933D7C77230847B62F33CD94FAAD603B616B14B9B8F21D383BBF67B2F5FEDE", resourceCulture);
            }
        }

        public static string resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045
        {
            get
            {
                return ResourceManager.GetString("resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", resourceCulture);
            }
        }

        public static string resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E
        {
            get
            {
                return ResourceManager.GetString("resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", resourceCulture);
            }
        }

        public static string resourceA50CA651BF01FB8F0D0688343EC5CFEEE6F2DFC829CB69DA1248638C6E592C2E
        {
            get
            {
                return ResourceManager.GetString("resourceA50CA651BF01FB8F0D0688343EC5CFEEE6F2DFC829CB69DA1248638C6E592C2E", resourceCulture);
            }
        }

        public static string resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F
        {
            get
            {
                return ResourceManager.GetString("resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F", resourceCulture);
            }
        }

        public static string resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760
        {
            get
            {
                return ResourceManager.GetString("resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760", resourceCulture);
            }
        }

        public static string resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE
        {
            get
            {
                return ResourceManager.GetString("resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE", resourceCulture);
            }
        }

        public static string resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10
        {
            get
            {
                return ResourceManager.GetString("resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10", resourceCulture);
            }
        }

        public static string resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA
        {
            get
            {
                return ResourceManager.GetString("resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA", resourceCulture);
            }
        }

        public static string resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE
        {
            get
            {
                return ResourceManager.GetString("resourceAE6F425CB7E46E546DC923BD4801697F9C342CF05F8A029608D3A6E526A7CAAE", resourceCulture);
            }
        }

        public static string resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30
        {
            get
            {
                return ResourceManager.GetString("resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", resourceCulture);
            }
        }

        public static string resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA
        {
            get
            {
                return ResourceManager.GetString("resourceB1708A55D865A9B0163B32F3B5F2F0F696B876C807642A345B0E59BCAAD5CBEA", resourceCulture);
            }
        }

        public static string resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E
        {
            get
            {
                return ResourceManager.GetString("resourceB3B85CC2A1794525B31B1D7EE8ED2F6058CB6EBDF438F6F053554C792817773E", resourceCulture);
            }
        }

        public static string resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4
        {
            get
            {
                return ResourceManager.GetString("resourceB48747BB54D197DAC6F40EBA07BB31AACFA54D5284D0A8950987AE6A485AD4C4", resourceCulture);
            }
        }

        public static string resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656
        {
            get
            {
                return ResourceManager.GetString("resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656", resourceCulture);
            }
        }

        public static string resourceC13B0E0858D5B81B13C6C53C6085F21CB467E1D7F969E42F88D4A5055CE01915
        {
            get
            {
                return ResourceManager.GetString("resourceC13B0E0858D5B81B13C6C53C6085F21CB467E1D7F969E42F88D4A5055CE01915", resourceCulture);
            }
        }

        public static string resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34
        {
            get
            {
                return ResourceManager.GetString("resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34", resourceCulture);
            }
        }

        public static string resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224
        {
            get
            {
                return ResourceManager.GetString("resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224", resourceCulture);
            }
        }

        public static string resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070
        {
            get
            {
                return ResourceManager.GetString("resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070", resourceCulture);
            }
        }

        public static string resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644
        {
            get
            {
                return ResourceManager.GetString("resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644", resourceCulture);
            }
        }

        public static string resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF
        {
            get
            {
                return ResourceManager.GetString("resourceD21219A59A46196FE334103A7493A320FCCF3DD176F372DE68976F999F7852DF", resourceCulture);
            }
        }

        public static string resourceD57765B0C2221802EECEEAFA4A82875F570C72AADD2F3535D08F32DE79385209
        {
            get
            {
                return ResourceManager.GetString("resourceD57765B0C2221802EECEEAFA4A82875F570C72AADD2F3535D08F32DE79385209", resourceCulture);
            }
        }

        public static string resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC
        {
            get
            {
                return ResourceManager.GetString("resourceD874E98A8C7AE680016E07CEA047E21157F791ABA6EEA3A79600DD7064B055BC", resourceCulture);
            }
        }

        public static string resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50
        {
            get
            {
                return ResourceManager.GetString("resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", resourceCulture);
            }
        }

        public static string resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396
        {
            get
            {
                return ResourceManager.GetString("resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", resourceCulture);
            }
        }

        public static string resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803
        {
            get
            {
                return ResourceManager.GetString("resourceDFA1CD49C34665F782B467F81C0535F7EED4B97D500643912EC185A29B8DF803", resourceCulture);
            }
        }

        public static string resourceE2073645CB0DBBDDB2464DACC4ED2A03923B8E4A4B680245C36C69763766FB40
        {
            get
            {
                return ResourceManager.GetString("resourceE2073645CB0DBBDDB2464DACC4ED2A03923B8E4A4B680245C36C69763766FB40", resourceCulture);
            }
        }

        public static string resourceE3D1B1D95CB1DEED219E4AC70D111BE70E3DEB645959918CF4B54A6F98ACBBAF
        {
            get
            {
                return ResourceManager.GetString("resourceE3D1B1D95CB1DEED219E4AC70D111BE70E3DEB645959918CF4B54A6F98ACBBAF", resourceCulture);
            }
        }

        public static string resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550
        {
            get
            {
                return ResourceManager.GetString("resourceE599D8DC342F2736013AB5B067E538CBEEAD21D5AFED9AAC39A157686D843550", resourceCulture);
            }
        }

        public static string resourceE5ECCE4E8C772724FE577F3AC539FD82CABD346A3BF3394201711E28D1390AE6
        {
            get
            {
                return ResourceManager.GetString("resourceE5ECCE4E8C772724FE577F3AC539FD82CABD346A3BF3394201711E28D1390AE6", resourceCulture);
            }
        }

        public static string resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA
        {
            get
            {
                return ResourceManager.GetString("resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", resourceCulture);
            }
        }

        public static string resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751
        {
            get
            {
                return ResourceManager.GetString("resourceE80F70313CDAFBEB40573F71A3A50E878BD48A2E5F4B7788A7779E979F65A751", resourceCulture);
            }
        }

        public static string resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963
        {
            get
            {
                return ResourceManager.GetString("resourceEC30797B9D503EBCF33460DAFE57713432F20B89177B97F3AAB9148EF7DB4963", resourceCulture);
            }
        }

        public static string resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40
        {
            get
            {
                return ResourceManager.GetString("resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", resourceCulture);
            }
        }

        public static string resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F
        {
            get
            {
                return ResourceManager.GetString("resourceEE824FF3FE849FDC58DEF82599054926D4CC5D86D3A3F22785DAF2697B3BF45F", resourceCulture);
            }
        }

        public static string resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28
        {
            get
            {
                return ResourceManager.GetString("resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28", resourceCulture);
            }
        }

        public static string resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245
        {
            get
            {
                return ResourceManager.GetString("resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", resourceCulture);
            }
        }

        public static string resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB
        {
            get
            {
                return ResourceManager.GetString("resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB", resourceCulture);
            }
        }

        public static string resourceF9152581AB4587AFDC446AC4C3CA81DB6824348810C39A17EF5828E7D91BC54B
        {
            get
            {
                return ResourceManager.GetString("resourceF9152581AB4587AFDC446AC4C3CA81DB6824348810C39A17EF5828E7D91BC54B", resourceCulture);
            }
        }

        public static string resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1
        {
            get
            {
                return ResourceManager.GetString("resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", resourceCulture);
            }
        }

        public static string resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8
        {
            get
            {
                return ResourceManager.GetString("resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", resourceCulture);
            }
        }

        public static string resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED
        {
            get
            {
                return ResourceManager.GetString("resourceFC621E5824B310ECD055DD58A82F5336B4379EB0E92D084E47475E4DCE2487ED", resourceCulture);
            }
        }

        public static string resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433
        {
            get
            {
                return ResourceManager.GetString("resourceFC8E29106278ABDD72513754F06467536BB2FDFBEF8A4CF1ABF382600435A433", resourceCulture);
            }
        }

        public static string resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2
        {
            get
            {
                return ResourceManager.GetString("resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", resourceCulture);
            }
        }
    }
}
