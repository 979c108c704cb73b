using System.Windows.Controls;
using System.Windows;
using Telerik.Windows.Controls.Docking;

namespace SolreTro.Windows.Docking
{
    /// <summary>
    /// Settings for CreateRadPane; init-only, so an instance does not change after construction.
    /// </summary>
    public record RadPaneCreateOptions
    {
        /// <summary>
        /// Gets and the container orientation
        /// </summary>
        public Orientation ContainerOrientation { get; init; }

        /// <summary>
        /// Gets and sets the container name
        /// </summary>
        public string ContainerName { get; init; }

        /// <summary>
        /// Gets and sets the dock state
        /// </summary>
        public DockState ContainerInitialPosition { get; init; }

        /// <summary>
        /// Gets and sets the vertical alignment
        /// </summary>
        public VerticalAlignment PaneGroupVerticalAlignment { get; init; }

        /// <summary>
        /// Gets and sets the header content
        /// </summary>
        public object PaneHeader { get; init; }

        /// <summary>
        /// Gets and sets the Content Resource Key - this is the value to display from
        /// the Xaml Resource Templates
        /// </summary>
        public string ContentResourceKey { get; init; }

        /// <summary>
        /// Gets and sets the Data Context
        /// </summary>
        public object DataContext { get; init; }

        /// <summary>
        /// Gets and sets whether the can dock in document host
        /// </summary>
        public bool CanDockInDocumentHost { get; init; }
    }
}
