/*
 * Lets a ListBox opt in, through an attached bool, to reporting whether its ScrollViewer currently
 * shows each scrollbar. Setting the property true hooks the list's visibility changes. While the
 * list is visible, its template's ScrollViewer has its scroll changes hooked, and each scroll
 * change writes the computed scrollbar visibility into a CanvasPaneControlViewModel found as the
 * ScrollViewer's DataContext. Becoming hidden or clearing the property removes the matching
 * handler, and the static handlers keep no per-list state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Obnonor.UIModule.ViewModels;

namespace Obnonor.UIModule.Controls;

public static class CanvasControlListboxScrollViewerAttachedProperties
{
    public static readonly DependencyProperty ExposeScrollbarVisibilityProperty = DependencyProperty.RegisterAttached("ExposeScrollbarVisibility", typeof(bool), typeof(CanvasControlListboxScrollViewerAttachedProperties), new PropertyMetadata(OnExposeScrollbarVisibilityChanged));
    public static bool GetExposeScrollbarVisibility(DependencyObject dependencyObject)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }
        return (bool)dependencyObject.GetValue(ExposeScrollbarVisibilityProperty);
    }

    public static void SetExposeScrollbarVisibility(DependencyObject dependencyObject, bool value)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }
        dependencyObject.SetValue(ExposeScrollbarVisibilityProperty, value);
    }

    /// <summary>
    /// Only ListBox targets are wired; a true value subscribes, and any other value unsubscribes.
    /// </summary>
    private static void OnExposeScrollbarVisibilityChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is not ListBox listBox)
        {
            return;
        }
        if ((e.NewValue != e.OldValue) && e.NewValue is bool fHasValue && fHasValue)
        {
            listBox.IsVisibleChanged += ListBox_IsVisibleChanged;
        }
        else
        {
            listBox.IsVisibleChanged -= ListBox_IsVisibleChanged;
        }
    }

    private static void ListBox_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender == null || sender is not ListBox)
        {
            return;
        }
        var scrollViewer = FindScroll(sender as ListBox);
        if (scrollViewer == null)
        {
            return;
        }
        // Scrolling is hooked only while the list is visible, so hidden lists push no updates.
        if ((e.NewValue != e.OldValue) && e.NewValue is bool fHasValue && fHasValue)
        {
            scrollViewer.ScrollChanged += ScrollViewer_ScrollChanged;
        }
        else
        {
            scrollViewer.ScrollChanged -= ScrollViewer_ScrollChanged;
        }
    }

    private static void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        if (sender == null || sender is not ScrollViewer)
        {
            return;
        }
        var scrollViewer = sender as ScrollViewer;
        // Lists whose data context is another type are ignored, so the property has no effect
        // outside canvas panes.
        if (scrollViewer?.DataContext == null || scrollViewer.DataContext is not CanvasPaneControlViewModel)
        {
            return;
        }
        var viewModel = scrollViewer.DataContext as CanvasPaneControlViewModel;
        // ScrollChanged also fires when extent or viewport size changes, so this catches a
        // scrollbar appearing or vanishing as content grows or shrinks.
        viewModel!.IsHorizontalScrollBarShowing = scrollViewer.ComputedHorizontalScrollBarVisibility == Visibility.Visible;
        viewModel.IsVerticalScrollBarShowing = scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible;
    }

    private static ScrollViewer FindScroll(ListBox listBox)
    {
        // Applying the template first makes the visual children exist before layout. The lookup
        // expects the template root to be a Border whose direct child is the ScrollViewer, and
        // returns null otherwise.
        listBox.ApplyTemplate();
        if (VisualTreeHelper.GetChild(listBox, 0) is Border border)
        {
            if(border.Child is ScrollViewer scrollViewer)
            {
                return scrollViewer;
            }
            return null;
        }
        return null;
    }
}
