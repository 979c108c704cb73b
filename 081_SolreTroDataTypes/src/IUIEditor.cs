/*
 * Names a data template and holds string parameters for an editor.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IUIEditor
    {
        string DataTemplateName { get; set; }
        IDictionary<string, string> Parameters { get; }
    }
}
