using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using System.Collections.Generic;

namespace SolreTro.Documents.Model
{
    /// <summary>
    /// A document referenced in a document export, with the pages of it that were exported.
    /// </summary>
    public class DocumentExportDocumentReference : KeyedObjectBase, IDocumentExportDocumentReference
    {
        /// <summary>
        /// Create an instance of the class with the defaults set
        /// </summary>
        public static DocumentExportDocumentReference CreateWithDefaults()
        {
            var newObj = new DocumentExportDocumentReference();
            newObj.SetDefaults();
            return newObj;
        }

        /// <summary>
        /// Set the default values on the class
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            DocumentExportDocumentPageReferences = new System.Collections.ObjectModel.Collection<IDocumentExportDocumentPageReference>();
        }

        [Association("DocumentExportDocumentPageReference", null, null)]
        public virtual ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences { get; set; }

        [Association("DocumentExportDocumentReference", null, null, IsForeignKey = true)]
        public virtual IDocumentExportHeader DocumentExportHeader { get; set; }
    }
}
