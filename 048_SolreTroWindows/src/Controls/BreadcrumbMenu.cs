using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Controls;

/// <summary>
///     Implementation of <see cref="T:System.Windows.Controls.Menu" /> that supports using <see cref="BreadcrumbMenuItem" />
///     as items.
/// </summary>
/// <threadsafety static="true" instance="false" />
public class BreadcrumbMenu : Menu
{
    /// <summary>
    ///     Static constructor.
    /// </summary>
    static BreadcrumbMenu()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(BreadcrumbMenu), new FrameworkPropertyMetadata(typeof(BreadcrumbMenu)));
    }

    /// <summary>
    ///     Define if <paramref name="item"/> is a container for itself.
    /// </summary>
    /// <param name="item">An item to be checked for whether it is a container to <see cref="T:System.Windows.Controls.Menu" /></param>
    /// <returns>True if is a its own container, false otherwise.</returns>
    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        // Items that are already BreadcrumbMenuItem are used as they are. Any other item gets a
        // new BreadcrumbMenuItem container.
        return item is BreadcrumbMenuItem;
    }

    /// <summary>
    ///     Returns container for its items.
    /// </summary>
    /// <returns>A new <see cref="BreadcrumbMenuItem"/>.</returns>
    protected override DependencyObject GetContainerForItemOverride()
    {
        return new BreadcrumbMenuItem();
    }
}
