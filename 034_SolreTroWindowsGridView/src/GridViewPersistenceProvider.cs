/*
 * Keeps one shared list of grids so that all of them can be reset to their default layout
 * together, and registers Telerik persistence property providers. Grids join and leave through
 * AddGrid and RemoveGrid. Every list access takes the same lock, so adding, removing and resetting
 * do not interleave. RegisterPersistenceProviders is static and does not touch the list; it
 * registers one provider kind for both GridViewControl and RadGridView.
 */
using System.Collections.Generic;
using System.Windows.Threading;
using SolreTro.Extensions;
using SolreTro.Windows.GridView.Serialization;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Persistence.Services;

namespace SolreTro.Windows.GridView
{
    public class GridViewPersistenceProvider
    {
        private readonly IList<GridViewDataControl> registeredGridViews = new List<GridViewDataControl>();
        /// <summary>
        /// Lazy with its default mode creates the single instance on the first read of Instance.
        /// </summary>
        private static readonly System.Lazy<GridViewPersistenceProvider> instance = new ();
        
        public static GridViewPersistenceProvider Instance => instance.Value;

        public static void RegisterPersistenceProviders(PropertyProviderType propertyProviderType)
        {
            // Each call registers new provider instances; enum values other than these two
            // register nothing.
            switch (propertyProviderType)
            {
                case PropertyProviderType.GridView:
                    ServiceProvider.RegisterPersistenceProvider<ICustomPropertyProvider>(typeof(GridViewControl), new GridViewCustomPropertyProvider());
                    ServiceProvider.RegisterPersistenceProvider<ICustomPropertyProvider>(typeof(RadGridView), new GridViewCustomPropertyProvider());
                    break;
                case PropertyProviderType.GridViewLayout:
                    ServiceProvider.RegisterPersistenceProvider<ICustomPropertyProvider>(typeof(GridViewControl), new GridViewDataControlCustomLayoutPropertyProvider());
                    ServiceProvider.RegisterPersistenceProvider<ICustomPropertyProvider>(typeof(RadGridView), new GridViewDataControlCustomLayoutPropertyProvider());
                    break;
            }
        }

        public void ResetAllGridLayouts()
        {
            lock (listLock)
            {
                // Grids are reset in registration order while the lock is held.
                for (var index = 0; index < registeredGridViews.Count; index++)
                {
                    var gridView = registeredGridViews[index];
                    gridView.ResetToDefaultLayoutTemplate();
                }
            }
        }

        #region Loading and Unloading

        /// <summary>
        /// Synchronise the access to the list to prevent possible Index Out Of Range exceptions
        /// </summary>
        private readonly object listLock = new ();

        /// <summary>
        /// Duplicates are allowed, and RemoveGrid removes only the first matching entry.
        /// </summary>
        internal void AddGrid(GridViewDataControl gridView)
        {
            lock (listLock)
            {
                registeredGridViews.Add(gridView);
            }
        }

        internal void RemoveGrid(GridViewDataControl gridView)
        {
            lock (listLock)
            {
                registeredGridViews.Remove(gridView);
            }
        }

        #endregion
    }
}
