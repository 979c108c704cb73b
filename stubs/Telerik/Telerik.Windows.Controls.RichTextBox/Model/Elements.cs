// Stand-in for Telerik UI for WPF's document model: sections, blocks (paragraphs, tables) and inlines (spans, images).
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;

namespace Telerik.Windows.Documents.Model
{
    public class Section : DocumentElement
    {
        public Section()
        {
            this.Blocks = new BlockCollection(this);
            this.Headers = new Headers();
            this.Footers = new Footers();
        }

        public BlockCollection Blocks { get; }

        public Headers Headers { get; set; }

        public Footers Footers { get; set; }

        /// <summary>Letter size with one-inch margins, in device-independent pixels.</summary>
        public Padding ActualPageMargin
        {
            get { return new Padding(96); }
        }

        /// <summary>
        /// Fixed at 816 by 1056 whatever the section is set to, since this stub keeps no page size
        /// or orientation; Telerik works the size out from the section's page size and orientation.
        /// </summary>
        public SizeF GetActualPageSize()
        {
            return new SizeF(816, 1056);
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            Section section = (Section)fromElement;
            this.Headers = section.Headers;
            this.Footers = section.Footers;
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is Block;
        }
    }

    public abstract class Block : DocumentElement
    {
    }

    public class Paragraph : Block
    {
        public Paragraph()
        {
            this.Inlines = new InlineCollection(this);
        }

        public InlineCollection Inlines { get; }

        public int ListId { get; set; } = -1;

        public int ListLevel { get; set; }

        public bool IsInList
        {
            get { return this.ListId >= 0; }
        }

        public RadTextAlignment TextAlignment
        {
            get { return this.GetValue(ParagraphProperties.TextAlignmentProperty); }
            set { this.SetValue(ParagraphProperties.TextAlignmentProperty, value); }
        }

        public double LeftIndent
        {
            get { return this.GetValue(ParagraphProperties.LeftIndentProperty); }
            set { this.SetValue(ParagraphProperties.LeftIndentProperty, value); }
        }

        public double RightIndent
        {
            get { return this.GetValue(ParagraphProperties.RightIndentProperty); }
            set { this.SetValue(ParagraphProperties.RightIndentProperty, value); }
        }

        public double FirstLineIndent
        {
            get { return this.GetValue(ParagraphProperties.FirstLineIndentProperty); }
            set { this.SetValue(ParagraphProperties.FirstLineIndentProperty, value); }
        }

        public double SpacingAfter
        {
            get { return this.GetValue(ParagraphProperties.SpacingAfterProperty); }
            set { this.SetValue(ParagraphProperties.SpacingAfterProperty, value); }
        }

        public double SpacingBefore
        {
            get { return this.GetValue(ParagraphProperties.SpacingBeforeProperty); }
            set { this.SetValue(ParagraphProperties.SpacingBeforeProperty, value); }
        }

        public Color Background
        {
            get { return this.GetValue(ParagraphProperties.BackgroundProperty); }
            set { this.SetValue(ParagraphProperties.BackgroundProperty, value); }
        }

        public FlowDirection FlowDirection
        {
            get { return this.GetValue(ParagraphProperties.FlowDirectionProperty); }
            set { this.SetValue(ParagraphProperties.FlowDirectionProperty, value); }
        }

        /// <summary>The text of the paragraph's spans.</summary>
        internal string GetText()
        {
            StringBuilder builder = new StringBuilder();
            foreach (Inline inline in this.Inlines)
            {
                builder.Append(inline.GetText());
            }

            return builder.ToString();
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            Paragraph paragraph = (Paragraph)fromElement;
            this.ListId = paragraph.ListId;
            this.ListLevel = paragraph.ListLevel;
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is Inline;
        }
    }

    public class Table : Block
    {
        public Table()
        {
            this.Rows = new TableRowCollection(this);
        }

        public Table(int rowsCount, int columnsCount) : this()
        {
            for (int rowIndex = 0; rowIndex < rowsCount; rowIndex++)
            {
                TableRow row = new TableRow();
                for (int columnIndex = 0; columnIndex < columnsCount; columnIndex++)
                {
                    TableCell cell = new TableCell();
                    cell.Blocks.Add(new Paragraph());
                    row.Cells.Add(cell);
                }

                this.Rows.Add(row);
            }
        }

        public TableRowCollection Rows { get; }

        public TableBorders Borders { get; set; } = new TableBorders();

        public void AddRow(TableRow row)
        {
            this.Rows.Add(row);
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            this.Borders = ((Table)fromElement).Borders;
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is TableRow;
        }
    }

    public class TableRow : DocumentElement
    {
        public TableRow()
        {
            this.Cells = new TableCellCollection(this);
        }

        public TableCellCollection Cells { get; }

