/*
 * Holds one table-of-contents entry as a tree node: heading, text, level, parent link and child
 * list, with flags for level and missing-text problems.
 */
using System.Collections.Generic;
using Telerik.Windows.Documents.Model;
using Word = DocumentFormat.OpenXml.Wordprocessing;

namespace SolreTro.OpenXml.Office.Word
{
    public class TOCField
    {
        public int Order { get; set; }
        public string Text { get; set; }
        public string Heading { get; set; }
        public int Level { get; set; }
        public TOCField ParentField { get; set; }
        public DocumentElement DocumentElement { get; set; }
        public string TOCPageText { get; set; }
        public bool LevelIssue { get; set; }
        /// <summary>
        /// Derived from Text being null, empty or whitespace; the setter discards any assigned
        /// value.
        /// </summary>
        public bool MissingText { get => string.IsNullOrWhiteSpace(Text); set { } }

        public override string ToString()
        {
            return $"{Order} - {Heading} - {Text}";
        }

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<TOCField> ChildFields { get; set; } = new List<TOCField>();
    }

}
