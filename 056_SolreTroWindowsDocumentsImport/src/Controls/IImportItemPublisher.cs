/*
 * Exposes the FileImported event that ImportFiles raises as each file finishes importing.
 */
using System;

namespace SolreTro.Windows.Documents.Import.Controls
{
    public interface IImportItemPublisher
    {
        event EventHandler<FileImportedEventArgs> FileImported;
    }
}
