using System.Collections.ObjectModel;
using System.Linq;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for TOCField complex types.
    /// This handles the recursive ChildFields collection that the source generator can't auto-map.
    /// </summary>
    public static class TOCFieldMappingExtensions
    {
        /// <summary>
        /// Convert TOCField DTO to TOCFieldViewModel.
        /// </summary>
        public static SolreTro.Windows.Word.ViewModels.TOCFieldViewModel? ToViewModel(this SolreTro.OpenXml.Office.Word.TOCField? source)
        {
            // Null gives null. Each call handles one node and recurses into its children, so the
            // recursion depth equals the tree depth.
            if (source == null)
                return null;

            var viewModel = new SolreTro.Windows.Word.ViewModels.TOCFieldViewModel
            {
                Order = source.Order,
                Text = source.Text,
                Heading = source.Heading,
                Level = source.Level,
                DocumentElement = source.DocumentElement,
                TOCPageText = source.TOCPageText,
                LevelIssue = source.LevelIssue,
                MissingText = source.MissingText
            };

            // Handle the recursive ChildFields collection manually
            if (source.ChildFields != null && source.ChildFields.Any())
            {
                // Children keep their source order, because Select preserves sequence.
                viewModel.ChildFields = new ObservableCollection<SolreTro.Windows.Word.ViewModels.TOCFieldViewModel>(
                    source.ChildFields.Select(cf => ToViewModel(cf)!));
            }

            return viewModel;
        }

        /// <summary>
        /// Convert TOCFieldViewModel to TOCField DTO.
        /// </summary>
        public static SolreTro.OpenXml.Office.Word.TOCField? ToTOCField(this SolreTro.Windows.Word.ViewModels.TOCFieldViewModel? source)
        {
            if (source == null)
                return null;

            // The fields set in this initializer are the only ones written back to the document
            // field.
            var tocField = new SolreTro.OpenXml.Office.Word.TOCField
            {
                Order = source.Order,
                Text = source.Text,
                Heading = source.Heading,
                Level = source.Level,
                DocumentElement = source.DocumentElement,
                TOCPageText = source.TOCPageText,
                LevelIssue = source.LevelIssue
            };

            // Handle the recursive ChildFields collection manually
            if (source.ChildFields != null && source.ChildFields.Any())
            {
                tocField.ChildFields = source.ChildFields.Select(cf => ToTOCField(cf)!).ToList();
            }

            return tocField;
        }
    }
}
