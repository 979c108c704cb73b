/*
 * Attached behavior that, once enabled on a RadBadge, makes the badge square and shifts it up and
 * left on a Canvas. Enabling subscribes to Loaded and lays the badge out at once if it is already
 * loaded. Disabling only unsubscribes, so the last size and position stay in place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView.Behaviors;

public static class RadBadgeCanvasPositionBehavior
{
    #region IsEnabled
    public static bool GetIsEnabled(DependencyObject obj) =>
        (bool)obj.GetValue(IsEnabledProperty);

    public static void SetIsEnabled(DependencyObject obj, bool value) =>
        obj.SetValue(IsEnabledProperty, value);

    public static readonly DependencyProperty IsEnabledProperty =
        DependencyProperty.RegisterAttached(
            "IsEnabled",
            typeof(bool),
            typeof(RadBadgeCanvasPositionBehavior),
            new PropertyMetadata(false, OnIsEnabledChanged));

    private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not RadBadge badge)
            return;

        if ((bool)e.NewValue)
        {
            badge.Loaded += OnBadgeLoaded;
            // Loaded will not fire again for a badge that is already loaded, so the layout must be
            // applied here.
            if (badge.IsLoaded)
                UpdateCanvasPosition(badge);
        }
        else
        {
            badge.Loaded -= OnBadgeLoaded;
        }
    }
    #endregion

    private static void OnBadgeLoaded(object sender, RoutedEventArgs e)
    {
        if (sender is RadBadge badge)
            UpdateCanvasPosition(badge);
    }

    private static void UpdateCanvasPosition(RadBadge badge)
    {
        badge.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        // An unbounded measure yields the natural size, and the larger side makes the badge
        // square.
        double size = Math.Max(badge.DesiredSize.Width, badge.DesiredSize.Height);
        if (size <= 0)
            size = Math.Max(badge.ActualWidth, badge.ActualHeight);
        if (size <= 0)
            return;

        size = Math.Ceiling(size);
        if (badge.Width != size || badge.Height != size)
        {
            badge.Width = size;
            badge.Height = size;
        }
        // For example, a size of 20 gives left -5 and top -7.
        double left = -(size * 0.35) + 2;
        double top = -(size * 0.35);
        if (Canvas.GetLeft(badge) != left || Canvas.GetTop(badge) != top)
        {
            Canvas.SetLeft(badge, left);
            Canvas.SetTop(badge, top);
        }
    }
}
