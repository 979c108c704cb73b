/*
 * Builds a non-interactive drag ghost for Chooser items. It consists of a front card showing the
 * dragged model, up to two faded cards offset behind it, and a count badge when more than one item
 * is dragged. Create resolves a card template from the owner's or the application's resources,
 * measures the card to size the whole ghost, then stacks back cards, front card and badge in one
 * Grid. FindAncestor is a separate helper that climbs visual and logical parents.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using SolreTro.DataTypes;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Composite drag ghost resembling a stack of Chooser from-cards.
/// </summary>
public static class ChooserDragVisualFactory
{
    public const string CanvasCardVisualTemplateKey = "CanvasCardVisualTemplate";

    public const double DefaultCardWidth = 200;
    public const double DefaultCardHeight = 56;
    public const double StackOffset = 6;
    public const int MaxStackLayers = 2;

    /// <summary>
    /// Counts the card itself plus one back layer per extra item, capped at MaxStackLayers: 1 item
    /// gives 1, 2 gives 2, and 3 or more give 3.
    /// </summary>
    public static int GetStackLayerCount(int itemCount)
    {
        if (itemCount <= 1)
        {
            return 1;
        }
        return 1 + Math.Min(itemCount - 1, MaxStackLayers);
    }

    /// <summary>
    /// Checks source itself first, then climbs; returns null when no ancestor of type T exists.
    /// </summary>
    public static T FindAncestor<T>(DependencyObject source) where T : DependencyObject
    {
        for (var current = source; current != null; current = GetParent(current))
        {
            if (current is T found)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Visual and 3D elements use the visual tree; other objects fall back to the logical tree.
    /// </summary>
    private static DependencyObject GetParent(DependencyObject current)
    {
        if (current is Visual || current is Visual3D)
        {
            return VisualTreeHelper.GetParent(current);
        }
        return LogicalTreeHelper.GetParent(current);
    }

    public static FrameworkElement Create(object draggedModel, int itemCount, FrameworkElement resourceOwner = null)
    {
        // A count of zero or less is treated as one item.
        int count = Math.Max(1, itemCount);
        int layerCount = GetStackLayerCount(count);
        // For example, 5 items give 3 layers and a 12-unit extent, so the root grows by 12 in each
        // direction to fit the offset back cards.
        double stackExtent = (layerCount - 1) * StackOffset;

        var cardTemplate = ResolveCanvasCardTemplate(resourceOwner);
        var card = CreateFrontCanvasCard(draggedModel, cardTemplate);
        var cardSize = MeasureCard(card);

        var root = new Grid
        {
            Width = cardSize.Width + stackExtent,
            Height = cardSize.Height + stackExtent,
            IsHitTestVisible = false
        };
        // The automation name and Tag both carry the item count, so it can be read back without
        // inspecting children.
        AutomationProperties.SetName(root, count == 1 ? "ChooserDragVisual" : "ChooserDragVisual:" + count);
        root.Tag = count;

        // Back layers are added deepest first so nearer ones draw over them. With 3 layers, layer
        // 2 sits at offset 12 with opacity 0.31 and layer 1 at offset 6 with opacity 0.43.
        for (int layer = layerCount - 1; layer >= 1; layer--)
        {
            root.Children.Add(CreateCardFace(cardSize.Width, cardSize.Height, layer * StackOffset, CardFill, 0.55 - layer * 0.12));
        }

        // Top-left alignment keeps the front card at the origin instead of stretching over the
        // enlarged grid.
        card.HorizontalAlignment = HorizontalAlignment.Left;
        card.VerticalAlignment = VerticalAlignment.Top;
        root.Children.Add(card);

        if (count > 1)
        {
            // Added last so the badge draws on top of every card.
            root.Children.Add(CreateCountBadge(count));
        }

        return root;
    }

    public static DataTemplate ResolveCanvasCardTemplate(FrameworkElement resourceOwner)
    {
        // A missing owner or key falls through to application resources; a resource that is not a
        // DataTemplate yields null.
        var template = resourceOwner?.TryFindResource(CanvasCardVisualTemplateKey);
        template ??= Application.Current?.TryFindResource(CanvasCardVisualTemplateKey);
        return template as DataTemplate;
    }

    private static FrameworkElement CreateFrontCanvasCard(object draggedModel, DataTemplate cardTemplate)
    {
        var dataContext = CreateCanvasCardDataContext(draggedModel);

        // With a template the card is drawn through a ContentControl; without one, a CanvasCard of
        // default width is wrapped in a padded border.
        if (cardTemplate != null)
        {
            var content = new ContentControl
            {
                Content = dataContext,
                ContentTemplate = cardTemplate,
                IsHitTestVisible = false,
                Effect = CreateCardShadow()
            };
            return content;
        }

        var card = new CanvasCard
        {
            Width = DefaultCardWidth,
            IsHitTestVisible = false,
            DataContext = dataContext
        };

        var border = new Border
        {
            Child = card,
            Background = CardFill,
            BorderBrush = CardStroke,
            BorderThickness = new Thickness(2),
            Padding = new Thickness(10),
            Effect = CreateCardShadow()
        };
        return border;
    }

    private static Size MeasureCard(FrameworkElement card)
    {
        // Infinite available size lets the card report its natural size; a desired dimension of 1
        // or less falls back to 200 by 56.
        card.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        var width = card.DesiredSize.Width > 1 ? card.DesiredSize.Width : DefaultCardWidth;
        var height = card.DesiredSize.Height > 1 ? card.DesiredSize.Height : DefaultCardHeight;
        // Arranging gives the card a layout slot even though it is not in any window yet.
        card.Arrange(new Rect(0, 0, width, height));
        return new Size(width, height);
    }

    private static DropShadowEffect CreateCardShadow()
    {
        return new DropShadowEffect
        {
            BlurRadius = 8,
            ShadowDepth = 2,
            Opacity = 0.35,
            Color = Colors.Black
        };
    }

    private static object CreateCanvasCardDataContext(object draggedModel)
    {
        // A model that does not implement IKeyedObjectBase leaves ModelObject null.
        return new CanvasItemControlViewModel
        {
            WrappedObject = new CanvasItemViewModel
            {
                ModelObject = draggedModel as IKeyedObjectBase
            }
        };
    }

    private static FrameworkElement CreateCardFace(
        double width,
        double height,
        double offset,
        Brush fill,
        double opacity)
    {
        return new Border
        {
            Width = width,
            Height = height,
            Margin = new Thickness(offset, offset, 0, 0),
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Top,
            Background = fill,
            BorderBrush = CardStroke,
            BorderThickness = new Thickness(1),
            CornerRadius = new CornerRadius(3),
            Opacity = opacity,
            SnapsToDevicePixels = true,
            Effect = CreateCardShadow()
        };
    }

    private static FrameworkElement CreateCountBadge(int count)
    {
        // Negative top and right margins pull the 22-unit badge partly outside the grid's
        // top-right corner.
        var grid = new Grid
        {
            Width = 22,
            Height = 22,
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Top,
            Margin = new Thickness(0, -6, -6, 0)
        };
        AutomationProperties.SetName(grid, "ChooserDragCount");
        grid.Children.Add(new Ellipse
        {
            Fill = BadgeFill,
            Stroke = BadgeText,
            StrokeThickness = 1
        });
        grid.Children.Add(new TextBlock
        {
            Text = count.ToString(CultureInfo.InvariantCulture),
            Foreground = BadgeText,
            FontSize = 11,
            FontWeight = FontWeights.SemiBold,
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center
        });
        return grid;
    }

    private static readonly Brush CardFill = new SolidColorBrush(Color.FromRgb(0x00, 0x77, 0xC8));
    private static readonly Brush CardStroke = new SolidColorBrush(Color.FromRgb(0x00, 0x77, 0xC8));
    private static readonly Brush BadgeFill = new SolidColorBrush(Color.FromRgb(0x00, 0x77, 0xC8));
    private static readonly Brush BadgeText = Brushes.White;
}
