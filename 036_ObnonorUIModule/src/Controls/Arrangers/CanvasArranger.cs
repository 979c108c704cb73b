using Canvas = System.Windows.Controls.Canvas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Controls;

namespace Obnonor.UIModule.Controls.Arrangers;

/// <summary>
/// An implementation of the <see cref="IArranger"/> interface to handle the arrangement of given
/// items within a <see cref="Canvas"/>.
/// </summary>
public class CanvasArranger : IArranger
{
    /// <summary>
    /// The <see cref="ItemContainerGenerator"/> to handle pulling the containers with respect to
    /// the <see cref="ItemsControl"/> for arranging.
    /// </summary>
    private readonly ItemContainerGenerator itemContainerGenerator;

    /// <summary>
    /// Used to filter out the arranging of items based on a given criteria.
    /// </summary>
    private readonly IArrangeFilter arrangmentFilter;

    /// <summary>
    /// Filter must not be null: Deconflict calls ShouldInclude on it for every ILayoutItem.
    /// </summary>
    public CanvasArranger(ItemContainerGenerator itemContainerGenerator, IArrangeFilter filter)
    {
        this.itemContainerGenerator = itemContainerGenerator;
        this.arrangmentFilter = filter;
    }

    /// <summary>
    /// Used to deconflict the visibility of items within a <see cref="Canvas"/>.
    /// </summary>
    /// <param name="sourceItem">The item whos position within the <see cref="Canvas"/> needs to be deconflicted.</param>
    public void Deconflict(ILayoutItem sourceItem)
    {
        // Only the Id of sourceItem is used below, to find its matching item in the container
        // list.
        if (sourceItem == null)
        {
            throw new ArgumentNullException("sourceItem");
        }

        // Stays null unless an included item with a realized container has the same Id as
        // sourceItem.
        Tuple<ILayoutItem, Rect, UIElement> sourceItemTuple = null;

        List<Tuple<ILayoutItem, Rect, UIElement>> items = new List<Tuple<ILayoutItem, Rect, UIElement>>();

        foreach (object item in this.itemContainerGenerator.Items)
        {
            // First, if this isn't an item derived from ILayoutItem, then ignore it.
            ILayoutItem layoutItem = item as ILayoutItem;
            if (layoutItem == null)
            {
                continue;
            }

            // Now, make sure we should include it in the arrangement algorithm before adding it to our list of items.
            if (this.arrangmentFilter.ShouldInclude(layoutItem) == false)
            {
                continue;
            }

            // Pull out the container for the item.
            FrameworkElement element = this.itemContainerGenerator.ContainerFromItem(layoutItem) as FrameworkElement;

            // Guard against the element being null which will happen if we don't find the item in the items collection.
            if (element != null)
            {
                // Canvas.GetLeft and GetTop return NaN when the attached value was never set.
                Rect rect = new Rect(Canvas.GetLeft(element),
                    Canvas.GetTop(element),
                    element.ActualWidth,
                    element.ActualHeight);

                Tuple<ILayoutItem, Rect, UIElement> itemTuple = new Tuple<ILayoutItem, Rect, UIElement>(layoutItem, rect, element);
                items.Add(itemTuple);

                // Track down our source item.
                if (itemTuple.Item1.Id == sourceItem.Id)
                {
                    sourceItemTuple = itemTuple;
                }
            }
        }

        // The source is filtered out or has no container, so there is nothing to move.
        if (sourceItemTuple == null)
        {
            return;
        }

        // Sort the items.
        List<Tuple<ILayoutItem, Rect, UIElement>> sortedItems = items.OrderBy((item) => item.Item2.X).ThenBy((item) => item.Item2.Y).ToList();

        // Set some constants we will use on this algorithm.
        const int Padding = 10;

        // Our work-horse do loop.
        bool foundConflict = true;

        // Set only once the source has been moved; it decides whether anything is written back.
        bool isChanged = false;

        // Chosen from the first overlap and kept for every later move, so the source only ever
        // steps one way. The search ends once it passes the last item in its path.
        int? xDirection = null;

        do
        {
            // Reset each pass. The loop repeats until a full pass finds no overlap, because a move
            // can create an overlap with an item already checked earlier in the pass.
            foundConflict = false;

            for (int i = 0; i < sortedItems.Count; i++)
            {
                // Skips comparing the source with its own entry, which is also in the list.
                if (sourceItemTuple.Item1.Id == sortedItems[i].Item1.Id)
                {
                    continue;
                }

                // Great brute-force approach on overlaps.
                Rect testRect = sortedItems[i].Item2;
                // WPF IntersectsWith also counts rectangles that only touch. Padding therefore
                // keeps a gap so a moved rectangle does not collide with the item it just cleared.
                if (sourceItemTuple.Item2.IntersectsWith(testRect))
                {
                    foundConflict = true;

                    isChanged = true;

                    // There are many ways to handle this kind of deconfliction, I choose one that
                    // attempts to avoid too many radical changes in position.
                    Point pointA = new Point(testRect.X + (testRect.Width / 2), testRect.Y + (testRect.Height / 2));
                    Point pointB = new Point(sourceItemTuple.Item2.X + (sourceItemTuple.Item2.Width / 2),
                        sourceItemTuple.Item2.Y + (sourceItemTuple.Item2.Height / 2));

                    // Vector from the other item's centre to the source's centre. Math.Sign of its
                    // X picks the side, and 0 (centres level) counts as rightward.
                    Vector distance = pointB - pointA;

                    xDirection = xDirection ?? Math.Sign(distance.X);

                    // Find next open x position.
                    Rect newRect = (xDirection >= 0)
                        ? new Rect(testRect.Right + Padding, sourceItemTuple.Item2.Y, sourceItemTuple.Item2.Width, sourceItemTuple.Item2.Height)
                        : new Rect(testRect.Left - sourceItemTuple.Item2.Width - Padding, sourceItemTuple.Item2.Y, sourceItemTuple.Item2.Width, sourceItemTuple.Item2.Height);

                    // Tuple is immutable, so a new one carries the moved rect while keeping the
                    // same item and element.
                    sourceItemTuple = new Tuple<ILayoutItem, Rect, UIElement>(sourceItemTuple.Item1, newRect, sourceItemTuple.Item3);
                }
            }
        }
        while (foundConflict);

        // The new position goes to the layout item, not to the element's Canvas properties
        // directly.
        if (isChanged)
        {
            double left = Canvas.GetLeft(sourceItemTuple.Item3);
            double top = Canvas.GetTop(sourceItemTuple.Item3);

            // Each coordinate is assigned only when it differs from the element's current Canvas
            // value.
            if (left != sourceItemTuple.Item2.Left)
            {
                sourceItemTuple.Item1.Left = sourceItemTuple.Item2.Left;
            }

            if (top != sourceItemTuple.Item2.Top)
            {
                sourceItemTuple.Item1.Top = sourceItemTuple.Item2.Top;
            }
        }
    }
}