        public bool RepeatOnEveryPage { get; set; }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            this.RepeatOnEveryPage = ((TableRow)fromElement).RepeatOnEveryPage;
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is TableCell;
        }
    }

    public class TableCell : DocumentElement
    {
        public TableCell()
        {
            this.Blocks = new BlockCollection(this);
        }

        public BlockCollection Blocks { get; }

        public RadVerticalAlignment VerticalAlignment { get; set; }

        public TableWidthUnit PreferredWidth { get; set; }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            TableCell cell = (TableCell)fromElement;
            this.VerticalAlignment = cell.VerticalAlignment;
            this.PreferredWidth = cell.PreferredWidth;
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is Block;
        }
    }

    public abstract class Inline : DocumentElement
    {
        public Paragraph Paragraph
        {
            get { return this.Parent as Paragraph; }
        }

        /// <summary>The number of caret positions the inline takes.</summary>
        internal virtual int Length
        {
            get { return 1; }
        }

        internal virtual string GetText()
        {
            return string.Empty;
        }

        public FontFamily FontFamily
        {
            get { return this.GetValue(SpanProperties.FontFamilyProperty); }
            set { this.SetValue(SpanProperties.FontFamilyProperty, value); }
        }

        public double FontSize
        {
            get { return this.GetValue(SpanProperties.FontSizeProperty); }
            set { this.SetValue(SpanProperties.FontSizeProperty, value); }
        }

        public FontWeight FontWeight
        {
            get { return this.GetValue(SpanProperties.FontWeightProperty); }
            set { this.SetValue(SpanProperties.FontWeightProperty, value); }
        }

        public FontStyle FontStyle
        {
            get { return this.GetValue(SpanProperties.FontStyleProperty); }
            set { this.SetValue(SpanProperties.FontStyleProperty, value); }
        }

        public Color ForeColor
        {
            get { return this.GetValue(SpanProperties.ForeColorProperty); }
            set { this.SetValue(SpanProperties.ForeColorProperty, value); }
        }

        public IUnderlineUIDecorationProvider UnderlineDecoration
        {
            get { return this.GetValue(SpanProperties.UnderlineDecorationProperty); }
            set { this.SetValue(SpanProperties.UnderlineDecorationProperty, value); }
        }

        public Color UnderlineColor
        {
            get { return this.GetValue(SpanProperties.UnderlineColorProperty); }
            set { this.SetValue(SpanProperties.UnderlineColorProperty, value); }
        }

        public bool Underline
        {
            get { return this.UnderlineDecoration != null && !(this.UnderlineDecoration is NoneLineDecoration); }
            set { this.UnderlineDecoration = value ? UnderlineTypes.Line : UnderlineTypes.None; }
        }

        public FlowDirection FlowDirection
        {
            get { return this.GetValue(SpanProperties.FlowDirectionProperty); }
            set { this.SetValue(SpanProperties.FlowDirectionProperty, value); }
        }

        public bool Strikethrough
        {
            get { return this.GetValue(SpanProperties.StrikethroughProperty); }
            set { this.SetValue(SpanProperties.StrikethroughProperty, value); }
        }

        public BaselineAlignment BaselineAlignment
        {
            get { return this.GetValue(SpanProperties.BaselineAlignmentProperty); }
            set { this.SetValue(SpanProperties.BaselineAlignmentProperty, value); }
        }
    }

    public class Span : Inline
    {
        public static readonly StylePropertyDefinition<Color> ForeColorProperty = SpanProperties.ForeColorProperty;
        public static readonly StylePropertyDefinition<IUnderlineUIDecorationProvider> UnderlineDecorationProperty = SpanProperties.UnderlineDecorationProperty;
        public static readonly StylePropertyDefinition<Color> UnderlineColorProperty = SpanProperties.UnderlineColorProperty;

        private string text = string.Empty;

        public Span()
        {
        }

        public Span(string text)
        {
            this.Text = text;
        }

        /// <summary>A span with the formatting (not the text) of another.</summary>
        public Span(Span spanToCopyPropertiesFrom)
        {
            if (spanToCopyPropertiesFrom != null)
            {
                this.CopyPropertiesFrom(spanToCopyPropertiesFrom);
                this.Text = string.Empty;
            }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value ?? string.Empty; }
        }

        internal override int Length
        {
            get { return this.text.Length; }
        }

        internal override string GetText()
        {
            return this.text;
        }

        protected override void CopyContentFromOverride(DocumentElement fromElement)
        {
            this.Text = ((Span)fromElement).Text;
        }

        public override string ToString()
        {
            return this.text;
        }
    }

    public class ImageInline : Inline
    {
        public ImageInline()
        {
        }

        public ImageInline(WriteableBitmap image)
        {
            this.ImageSource = image;
            this.Size = new Size(image.PixelWidth, image.PixelHeight);
        }

        public ImageSource ImageSource { get; set; }

        public Size Size { get; set; }

        public double Width
        {
            get { return this.Size.Width; }
            set { this.Size = new Size(value, this.Size.Height); }
        }

        public double Height
        {
            get { return this.Size.Height; }
            set { this.Size = new Size(this.Size.Width, value); }
        }

        protected override void CopyContentFromOverride(DocumentElement fromElement)
        {
            ImageInline image = (ImageInline)fromElement;
            this.ImageSource = image.ImageSource;
            this.Size = image.Size;
        }
    }

    public enum BaselineAlignment
    {
        Baseline,
        Subscript,
        Superscript
    }

    public struct PointF
    {
        public PointF(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public struct SizeF
    {
        public SizeF(float width, float height)
        {
            this.Width = width;
            this.Height = height;
        }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
