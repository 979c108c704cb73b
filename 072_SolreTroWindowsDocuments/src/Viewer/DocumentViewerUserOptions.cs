/*
 * Plain settings object with the same fields as DocumentViewerUserOptionsViewModel: the file size
 * option, per-file settings, panel expansion states, thumbnail size id and zoom option.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolreTro.Windows.Documents.Viewer
{
    public class DocumentViewerUserOptions
    {
        public ViewerFileSizeOption ViewerFileSizeOption { get; set; }

        public bool PromptBasedOnFileSizeVisible { get; set; }

        public List<ViewerFile> ViewerFiles { get; set; }

        public bool IsToolBarExpanded { get; set; }

        public bool IsDetailsBarExpanded { get; set; }

        public string ThumbnailSizeProgrammaticId { get; set; }

        public string ZoomOption { get; set; }
    }
}
