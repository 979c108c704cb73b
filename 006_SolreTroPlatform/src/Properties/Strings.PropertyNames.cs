namespace SolreTro.Platform.Properties {
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Other Information.
        /// </summary>
        public static string GroupOtherInformation {
            get {
                return ResourceManager.GetString("GroupOtherInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Containers.
        /// </summary>
        public static string PropertyNameForIImportFileType_ImportFileContainers {
            get {
                return ResourceManager.GetString("PropertyNameForIImportFileType_ImportFileContainers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string PropertyNameForIImportFileType_Projects {
            get {
                return ResourceManager.GetString("PropertyNameForIImportFileType_Projects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platform.
        /// </summary>
        public static string PropertyNameForINode_Platform {
            get {
                return ResourceManager.GetString("PropertyNameForINode_Platform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enterprises.
        /// </summary>
        public static string PropertyNameForIPlatform_Enterprises {
            get {
                return ResourceManager.GetString("PropertyNameForIPlatform_Enterprises", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodes.
        /// </summary>
        public static string PropertyNameForIPlatform_Nodes {
            get {
                return ResourceManager.GetString("PropertyNameForIPlatform_Nodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Types.
        /// </summary>
        public static string PropertyNameForIProject_ImportFileTypes {
            get {
                return ResourceManager.GetString("PropertyNameForIProject_ImportFileTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spelling Suggestions.
        /// </summary>
        public static string PropertyNameForISpellcheckerProject_SpellingSuggestions {
            get {
                return ResourceManager.GetString("PropertyNameForISpellcheckerProject_SpellingSuggestions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enterprise.
        /// </summary>
        public static string PropertyNameForIUser_Enterprise {
            get {
                return ResourceManager.GetString("PropertyNameForIUser_Enterprise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workflows.
        /// </summary>
        public static string PropertyNameForIWorkflowState_Workflows {
            get {
                return ResourceManager.GetString("PropertyNameForIWorkflowState_Workflows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to States.
        /// </summary>
        public static string PropertyNameForIWorkflow_States {
            get {
                return ResourceManager.GetString("PropertyNameForIWorkflow_States", resourceCulture);
            }
        }
    }
}
