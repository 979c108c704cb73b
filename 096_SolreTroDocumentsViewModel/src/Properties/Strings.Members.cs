namespace SolreTro.Documents.ViewModel.Properties
{
    /// <summary>
    /// The strings that the view models name directly (the rest are in Strings.Designer.cs).
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        ///   Looks up a localized string similar to Convert the documents to PDF.
        /// </summary>
        public static string ConvertDocumentsToPdf
        {
            get
            {
                return ResourceManager.GetString("ConvertDocumentsToPdf", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Convert the documents to PNG images and PDF.
        /// </summary>
        public static string ConvertDocumentsToPngAndPdf
        {
            get
            {
                return ResourceManager.GetString("ConvertDocumentsToPngAndPdf", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Convert the documents to text for barcoding.
        /// </summary>
        public static string ConvertDocumentsToTextForBarcoding
        {
            get
            {
                return ResourceManager.GetString("ConvertDocumentsToTextForBarcoding", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create a CD with the documents.
        /// </summary>
        public static string CreateCdWithDocuments
        {
            get
            {
                return ResourceManager.GetString("CreateCdWithDocuments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create a DVD with the documents.
        /// </summary>
        public static string CreateDvdWithDocuments
        {
            get
            {
                return ResourceManager.GetString("CreateDvdWithDocuments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the documents on a USB drive.
        /// </summary>
        public static string CreateWithDocumentsOnUsbDrive
        {
            get
            {
                return ResourceManager.GetString("CreateWithDocumentsOnUsbDrive", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string DetailDescription
        {
            get
            {
                return ResourceManager.GetString("DetailDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DisplayDescription
        {
            get
            {
                return ResourceManager.GetString("DisplayDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string DocumentPage
        {
            get
            {
                return ResourceManager.GetString("DocumentPage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page Annotation Polygon.
        /// </summary>
        public static string DocumentPageAnnotationPolygon
        {
            get
            {
                return ResourceManager.GetString("DocumentPageAnnotationPolygon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page Annotation Polygons.
        /// </summary>
        public static string DocumentPageAnnotationPolygons
        {
            get
            {
                return ResourceManager.GetString("DocumentPageAnnotationPolygons", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Annotations.
        /// </summary>
        public static string DocumentPageAnnotations
        {
            get
            {
                return ResourceManager.GetString("DocumentPageAnnotations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The code of the page.
        /// </summary>
        public static string DocumentPageCodeDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageCodeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string DocumentPageCodeLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageCodeLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string DocumentPageCodePlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageCodePlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A page of a document.
        /// </summary>
        public static string DocumentPageDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The audio and video segments of the page.
        /// </summary>
        public static string DocumentPageDocumentAudioVideoSegmentsDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentAudioVideoSegmentsDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audio and Video Segments.
        /// </summary>
        public static string DocumentPageDocumentAudioVideoSegmentsLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentAudioVideoSegmentsLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audio and Video Segments.
        /// </summary>
        public static string DocumentPageDocumentAudioVideoSegmentsPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentAudioVideoSegmentsPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The document that holds the page.
        /// </summary>
        public static string DocumentPageDocumentDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The exports that include the page.
        /// </summary>
        public static string DocumentPageDocumentExportDocumentPageReferenceDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentExportDocumentPageReferenceDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export References.
        /// </summary>
        public static string DocumentPageDocumentExportDocumentPageReferenceLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentExportDocumentPageReferenceLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export References.
        /// </summary>
        public static string DocumentPageDocumentExportDocumentPageReferencePlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentExportDocumentPageReferencePlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        public static string DocumentPageDocumentLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The annotations on the page.
        /// </summary>
        public static string DocumentPageDocumentPageAnnotationsDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageAnnotationsDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Annotations.
        /// </summary>
        public static string DocumentPageDocumentPageAnnotationsLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageAnnotationsLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Annotations.
        /// </summary>
        public static string DocumentPageDocumentPageAnnotationsPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageAnnotationsPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The fragments of the page.
        /// </summary>
        public static string DocumentPageDocumentPageFragmentsDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageFragmentsDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fragments.
        /// </summary>
        public static string DocumentPageDocumentPageFragmentsLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageFragmentsLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fragments.
        /// </summary>
        public static string DocumentPageDocumentPageFragmentsPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPageFragmentsPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        public static string DocumentPageDocumentPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageDocumentPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragment.
        /// </summary>
        public static string DocumentPageFragmentBase
        {
            get
            {
                return ResourceManager.GetString("DocumentPageFragmentBase", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page Fragments.
        /// </summary>
        public static string DocumentPageFragmentBaseTitles
        {
            get
            {
                return ResourceManager.GetString("DocumentPageFragmentBaseTitles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The item key of the page.
        /// </summary>
        public static string DocumentPageItemKeyDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageItemKeyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Key.
        /// </summary>
        public static string DocumentPageItemKeyLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageItemKeyLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Key.
        /// </summary>
        public static string DocumentPageItemKeyPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageItemKeyPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The text read from the page image.
        /// </summary>
        public static string DocumentPageOcrTextDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPageOcrTextDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OCR Text.
        /// </summary>
        public static string DocumentPageOcrTextLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPageOcrTextLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OCR Text.
        /// </summary>
        public static string DocumentPageOcrTextPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPageOcrTextPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The number of the page in its document.
        /// </summary>
        public static string DocumentPagePageNumberDescription
        {
            get
            {
                return ResourceManager.GetString("DocumentPagePageNumberDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Page Number.
        /// </summary>
        public static string DocumentPagePageNumberLabel
        {
            get
            {
                return ResourceManager.GetString("DocumentPagePageNumberLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Page Number.
        /// </summary>
        public static string DocumentPagePageNumberPlaceholder
        {
            get
            {
                return ResourceManager.GetString("DocumentPagePageNumberPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Page.
        /// </summary>
        public static string DocumentPageTitle
        {
            get
            {
                return ResourceManager.GetString("DocumentPageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Pages.
        /// </summary>
        public static string DocumentPageTitleP
        {
            get
            {
                return ResourceManager.GetString("DocumentPageTitleP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email the documents.
        /// </summary>
        public static string EmailDocuments
        {
            get
            {
                return ResourceManager.GetString("EmailDocuments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The files that belong to this file.
        /// </summary>
        public static string In8FileChildrenDescription
        {
            get
            {
                return ResourceManager.GetString("In8FileChildrenDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Child Files.
        /// </summary>
        public static string In8FileChildrenLabel
        {
            get
            {
                return ResourceManager.GetString("In8FileChildrenLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add child files.
        /// </summary>
        public static string In8FileChildrenPlaceholder
        {
            get
            {
                return ResourceManager.GetString("In8FileChildrenPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file that this file belongs to.
        /// </summary>
        public static string In8FileParentDescription
        {
            get
            {
                return ResourceManager.GetString("In8FileParentDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parent File.
        /// </summary>
        public static string In8FileParentLabel
        {
            get
            {
                return ResourceManager.GetString("In8FileParentLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the parent file.
        /// </summary>
        public static string In8FileParentPlaceholder
        {
            get
            {
                return ResourceManager.GetString("In8FileParentPlaceholder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Key.
        /// </summary>
        public static string ItemKey
        {
            get
            {
                return ResourceManager.GetString("ItemKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Key Settings.
        /// </summary>
        public static string ItemKeySetting
        {
            get
            {
                return ResourceManager.GetString("ItemKeySetting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Keys.
        /// </summary>
        public static string ItemKeys
        {
            get
            {
                return ResourceManager.GetString("ItemKeys", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ordered Point.
        /// </summary>
        public static string OrderedPointF
        {
            get
            {
                return ResourceManager.GetString("OrderedPointF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string OrderedPointF_Order
        {
            get
            {
                return ResourceManager.GetString("OrderedPointF_Order", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Point.
        /// </summary>
        public static string OrderedPointF_PointF
        {
            get
            {
                return ResourceManager.GetString("OrderedPointF_PointF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ordered Points.
        /// </summary>
        public static string OrderedPointFs
        {
            get
            {
                return ResourceManager.GetString("OrderedPointFs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Print the documents.
        /// </summary>
        public static string PrintDocuments
        {
            get
            {
                return ResourceManager.GetString("PrintDocuments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other Information.
        /// </summary>
        public static string PropertyGroupOther
        {
            get
            {
                return ResourceManager.GetString("PropertyGroupOther", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Referenced Objects.
        /// </summary>
        public static string ReferencedObjects
        {
            get
            {
                return ResourceManager.GetString("ReferencedObjects", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the documents converted to PDF for the PDF viewer.
        /// </summary>
        public static string SaveWithConversionToPdfSolreTroPdfViewer
        {
            get
            {
                return ResourceManager.GetString("SaveWithConversionToPdfSolreTroPdfViewer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the documents to a server folder without conversion to PDF.
        /// </summary>
        public static string SaveWithNoConversionToPdfServerFolder
        {
            get
            {
                return ResourceManager.GetString("SaveWithNoConversionToPdfServerFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the documents to a folder without conversion to PDF.
        /// </summary>
        public static string SaveWithNoConversionToPdfWindowsExplorer
        {
            get
            {
                return ResourceManager.GetString("SaveWithNoConversionToPdfWindowsExplorer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string AddGroup
        {
            get
            {
                return ResourceManager.GetString("AddGroup", resourceCulture);
            }
        }

        /// <summary>
        /// The property groups of the generated screens.
        /// </summary>
        public static class ResourceGroups
        {
            /// <summary>
            ///   Looks up a localized string similar to General.
            /// </summary>
            public static string AddGroup
            {
                get
                {
                    return Strings.AddGroup;
                }
            }
        }
    }
}
