/*
 * Selectable source-file option implementing ISourceFileOption, carrying a selection flag, a file
 * name and the text of the file's PDF pages.
 */
using System.Collections.Generic;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Pdf;
using SolreTro.OpenXml;

namespace SolreTro.Windows.Word.ViewModels
{
    public class SourceFileOCROptionViewModel : ViewModelBase, ISourceFileOption
    {
        private bool selected;
        private string fileName;
        /// <summary>
        /// Null until assigned; holds the page texts as PdfPageText entries.
        /// </summary>
        private ICollection<PdfPageText> pdfPageTexts;

        public bool Selected
        {
            get => selected;
            set => ChangeProperty(ref selected, value);
        }

        /// <summary>
        /// Has no backing field; each read recomputes it through GetDisplayInfo.
        /// </summary>
        public string Display => GetDisplayInfo();

        public string FileName
        {
            get => fileName;
            set => ChangeProperty(ref fileName, value);
        }

        public ICollection<PdfPageText> PdfPageTexts
        {
            get => pdfPageTexts;
            set => ChangeProperty(ref pdfPageTexts, value);
        }

        public string GetDisplayInfo()
        {
            return this.PdfPageTexts is null ? string.Empty : string.Empty;
        }
    }
}
