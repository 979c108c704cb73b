/*
 * Converts TOC fields to their view models and back by hand, copying each scalar property and
 * rebuilding the child tree level by level. A null input maps to null at every depth. ChildFields
 * is assigned only when the source has at least one child, so leaf nodes keep whatever the new
 * object starts with.
 */
using SolreTro.OpenXml.Office.Word;
using SolreTro.Windows.Word.ViewModels;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolreTro.Windows.Word.Mapping.Extensions
{
    public static class TOCFieldMappingExtensions
    {
        public static TOCFieldViewModel ToViewModel(this TOCField source)
        {
            if (source is null)
            {
                return null;
            }

            var viewModel = new TOCFieldViewModel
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

            if (source.ChildFields != null && source.ChildFields.Any())
            {
                // Each child converts through this same method, so the whole tree is copied, with
                // an ObservableCollection at each level.
                viewModel.ChildFields = new ObservableCollection<TOCFieldViewModel>(source.ChildFields.Select(cf => cf.ToViewModel()));
            }

            return viewModel;
        }

        public static TOCField ToTOCField(this TOCFieldViewModel source)
        {
            if (source is null)
            {
                return null;
            }

            var field = new TOCField
            {
                Order = source.Order,
                Text = source.Text,
                Heading = source.Heading,
                Level = source.Level,
                DocumentElement = source.DocumentElement,
                TOCPageText = source.TOCPageText,
                LevelIssue = source.LevelIssue
            };

            if (source.ChildFields != null && source.ChildFields.Any())
            {
                // On this side each level of children becomes a plain List rather than an
                // observable collection.
                field.ChildFields = source.ChildFields.Select(cf => cf.ToTOCField()).ToList();
            }

            return field;
        }
    }
}
