/*
 * A list item, sorted by Order then Description; Id identifies the last item.
 */
using System;

namespace SolreTro.OpenXml.Office.Word
{
    public class OrderedItem
    {
        public Guid Id { get; set; }

        public string Description { get; set; }

        public int Order { get; set; }
    }
}
