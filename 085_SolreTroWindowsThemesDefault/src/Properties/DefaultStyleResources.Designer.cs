namespace SolreTro.Windows.Themes.Default.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DefaultStyleResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DefaultStyleResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Windows.Themes.Default.Properties.DefaultStyleResources", typeof(DefaultStyleResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AddTimeText {
            get {
                return ResourceManager.GetString("AddTimeText", resourceCulture);
            }
        }
        
        public static string ClearSelectionButtonText {
            get {
                return ResourceManager.GetString("ClearSelectionButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Customize Column item menu tooltip.
        /// </summary>
        public static string ColumnChooserTooltip {
            get {
                return ResourceManager.GetString("ColumnChooserTooltip", resourceCulture);
            }
        }
   
        /// <summary>
        ///   Insert Link.
        /// </summary>
        public static string CreateLinkText {
            get {
                return ResourceManager.GetString("CreateLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Create small letters below the text baseline.
        /// </summary>
        public static string CreateSmallLettersBelowTheTextBaselineText {
            get {
                return ResourceManager.GetString("CreateSmallLettersBelowTheTextBaselineText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Create small text above the line of text.
        /// </summary>
        public static string CreateSmallTextAboveTheLineOfTextText {
            get {
                return ResourceManager.GetString("CreateSmallTextAboveTheLineOfTextText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Customize.
        /// </summary>
        public static string CustomizeEditorButtonText {
            get {
                return ResourceManager.GetString("CustomizeEditorButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Previous.
        /// </summary>
        public static string DefaultBackwardText {
            get {
                return ResourceManager.GetString("DefaultBackwardText", resourceCulture);
            }
        }
      
        /// <summary>
        ///   Cancel.
        /// </summary>
        public static string DefaultCancelText {
            get {
                return ResourceManager.GetString("DefaultCancelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Create.
        /// </summary>
        public static string DefaultCreateText {
            get {
                return ResourceManager.GetString("DefaultCreateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Next.
        /// </summary>
        public static string DefaultForwardText {
            get {
                return ResourceManager.GetString("DefaultForwardText", resourceCulture);
            }
        }
   
        /// <summary>
        ///   OK.
        /// </summary>
        public static string DefaultOkText {
            get {
                return ResourceManager.GetString("DefaultOkText", resourceCulture);
            }
        }

        /// <summary>
        ///   Remove Column item menu tooltip.
        /// </summary>
        public static string DeleteButtonTooltip {
            get {
                return ResourceManager.GetString("DeleteButtonTooltip", resourceCulture);
            }
        }

        public static string DrawALineThroughTheMiddleOfTheText {
            get {
                return ResourceManager.GetString("DrawALineThroughTheMiddleOfTheText", resourceCulture);
            }
        }
  
        /// <summary>
        ///   Provide the name or IP address of the server where Microsoft Dynamics CRM (Update 1) is installed.
        /// </summary>
        public static string EnterServerUri {
            get {
                return ResourceManager.GetString("EnterServerUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error.
        /// </summary>
        public static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sort Ascending.
        /// </summary>
        public static string GridColumnSortAscending {
            get {
                return ResourceManager.GetString("GridColumnSortAscending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sort Descending.
        /// </summary>
        public static string GridColumnSortDescending {
            get {
                return ResourceManager.GetString("GridColumnSortDescending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hide Details.
        /// </summary>
        public static string HideDetailsText {
            get {
                return ResourceManager.GetString("HideDetailsText", resourceCulture);
            }
        }
        
        public static string NoMatchingItemsText {
            get {
                return ResourceManager.GetString("NoMatchingItemsText", resourceCulture);
            }
        }
        
        public static string RemoveTimeText {
            get {
                return ResourceManager.GetString("RemoveTimeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Search....
        /// </summary>
        public static string SearchWatermarkText {
            get {
                return ResourceManager.GetString("SearchWatermarkText", resourceCulture);
            }
        }
        
        public static string SelectMultipleHelpText {
            get {
                return ResourceManager.GetString("SelectMultipleHelpText", resourceCulture);
            }
        }
        
        public static string SelectSingleHelpText {
            get {
                return ResourceManager.GetString("SelectSingleHelpText", resourceCulture);
            }
        }
       
        /// <summary>
        ///   http://localhost/
        /// </summary>
        public static string ServerUri {
            get {
                return ResourceManager.GetString("ServerUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show Details.
        /// </summary>
        public static string ShowDetailsText {
            get {
                return ResourceManager.GetString("ShowDetailsText", resourceCulture);
            }
        }
        
        public static string StrikethroughText {
            get {
                return ResourceManager.GetString("StrikethroughText", resourceCulture);
            }
        }
        
        public static string SubscriptText {
            get {
                return ResourceManager.GetString("SubscriptText", resourceCulture);
            }
        }
        
        public static string SuperscriptText {
            get {
                return ResourceManager.GetString("SuperscriptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   View Relationships.
        /// </summary>
        public static string ViewRelationshipsToolTip {
            get {
                return ResourceManager.GetString("ViewRelationshipsToolTip", resourceCulture);
            }
        }
    }
}
