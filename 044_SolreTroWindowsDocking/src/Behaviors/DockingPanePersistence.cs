/*
 * Defines attached properties on a RadPane that hold what the layout persistence behavior saves
 * besides the docking structure: content and header resource keys, visibility, a header binding
 * path and minimum sizes. Each property has a matching string that is used as its key in a pane's
 * serialized element properties. DockingLayoutPersistence writes these keys when a layout is saved
 * and reads them back when it is loaded.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Docking.Behaviors;

/// <summary>
/// Works only through static properties and accessors; the values live on each pane.
/// </summary>
public class DockingPanePersistence : DependencyObject
{
    #region Properties

    public static readonly DependencyProperty ContentResourceKeyProperty = DependencyProperty.RegisterAttached(
        "ContentResourceKey", typeof(string), typeof(DockingPanePersistence));

    public static readonly DependencyProperty HeaderResourceKeyProperty = DependencyProperty.RegisterAttached(
        "HeaderResourceKey", typeof(string), typeof(DockingPanePersistence));

    /// <summary>
    /// The registered name comes from nameof and is "Visibility". With no value set, GetVisibility
    /// returns Visible, the enum's default.
    /// </summary>
    public static readonly DependencyProperty VisibilityProperty = DependencyProperty.RegisterAttached(
        nameof(Visibility), typeof(Visibility), typeof(DockingPanePersistence));

    public static readonly DependencyProperty HeaderBindingPathProperty = DependencyProperty.RegisterAttached(
        "HeaderBindingPath", typeof(string), typeof(DockingPanePersistence));

    /// <summary>
    /// With no value set, the value is 0, which is also what gets saved and later copied to new
    /// pane groups.
    /// </summary>
    public static readonly DependencyProperty MinHeightProperty =
        DependencyProperty.Register("MinHeight", typeof(int), typeof(DockingPanePersistence));

    public static readonly DependencyProperty MinWidthProperty =
        DependencyProperty.Register("MinWidth", typeof(int), typeof(DockingPanePersistence));
    
    /// <summary>
    /// Each key is the class name and the property name joined by an underscore, for example
    /// DockingPanePersistence_MinHeight. Renaming a property changes its key, so layouts saved
    /// earlier would no longer match it.
    /// </summary>
    public static readonly string MinHeightPropertyName = $"{nameof(DockingPanePersistence)}_{MinHeightProperty.Name}";
    
    public static readonly string MinWidthPropertyName = $"{nameof(DockingPanePersistence)}_{MinWidthProperty.Name}";

    public static readonly string
        ContentResourceKeyPropertyName = $"{nameof(DockingPanePersistence)}_{ContentResourceKeyProperty.Name}";

    public static readonly string HeaderResourceKeyPropertyName =
        $"{nameof(DockingPanePersistence)}_{HeaderResourceKeyProperty.Name}";

    /// <summary>
    /// This key resolves to DockingPanePersistence_Visibility. It stores the enum name as text.
    /// </summary>
    public static readonly string VisibilityPropertyName = $"{nameof(DockingPanePersistence)}_{VisibilityProperty.Name}";

    public static readonly string
        HeaderBindingPathPropertyName = $"{nameof(DockingPanePersistence)}_{HeaderBindingPathProperty.Name}";

    #endregion

    #region Methods

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static string? GetContentResourceKey(DependencyObject obj)
    {
        // Returns null when no content key was set. The save step then leaves the key out.
        return (string?)obj.GetValue(ContentResourceKeyProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetContentResourceKey(DependencyObject obj, string? value)
    {
        obj.SetValue(ContentResourceKeyProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static string? GetHeaderResourceKey(DependencyObject obj)
    {
        return (string?)obj.GetValue(HeaderResourceKeyProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetHeaderResourceKey(DependencyObject obj, string? value)
    {
        obj.SetValue(HeaderResourceKeyProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static Visibility GetVisibility(DependencyObject obj)
    {
        return (Visibility)obj.GetValue(VisibilityProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetVisibility(DependencyObject obj, Visibility value)
    {
        obj.SetValue(VisibilityProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static string? GetHeaderBindingPath(DependencyObject obj)
    {
        return (string?)obj.GetValue(HeaderBindingPathProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetHeaderBindingPath(DependencyObject obj, string? value)
    {
        obj.SetValue(HeaderBindingPathProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static int GetMinHeight(DependencyObject obj)
    {
        return (int)obj.GetValue(MinHeightProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetMinHeight(DependencyObject obj, int value)
    {
        obj.SetValue(MinHeightProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static int GetMinWidth(DependencyObject obj)
    {
        return (int)obj.GetValue(MinWidthProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPane))]
    public static void SetMinWidth(DependencyObject obj, int value)
    {
        obj.SetValue(MinWidthProperty, value);
    }

    #endregion
}
