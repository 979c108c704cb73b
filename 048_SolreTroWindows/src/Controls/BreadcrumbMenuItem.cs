using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace SolreTro.Windows.Controls;

/// <summary>
///     Implementation of <see cref="T:System.Windows.Controls.MenuItem" /> that supports having its right part denote a
///     part of background.
/// </summary>
/// <threadsafety static="true" instance="false" />
[TemplatePart(Name = "PART_RightArrow", Type = typeof(UIElement))]
public class BreadcrumbMenuItem : MenuItem
{
    private const string PopupPartName = "PART_Popup";
    private const string RightArrowPartName = "PART_RightArrow";
    private Popup? popupPart;
    private UIElement? rightArrowGlyph;
    private Point popupTargetLocation;

    /// <summary>
    ///     Static constructor.
    /// </summary>
    static BreadcrumbMenuItem()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(BreadcrumbMenuItem), new FrameworkPropertyMetadata(typeof(BreadcrumbMenuItem)));
    }

    /// <summary>
    ///     Is called after <see cref="Template"/> is generated and attached.
    /// </summary>
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Detaches the callback from the old template's popup so a replaced template no longer
        // calls back into this item.
        if (popupPart != null)
        {
            popupPart.CustomPopupPlacementCallback = null;
        }

        popupPart = GetTemplateChild(PopupPartName) as Popup;
        rightArrowGlyph = GetTemplateChild(RightArrowPartName) as UIElement;

        if (popupPart != null)
        {
            // Custom placement routes positioning through CustomPopupPlacementCallback, which
            // depends on Role.
            popupPart.Placement = PlacementMode.Custom;
            popupPart.CustomPopupPlacementCallback = CustomPopupPlacementCallback;
        }
    }

    /// <summary>
    ///     Define if <paramref name="item"/> is a container for itself.
    /// </summary>
    /// <param name="item">An item to be checked for whether it is a container to <see cref="T:System.Windows.Controls.Menu" /></param>
    /// <returns>True if is a its own container, false otherwise.</returns>
    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        // Nested items use this type too, so breadcrumb behaviour applies at every level.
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

    /// <summary>
    ///     Is called whenever mouse left button is released.
    /// </summary>
    /// <param name="e">Data about event.</param>
    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        if (e is not null)
        {
            bool mouseOverRightArrow = false;

            if (rightArrowGlyph != null)
            {
                Rect arrowBoundingBox = new Rect(new Point(), rightArrowGlyph.RenderSize);

                // The hit test runs in the arrow's own coordinates against its rendered size, so
                // its layout position does not matter.
                mouseOverRightArrow = arrowBoundingBox.Contains(e.GetPosition(rightArrowGlyph));
            }

            if (!mouseOverRightArrow)
            {
                switch (Role)
                {
                    case MenuItemRole.TopLevelHeader:
                    // Only items that can have a popup run the command here. A click on a plain
                    // item falls through to normal MenuItem handling.
                    case MenuItemRole.SubmenuHeader:
                        if (Command?.CanExecute(CommandParameter) == true)
                        {
                            // Focus is cleared before execution so keyboard focus does not stay on
                            // the menu once the command runs.
                            Keyboard.ClearFocus();
                            Command.Execute(CommandParameter);
                            // Returns without calling base, so the click does not also open or
                            // close the submenu.
                            return;
                        }

                        break;
                }
            }
        }

        base.OnMouseLeftButtonUp(e);
    }

    [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "Should never happen.")]
    private CustomPopupPlacement[] CustomPopupPlacementCallback(Size popupSize, Size targetSize, Point offset)
    {
        // A top-level item drops its popup below itself, and a submenu item opens it to its right.
        switch (Role)
        {
            case MenuItemRole.TopLevelHeader:
            {
                return new[]
                {
                    new CustomPopupPlacement(new Point(0, ActualHeight), PopupPrimaryAxis.Horizontal)
                };
            }

            case MenuItemRole.SubmenuHeader:
            {
                return new[]
                {
                    new CustomPopupPlacement(new Point(ActualWidth, 0), PopupPrimaryAxis.Vertical)
                };
            }

            default:
                // Other roles have no popup, so this callback should not be reached for them.
                throw new InvalidOperationException(FormattableString.Invariant($"The role {Role} is not allowed to have a popup."));
        }
    }

    /// <summary>
    /// A popup does not follow its target when the window moves. Nudging VerticalOffset forces
    /// placement to be recomputed, but only when the target's screen position has changed.
    /// </summary>
    private void RepositionPopup()
    {
        if ((popupPart != null) && popupPart.IsOpen)
        {
            UIElement containerElement = popupPart.PlacementTarget ?? popupPart.Parent as UIElement;

            if (containerElement != null)
            {
                Point newLocation = containerElement.PointToScreen(new Point(0, 0));

                if (newLocation != popupTargetLocation)
                {
                    popupPart.VerticalOffset += 1;
                    popupPart.VerticalOffset -= 1;
                }

                // Saved on every call so the next call only compares against the latest position.
                popupTargetLocation = newLocation;
            }
        }
    }
}
