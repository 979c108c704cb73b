/*
 * Names the three ways the startup window can open: default, new document, or open file.
 */
using CitationEditor.Helpers;
using SolreTro.Windows.Documents;
using Microsoft.Win32;
using Telerik.Windows.Documents.Model;
using SolreTro.Windows.Word;

namespace CitationEditor.Startup
{
    internal enum StartupWindowLaunchMode
    {
        Default,
        NewDocument,
        OpenFile
    }
}
