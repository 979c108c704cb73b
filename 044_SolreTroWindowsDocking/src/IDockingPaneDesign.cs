/*
 * Describes one designed docking pane. It covers the name, usage and document-host flags, resource
 * keys and a binding path for content and header, a minimum height, user permissions to close, pin
 * and float, and helper texts and type.
 */
using SolreTro.DataTypes;

namespace SolreTro.Windows.Docking
{
    public interface IDockingPaneDesign : IKeyedObjectBase
    {
        #region Database

        public bool IsDockingPane { get; set; }

        #endregion

        #region Designed

        #region Main Properties

        public string Name { get; set; }

        public bool IsUsed { get; set; }

        public bool IsDocumentHost { get; set; }

        public bool DocumentHosting { get; set; }

        public string ContentResourceKey { get; set; }

        public string HeaderResourceKey { get; set; }

        public string HeaderBindingPath { get; set; }

        public int MinHeight { get; set; }

        public bool CanUserClose { get; set; }

        public bool CanUserPin { get; set; }

        public bool CanFloat { get; set; }

        #endregion

        #region Helper Properties

        public string Description { get; set; }

        public bool AllowMultiple { get; set; }

        public string DockingPaneType { get; set; }

        /// <summary>
        /// Get-only here, so callers cannot set these two texts through this interface.
        /// </summary>
        public string ConfigurationText { get; }

        public string ResourceInformationText { get; }

        #endregion

        #endregion

        #region Methods

        public void SetDefaults();

        #endregion
    }
}
