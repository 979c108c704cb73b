using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using System.Collections.Generic;

namespace SolreTro.Documents.Model
{
    /// <summary>
    /// One entry of the "DocumentExportOutputType" metadata list (Pdf, Image, Printed): the form an
    /// export was handed over in.
    /// </summary>
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    public class DocumentExportOutputType : KeyedObjectBase, IDocumentExportOutputType
    {
        /// <summary>
        /// Create an instance of the class with the defaults set
        /// </summary>
        public static DocumentExportOutputType CreateWithDefaults()
        {
            var newObj = new DocumentExportOutputType();
            newObj.SetDefaults();
            return newObj;
        }

        /// <summary>
        /// Set the default values on the class
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            DocumentExportHeaders = new System.Collections.ObjectModel.Collection<IDocumentExportHeader>();
        }

        public string ProgrammaticId { get; set; }

        public virtual string Description { get; set; }

        [Association("DocumentExportHeader")]
        public virtual ICollection<IDocumentExportHeader> DocumentExportHeaders { get; set; }
    }
}
