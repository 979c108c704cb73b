using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Closes open context menus before reentrant actions, and when any menu command executes.
    /// Uses application-level class handlers so dynamically built menus are covered.
    /// </summary>
    public static class ContextMenuCloseUtility
    {
        /// <summary>
        /// Registers application-wide handlers that close all open menus when a menu item is clicked.
        /// </summary>
        public static void RegisterApplicationHandlers()
        {
            // Class handlers fire for every MenuItem in the application, including menus built at
            // run time, without wiring each one.
            EventManager.RegisterClassHandler(
                typeof(MenuItem),
                MenuItem.PreviewMouseLeftButtonUpEvent,
                new MouseButtonEventHandler(OnMenuItemPreviewMouseLeftButtonUp));

            EventManager.RegisterClassHandler(
                typeof(RadMenuItem),
                RadMenuItem.PreviewMouseLeftButtonUpEvent,
                new MouseButtonEventHandler(OnMenuItemPreviewMouseLeftButtonUp));
        }

        /// <summary>
        /// Closes any open context/menu popups, then invokes <paramref name="action"/> asynchronously.
        /// </summary>
        /// <param name="action">The action to invoke after menus are closed.</param>
        public static void CloseMenusAndDefer(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            CloseOpenMenus();

            var dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
            // Input priority defers the action until the menu-closing work already queued is
            // processed, so the action runs with menus closed.
            dispatcher.BeginInvoke(DispatcherPriority.Input, action);
        }

        /// <summary>
        /// Closes open context menus and menu popups without requiring a pending user action.
        /// </summary>
        public static void CloseOpenMenus()
        {
            // Releasing mouse capture first lets an open popup give up the mouse before its menu
            // is closed.
            Mouse.Capture(null);
            CloseMenuAncestors(Keyboard.FocusedElement as DependencyObject);
            CloseMenuAncestors(Mouse.DirectlyOver as DependencyObject);

            // Scanning every presentation source reaches menus whose popups hold neither focus nor
            // the mouse.
            foreach (var source in PresentationSource.CurrentSources.OfType<PresentationSource>())
                CloseMenuAncestors(source.RootVisual);
        }

        private static void OnMenuItemPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Items with sub-items only open a submenu, so clicking them must leave the menus
            // open.
            if (sender is MenuItem menuItem && menuItem.HasItems)
                return;

            if (sender is RadMenuItem radMenuItem && radMenuItem.HasItems)
                return;

            CloseOpenMenus();
        }

        private static void CloseMenuAncestors(DependencyObject start)
        {
            var current = start;

            while (current != null)
            {
                if (current is ContextMenu contextMenu && contextMenu.IsOpen)
                    contextMenu.IsOpen = false;
                else if (current is RadContextMenu radContextMenu && radContextMenu.IsOpen)
                    radContextMenu.IsOpen = false;

                // Logical parents are tried first because popup content links back to its
                // ContextMenu logically, not visually.
                current = LogicalTreeHelper.GetParent(current) ?? VisualTreeHelper.GetParent(current);
            }
        }
    }
}
