using SolreTro.Platform.Workflow;
using System;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Enum for overlay visibility
    /// </summary>
    public enum OverlayVisibility
    {
        /// <summary>
        /// Covers the whole window, where VisibleContentArea covers only the content area.
        /// </summary>
        VisibleFullScreen,
        VisibleContentArea,
        Hidden
    }
}
