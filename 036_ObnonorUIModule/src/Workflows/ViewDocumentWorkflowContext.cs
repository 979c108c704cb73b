/*
 * Mutable property bag pairing an object id with a blob URI string; no logic.
 */
using System;

namespace Obnonor.UIModule.Workflows
{
    public class ViewDocumentWorkflowContext
    {
        #region Public Properties

        public Guid ObjectId { get; set; }

        public string BlobUri { get; set; }

        #endregion
    }
}
