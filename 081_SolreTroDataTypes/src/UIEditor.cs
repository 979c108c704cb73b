using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// The UI data template chosen for a property and the parameters handed to it.
    /// </summary>
    public class UIEditor : IUIEditor
    {
        public string DataTemplateName { get; set; }

        public IDictionary<string, string> Parameters { get; } = new Dictionary<string, string>();
    }
}
