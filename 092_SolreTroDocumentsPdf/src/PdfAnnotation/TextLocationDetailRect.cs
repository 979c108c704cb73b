/*
 * A located piece of text with its rectangle in both pixels and inches, plus font, row, column and
 * parent or child links. Each rectangle is stored as a RectStore, with a cached RectangleF that is
 * rebuilt from it when needed. Items are parsed from a separated line of 13 fields. An item can be
 * split into one item per space-separated word, with the width shared out by character count.
 * ToString prints the inch measurements followed by the shown text.
 */
using System;
using System.Drawing;
using System.Globalization;

using SolreTro.DataTypes;
using SolreTro.Extensions;
using SolreTro.Spelling;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class TextLocationDetailRect : TextLocationDetailBase, ITextLocationDetailRect
    {
        /// <summary>
        /// Each RectStore is the stored form. The matching RectangleF below caches it, and
        /// RectangleF.Empty means the cache is not yet built.
        /// </summary>
        private RectStore rectStore;

        private RectStore rectStoreInches;

        private RectangleF rect;

        private RectangleF rectInches;

        private int row;

        private int column;

        public RectStore RectStorePixels
        {
            get
            {
                return this.rectStore;
            }

            set
            {
                rectStore = value;
                // Resetting the cache makes RectPixels rebuild from the new store on its next
                // read.
                rect = RectangleF.Empty;
                this.OnPropertyChanged(nameof(RectStorePixels));
            }
        }

        public RectStore RectStoreInches
        {
            get
            {
                return this.rectStoreInches;
            }

            set
            {
                rectStoreInches = value;
                rectInches = RectangleF.Empty;

                this.OnPropertyChanged(nameof(RectStoreInches));
            }
        }

        public string Font { get; set; }

        public int Row
        {
            get
            {
                return this.row;
            }

            set
            {
                row = value;
                this.OnPropertyChanged(nameof(this.Row));
            }
        }

        public int Column
        {
            get
            {
                return this.column;
            }

            set
            {
                column = value;
                this.OnPropertyChanged(nameof(this.Column));
            }
        }

        public Guid? TextLocationDetailRectChildId { get; set; }

        public Guid? TextLocationDetailRectParentId { get; set; }

        public string Mode { get; set; }

        public double FontBoxHeight { get; set; }

        public double FontSize { get; set; }

        internal static string TagText => string.Empty;


        public override string TextDetail
        {
            get
            {
                if (string.IsNullOrEmpty(this.UserModifiedText))
                {
                    if (string.IsNullOrEmpty(this.SystemModifiedText))
                    {
                        // With no corrections, an item that has a parent shows empty text instead
                        // of its raw text.
                        if (TextLocationDetailRectParentId.HasValue)
                        {
                            return string.Empty;
                        }

                        // Together with the branches above, this means TextDetail here never
                        // returns null, which IsMultiText relies on when it calls Contains.
                        if (Text == null)
                        {
                            return string.Empty;
                        }
                        return this.Text;
                    }

                    return this.SystemModifiedText;
                }

                return this.UserModifiedText;
            }
        }
        public PdfAnnotationLine PdfAnnotationLineSpelling { get; set; }

        public RectangleF RectPixels
        {
            get
            {
                // A rectangle equal to RectangleF.Empty cannot be told apart from an unbuilt
                // cache, so a zero rectangle is rebuilt from the store on every read.
                if (rect == RectangleF.Empty && RectStorePixels != null)
                {
                    rect = RectStorePixels.ToRectangleF();
                }

                return rect;
            }

            set
            {
                rect = value;
                // Going through the RectStorePixels setter saves the store, raises its change
                // event and clears the cache just written. The next read therefore returns the
                // store's ToRectangleF result rather than the value passed in.
                RectStorePixels = rect.ToRectStore();
            }
        }

        public RectangleF RectInches
        {
            get
            {
                if (rectInches == RectangleF.Empty && RectStoreInches != null)
                {
                    rectInches = RectStoreInches.ToRectangleF();
                }

                return rectInches;
            }

            set
            {
                rectInches = value;
                RectStoreInches = rectInches.ToRectStore();
            }
        }

        /// <summary>
        /// True when the shown text contains a space, which is the character SplitMultiText splits
        /// on.
        /// </summary>
        public bool IsMultiText => TextDetail.Contains(" ");

        /// <summary>
        /// Parses one separated line of exactly 13 fields. It returns null for empty input, a wrong
        /// field count or an unreadable coordinate. Numbers are read in invariant culture, with
        /// thousands separators allowed.
        /// </summary>
        public static TextLocationDetailRect? Create(string lineCode, char fieldSeparator, int pageNumber)
        {
            if (string.IsNullOrEmpty(lineCode))
            {
                return null;
            }

            var retVal = new TextLocationDetailRect { PageNumber = pageNumber };
            var lineItems = lineCode.Split(fieldSeparator);

            if (lineItems.Length != 13)
            {
                return null;
            }

            if (!float.TryParse(lineItems[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var point1X))
            {
                return null;
            }

            if (!float.TryParse(lineItems[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var point1Y))
            {
                return null;
            }

            // Fields 0 and 1 are the first corner, field 2 is the second corner's X and field 7
            // its Y; fields 3 to 6 are not read. With '|' as separator,
            // "10|20|110|a|b|c|d|35|Hi|F|12|m|11" gives a rectangle at 10,20 that is 100 wide and
            // 15 high.
            if (!float.TryParse(lineItems[7], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var point2Y))
            {
                return null;
            }

            if (!float.TryParse(lineItems[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var point2X))
            {
                return null;
            }

            var height = point2Y - point1Y;

            var width = point2X - point1X;

            retVal.RectPixels = new RectangleF(point1X, point1Y, width, height);

            // The inch rectangle is derived from the pixel rectangle by ConvertPointsToInches, not
            // read from the line.
            retVal.RectInches = retVal.RectPixels.ConvertPointsToInches();

            retVal.Text = lineItems[8];

            retVal.Font = lineItems[9];

            // Font box height and font size are optional. An unparsable value leaves them at 0
            // without failing the parse.
            if (double.TryParse(lineItems[10], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var fontBoxHeight))
            {
                retVal.FontBoxHeight = fontBoxHeight;
            }


            retVal.Mode = lineItems[11];

            if (double.TryParse(lineItems[12], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var fontSize))
            {
                retVal.FontSize = fontSize;
            }

            return retVal;
        }


        public TextLocationDetail ConvertToTextLocationDetail()
        {
           // Uses the inch rectangle and the raw Text, so user or system corrections are not
           // carried over.
           return TextLocationDetail.Create(this.RectInches, this.Text, this.PageNumber);
        }

        public Rectangle GetRectanglePixels(int dpi, int addPixels)
        {
            // The result is built from the inch rectangle at the given dpi, not from the stored
            // pixel rectangle.
            return this.RectInches.GetRectanglePixels(dpi, addPixels);
        }

        public override string ToString()
        {
            return ObjectInfo();
        }

        internal static Guid GetIdFromTag(string tag)
        {
            // Expects the id as the second '|'-separated part of the tag. A tag without '|' throws
            // IndexOutOfRangeException, and a malformed id throws FormatException.
            return new Guid(tag.Split('|')[1]);
        }

        public MultipleTextLocation SplitMultiText()
        {
            // Text without spaces comes back as a one-item result that holds this same object,
            // unchanged.
            if (!this.IsMultiText)
            {
                var retValSingle = new MultipleTextLocation();
                retValSingle.TextLocationDetailRects.Add(this);
                return retValSingle;
            }

            var retVal = new MultipleTextLocation();

            var overallLength = this.TextDetail.Length;

            var splitText = this.TextDetail.Split(' ');

            // The full rectangles are captured before the loop, because at i == 0 this object's
            // own rectangles are replaced by its first slice.
            var currentPixelPosition = RectPixels.Copy();

            var currentInchesPosition = RectInches.Copy();

            var userModifiedText = !string.IsNullOrEmpty(this.UserModifiedText);

            var leftPosition = 0f;
            var leftPositionInches = 0f;

            // Each word's share of the width is its length plus an equal part of the spaces,
            // divided by the total length. Split(' ') always yields one more part than there are
            // spaces, so the shares add up to 1. For "ab cd", the total is 5 and the adjustment is
            // 1/2, so each word gets (2 + 0.5) / 5 = 0.5. Doubled spaces yield empty parts, which
            // still receive the adjustment.
            var decimalAdjust = (decimal)(splitText.Length - 1) / splitText.Length;

            for (var i = 0; i < splitText.Length; i++)
            {
                TextLocationDetailRect currentTextLocationDetailRect;

                if (i == 0)
                {
                    // The first word reuses this object, so the caller's item becomes the first
                    // slice rather than being kept whole.
                    currentTextLocationDetailRect = this;
                }
                else
                {
                    // Each later word gets a fresh copy that carries this object's font, layout
                    // and spellcheck settings, including any changes made while handling the first
                    // word.
                    currentTextLocationDetailRect = SplitCopy();
                    currentTextLocationDetailRect.RectPixels = currentPixelPosition;
                    currentTextLocationDetailRect.RectInches = currentInchesPosition;
                }

                var percentageIncludingTextSplitter = ((decimal)splitText[i].Length + decimalAdjust) / overallLength;

                // leftPosition is the sum of the widths of the earlier slices, and it is passed as
                // the offset into the full rectangle.
                currentTextLocationDetailRect.RectPixels = currentPixelPosition.GetSplitPart(leftPosition, (float)percentageIncludingTextSplitter);
                currentTextLocationDetailRect.RectInches = currentInchesPosition.GetSplitPart(leftPositionInches, (float)percentageIncludingTextSplitter);


                // The flag is checked once before the loop, so every part follows the same branch.
                // Words from user text stay user text; all other words become system text marked
                // as system-fixed.
                if (userModifiedText)
                {
                    currentTextLocationDetailRect.UserModifiedText = splitText[i];
                }
                else
                {
                    currentTextLocationDetailRect.SystemModifiedText = splitText[i];
                    currentTextLocationDetailRect.SpellcheckerResultProgrammaticId = SpellcheckResult.SystemFixedProgrammaticId;
                }

                leftPosition += currentTextLocationDetailRect.RectPixels.Width;
                leftPositionInches += currentTextLocationDetailRect.RectInches.Width;
                retVal.TextLocationDetailRects.Add(currentTextLocationDetailRect);
            }

            return retVal;
        }

        /// <summary>
        /// Copies the font, layout and spellcheck settings, but not the rectangles or text.
        /// </summary>
        internal TextLocationDetailRect SplitCopy()
        {
            // Each copy also gets its own new Guid from the base constructor, and the parent and
            // child ids are not copied.
            return new TextLocationDetailRect()
            {
                AutoFixConfidenceScore = this.AutoFixConfidenceScore,
                FontSize = this.FontSize,
                FontBoxHeight = this.FontBoxHeight,
                Font = this.Font,
                Column = this.Column,
                Mode = this.Mode,
                PageNumber = this.PageNumber,
                Row = this.Row,
                SpellcheckerResultProgrammaticId = this.SpellcheckerResultProgrammaticId
            };
        }


        private static string ConvertDouble(double d)
        {
            var afterPoint = 2;
            // Rounds half to even at two decimal places, then pads the fraction with three zeros,
            // so the digit count varies: 1.5 gives "1.5000" and 2 gives "2.000".
            var convertedToDecimal = Math.Round(d, afterPoint, MidpointRounding.ToEven)
                .ToString(CultureInfo.InvariantCulture);

            var pointPart = string.Empty;
            var preceedingPart = convertedToDecimal;

            if (convertedToDecimal.Contains("."))
            {
                var parts = convertedToDecimal.Split('.');

                preceedingPart = parts[0];
                pointPart = parts[1];
            }

            for (var i = 0; i < afterPoint + 1; i++)
            {
                pointPart += "0";
            }

            return preceedingPart + "." + pointPart;
        }

        private string ObjectInfo()
        {
            var left = ConvertDouble(this.RectInches.Left);
            var bottom = ConvertDouble(this.RectInches.Bottom);
            var top = ConvertDouble(this.RectInches.Top);
            var right = ConvertDouble(this.RectInches.Right);
            var height = ConvertDouble(this.RectInches.Height);
            var width = ConvertDouble(this.RectInches.Width);
            var cX = ConvertDouble(this.RectInches.Center().X);
            var cY = ConvertDouble(this.RectInches.Center().Y);
            // All measurements come from the inch rectangle. The first "R:" labels the row and the
            // second labels the right edge.
            return $"R:{Row} T:{top} L:{left} B:{bottom} R: {right} H: {height} W: {width} C: {cX}-{cY} : {TextDetail}";
        }
    }
}
