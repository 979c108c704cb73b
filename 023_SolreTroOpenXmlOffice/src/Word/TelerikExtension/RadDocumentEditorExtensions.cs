/*
 * Reports whether a RadDocument has comments, how many it has, and which ones, by finding its
 * CommentRangeEnd annotation markers, so each end marker counts as one comment. A null document
 * counts as having no comments.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static class RadDocumentEditorExtensions
    {
        public static bool HasComments(this RadDocument radDocument)
        {
            if (radDocument == null)
                return false;

            return radDocument.GetAnnotationMarkersOfType<CommentRangeEnd>().Any();
        }

        public static int CommentCount(this RadDocument radDocument)
        {
            if (radDocument == null)
                return 0;

            return radDocument.GetAnnotationMarkersOfType<CommentRangeEnd>().Count();
        }

        public static List<Comment> GetComments(this RadDocument radDocument)
        {
            var comments = new List<Comment>();

            if (radDocument == null)
                return comments;

            // The end markers are copied into a list, and each marker's Comment is added to the
            // result. A null document returns an empty list, never null.
            var commentRangeEnds = radDocument.GetAnnotationMarkersOfType<CommentRangeEnd>().ToList();

            foreach (var commentRangeEnd in commentRangeEnds)
            {
                comments.Add(commentRangeEnd.Comment);
            }

            return comments;
        }
    }
}
