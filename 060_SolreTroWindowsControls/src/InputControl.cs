/*
 * Defines an attached Label property for input controls. Setting it hooks the element's Loaded
 * event, and on load a label content modifier chosen for that element gets a binding to the
 * element's own Label value. A second attached property, HasLabelInitialized, holds a bool per
 * element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SolreTro.Windows.Controls.Helpers;

namespace SolreTro.Windows.Controls;

public static class InputControl
{
    #region Label Property

    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.RegisterAttached("Label", typeof(string), typeof(InputControl), new PropertyMetadata(OnLabelPropertyChanged));

    public static string GetLabel(DependencyObject obj)
    {
        return (string)obj.GetValue(LabelProperty);
    }

    public static void SetLabel(DependencyObject obj, string value)
    {
        obj.SetValue(LabelProperty, value);
    }

    #endregion

    #region HasLabelInitialized Property

    public static readonly DependencyProperty HasLabelInitializedProperty =
        DependencyProperty.RegisterAttached("HasLabelInitialized", typeof(bool), typeof(InputControl));

    public static bool GetHasLabelInitialized(DependencyObject obj)
    {
        return (bool)obj.GetValue(HasLabelInitializedProperty);
    }

    public static void SetHasLabelInitialized(DependencyObject obj, bool value)
    {
        obj.SetValue(HasLabelInitializedProperty, value);
    }

    #endregion

    /// <summary>
    /// Only FrameworkElement targets are wired. A handler is added on every change of Label, and
    /// the label itself is applied when the element loads.
    /// </summary>
    private static void OnLabelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FrameworkElement element)
        {
            element.Loaded += FrameworkElement_Loaded;
        }
    }

    private static void FrameworkElement_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is DependencyObject dependencyObject)
        {
            ApplyLabel(dependencyObject);
        }
    }

    private static void ApplyLabel(object sender)
    {
        // The binding's source is the element's own Label property, so later changes to Label
        // reach the modifier without ApplyLabel running again.
        var labelBinding = new Binding()
        {
            Source = sender,
            Path = new PropertyPath(LabelProperty)
        };

        // The cast holds because only FrameworkElements subscribe to Loaded. When the factory
        // returns null for an element, no label is applied.
        LabelContentModifierFactory
            .CreateLabelContentModifier((FrameworkElement)sender)
            ?.SetLabel(labelBinding);
    }
}
