// Stand-in for Telerik UI for WPF's document model: borders and widths of tables and cells.
using System.Windows.Media;

namespace Telerik.Windows.Documents.Model
{
    /// <summary>
    /// Immutable holders for table formatting. A Border pairs a thickness, a style and a color, and
    /// TableBorders holds six of them. Its parameterless constructor shares one style-None Border
    /// across all six sides. TableWidthUnit pairs a width type with a number.
    /// </summary>
    public enum BorderStyle
    {
        None,
        Single,
        Dotted,
        Dashed,
        DashSmallGap,
        DotDash,
        DotDotDash,
        Double,
        Triple,
        Thick,
        ThinThickSmallGap,
        ThickThinSmallGap,
        ThinThickThinSmallGap,
        ThinThickMediumGap,
        ThickThinMediumGap,
        ThinThickThinMediumGap,
        ThinThickLargeGap,
        ThickThinLargeGap,
        ThinThickThinLargeGap,
        Wave,
        DoubleWave,
        DashDotStroked,
        Outset,
        Inset
    }

    public class Border
    {
        public Border()
        {
            this.Style = BorderStyle.None;
        }

        public Border(float thickness, BorderStyle style, Color color)
        {
            this.Thickness = thickness;
            this.Style = style;
            this.Color = color;
        }

        public float Thickness { get; }

        public BorderStyle Style { get; }

        public Color Color { get; }
    }

    public class TableBorders
    {
        public TableBorders()
        {
            this.Left = this.Top = this.Right = this.Bottom = this.InsideHorizontal = this.InsideVertical = new Border();
        }

        public TableBorders(Border left, Border top, Border right, Border bottom, Border insideHorizontal, Border insideVertical)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
            this.InsideHorizontal = insideHorizontal;
            this.InsideVertical = insideVertical;
        }

        public Border Left { get; }

        public Border Top { get; }

        public Border Right { get; }

        public Border Bottom { get; }

        public Border InsideHorizontal { get; }

        public Border InsideVertical { get; }
    }

    public enum TableWidthUnitType
    {
        Auto,
        Fixed,
        Percent
    }

    public class TableWidthUnit
    {
        public TableWidthUnit(TableWidthUnitType type, double value)
        {
            this.Type = type;
            this.Value = value;
        }

        public TableWidthUnitType Type { get; }

        public double Value { get; }
    }
}
