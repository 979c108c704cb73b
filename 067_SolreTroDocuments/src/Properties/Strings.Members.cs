namespace SolreTro.Documents.Properties {
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string DisplayGroupProperties {
            get {
                return ResourceManager.GetString("DisplayGroupProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ordered Points.
        /// </summary>
        public static string IDocumentPageAnnotationPolygon_OrderedPoints {
            get {
                return ResourceManager.GetString("IDocumentPageAnnotationPolygon_OrderedPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        public static string IDocumentPage_Document {
            get {
                return ResourceManager.GetString("IDocumentPage_Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Audio Video Segments.
        /// </summary>
        public static string IDocumentPage_DocumentAudioVideoSegments {
            get {
                return ResourceManager.GetString("IDocumentPage_DocumentAudioVideoSegments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Document Page References.
        /// </summary>
        public static string IDocumentPage_DocumentExportDocumentPageReferences {
            get {
                return ResourceManager.GetString("IDocumentPage_DocumentExportDocumentPageReferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string IDocumentPage_DocumentPage {
            get {
                return ResourceManager.GetString("IDocumentPage_DocumentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Annotations.
        /// </summary>
        public static string IDocumentPage_DocumentPageAnnotations {
            get {
                return ResourceManager.GetString("IDocumentPage_DocumentPageAnnotations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragments.
        /// </summary>
        public static string IDocumentPage_DocumentPageFragments {
            get {
                return ResourceManager.GetString("IDocumentPage_DocumentPageFragments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Bases.
        /// </summary>
        public static string IDocumentSourceType_DocumentBases {
            get {
                return ResourceManager.GetString("IDocumentSourceType_DocumentBases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Bases.
        /// </summary>
        public static string IDocumentSourceType_DocumentBases_Description {
            get {
                return ResourceManager.GetString("IDocumentSourceType_DocumentBases_Description", resourceCulture);
            }
        }
    }
}
