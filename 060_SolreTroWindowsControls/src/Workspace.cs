/*
 * Control that carries workspace docking settings as dependency properties: drag reordering,
 * layout persistence and its folder, a default docking layout string and a layout migrator. The
 * class defines no logic of its own, so these values take effect only through code or templates
 * that read them.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Docking;

namespace SolreTro.Windows.Controls
{
    public class Workspace : Control
    {
        /// <summary>
        /// Defaults to true, so reordering is on unless turned off.
        /// </summary>
        public static readonly DependencyProperty AllowDragReorderProperty =
            DependencyProperty.Register(nameof(AllowDragReorder),
                typeof(bool),
                typeof(Workspace),
                new PropertyMetadata(true));

        /// <summary>
        /// Defaults to false, so persistence is off unless turned on.
        /// </summary>
        public static readonly DependencyProperty IsPersistenceEnabledProperty =
            DependencyProperty.Register(nameof(IsPersistenceEnabled),
                typeof(bool),
                typeof(Workspace),
                new PropertyMetadata(false));

        /// <summary>
        /// No metadata is given for this property or the next two, so each defaults to null.
        /// </summary>
        public static readonly DependencyProperty PersistenceFolderPathProperty =
            DependencyProperty.Register(nameof(PersistenceFolderPath),
                typeof(string),
                typeof(Workspace));

        public static readonly DependencyProperty DefaultDockingLayoutProperty =
            DependencyProperty.Register(nameof(DefaultDockingLayout),
                typeof(string),
                typeof(Workspace));

        /// <summary>
        /// Typed as IDockingLayoutMigrator, so a binding must supply an implementation of that
        /// interface.
        /// </summary>
        public static readonly DependencyProperty DockingLayoutMigratorProperty =
            DependencyProperty.Register(nameof(DockingLayoutMigrator),
                typeof(IDockingLayoutMigrator),
                typeof(Workspace));

        public bool AllowDragReorder
        {
            get => (bool)GetValue(AllowDragReorderProperty);
            set => SetValue(AllowDragReorderProperty, value);
        }

        public bool IsPersistenceEnabled
        {
            get => (bool)GetValue(IsPersistenceEnabledProperty);
            set => SetValue(IsPersistenceEnabledProperty, value);
        }

        public string PersistenceFolderPath
        {
            get => (string)GetValue(PersistenceFolderPathProperty);
            set => SetValue(PersistenceFolderPathProperty, value);
        }

        public string DefaultDockingLayout
        {
            get => (string)GetValue(DefaultDockingLayoutProperty);
            set => SetValue(DefaultDockingLayoutProperty, value);
        }

        public IDockingLayoutMigrator DockingLayoutMigrator
        {
            get => (IDockingLayoutMigrator)GetValue(DockingLayoutMigratorProperty);
            set => SetValue(DockingLayoutMigratorProperty, value);
        }
    }
}
