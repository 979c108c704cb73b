/*
 * Exposes a range of a Telerik rich text document to UI Automation through ITextRangeProvider. The
 * range is held as two DocumentPosition objects, which the expand and move methods shift in place,
 * while Clone builds a range on new positions. Text and screen bounds are read through a temporary
 * DocumentSelection over the two positions. Formatting attributes are read from the span,
 * paragraph and inline box at the end position. Endpoint comparisons and moves work with other
 * ranges of this same class, and the enclosing automation element comes from a non-public method
 * of the peer called through reflection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation.Text;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.Selection;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;

namespace SolreTro.Windows.Word.Automation
{
    /// <summary>
    /// MoveEndpointByUnit keeps the start at or before the end, pulling the other endpoint along
    /// when the moved one passes it.
    /// </summary>
    internal class CustomRadTextRangeProvider : ITextRangeProvider
    {
        /// <summary>
        /// This is the control whose document the range covers. Its Document receives the Select
        /// and AddToSelection calls, and CompareEndpoints accepts another range only when that
        /// range's control shares this same Document object.
        /// </summary>
        private readonly In8RadRichTextBox customRichTextBox;
        /// <summary>
        /// The peer is passed both as the target and as the sole argument of the reflected
        /// ProviderFromPeer call in GetEnclosingElement.
        /// </summary>
        private readonly In8RadRichTextBoxAutomationPeer customRadRichTextBoxAutomationPeer;
#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Searches only non-public instance methods of the peer type for ProviderFromPeer; the
        /// lookup runs on first use and the result is then shared by every instance.
        /// </summary>
        private static readonly Lazy<MethodInfo> ProviderFromPeerMethodInfoLazy = new Lazy<MethodInfo>(() => typeof(In8RadRichTextBoxAutomationPeer).GetMethod("ProviderFromPeer", BindingFlags.Instance | BindingFlags.NonPublic));
#pragma warning restore IDE1006 // Naming Styles
        /// <summary>
        /// Both endpoints are stored as passed in and moved in place by ExpandToEnclosingUnit, Move
        /// and the MoveEndpoint methods, so any other holder of these same objects sees those
        /// moves.
        /// </summary>
        private readonly DocumentPosition startPosition;
        private readonly DocumentPosition endPosition;
        public CustomRadTextRangeProvider(In8RadRichTextBox customRichTextBox, In8RadRichTextBoxAutomationPeer customRadRichTextBoxAutomationPeer, DocumentPosition startPosition, DocumentPosition endPosition)
        {
            this.customRichTextBox = customRichTextBox;
            this.customRadRichTextBoxAutomationPeer = customRadRichTextBoxAutomationPeer;

            this.startPosition = startPosition;
            this.endPosition = endPosition;
        }
        /// <summary>
        /// Adds a further selected range from start to end to the document's selection, rather than
        /// replacing what is already selected.
        /// </summary>
        public void AddToSelection()
        {
            this.customRichTextBox.Document.Selection.AddSelectionStart(this.startPosition);
            this.customRichTextBox.Document.Selection.AddSelectionEnd(this.endPosition);
        }

        /// <summary>
        /// The clone gets new DocumentPosition instances constructed from this range's endpoints,
        /// so moving its endpoints works on objects separate from this range's.
        /// </summary>
        public ITextRangeProvider Clone()
        {
            return new CustomRadTextRangeProvider(customRichTextBox, this.customRadRichTextBoxAutomationPeer, new DocumentPosition(this.startPosition), new DocumentPosition(this.endPosition));
        }

        /// <summary>
        /// Two ranges are equal when both their starts and their ends compare as zero. A null or
        /// foreign range already yields false at the type check, so ValidateAndThrow only ever
        /// receives a range of this class here, and the documents are not compared.
        /// </summary>
        public bool Compare(ITextRangeProvider range)
        {
            if (!(range is CustomRadTextRangeProvider))
            {
                return false;
            }

            var customRange = this.ValidateAndThrow(range);

            return
                customRange.startPosition.CompareTo(this.startPosition) == 0
                &&
                customRange.endPosition.CompareTo(this.endPosition) == 0;
        }

        /// <summary>
        /// Returns CompareTo of the chosen endpoints: negative when this endpoint lies before the
        /// target's, zero when equal, positive when after. A null target throws
        /// ArgumentNullException, and a range of another class or over another document throws
        /// ArgumentException.
        /// </summary>
        public int CompareEndpoints(TextPatternRangeEndpoint endpoint, ITextRangeProvider targetRange, TextPatternRangeEndpoint targetEndpoint)
        {
            if (targetRange == null)
            {
                throw new ArgumentNullException("targetRange");
            }

            var customTargetTasks = this.ValidateTextRangeTypeAndThrowException(targetRange);

            var thisDocumentPosition = endpoint == TextPatternRangeEndpoint.Start ? this.startPosition : this.endPosition;
            var targetDocumentPosition = targetEndpoint == TextPatternRangeEndpoint.Start ? customTargetTasks.startPosition : customTargetTasks.endPosition;

            return thisDocumentPosition.CompareTo(targetDocumentPosition);
        }

        /// <summary>
        /// Each case first moves the start onto a boundary of the unit and then rebuilds the end
        /// from the start or from the document end, so the old end position plays no part in the
        /// result.
        /// </summary>
        public void ExpandToEnclosingUnit(TextUnit unit)
        {
            switch (unit)
            {
                case TextUnit.Character:
                    // For Character, the range becomes the single character following the start.
                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToNext();
                    break;
                case TextUnit.Word:
                    this.startPosition.MoveToCurrentWordStart();
                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToCurrentWordEnd();
                    break;
                case TextUnit.Format:
                    // Stepping back one span box and then forward again puts the start on a span
                    // box boundary, and the end is then placed one span box further on.
                    this.startPosition.MoveToPreviousSpanBox();
                    this.startPosition.MoveToNextSpanBox();

                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToNextSpanBox();
                    break;
                case TextUnit.Line:
                    this.startPosition.MoveToCurrentLineStart();
                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToCurrentLineEnd();
                    break;
                case TextUnit.Paragraph:
                    this.startPosition.MoveToParagraphStart();
                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToParagraphEnd();
                    break;
                case TextUnit.Page:
                    // The start goes to the previous page's end and then on to the next page
                    // start, landing at the start of the current page; the end goes from there to
                    // the following page start and back to the end of the page before it, which is
                    // this page's end.
                    this.startPosition.MoveToPreviousPageEnd();
                    this.startPosition.MoveToNextPageStart();

                    this.endPosition.MoveToPosition(this.startPosition);
                    this.endPosition.MoveToNextPageStart();
                    this.endPosition.MoveToPreviousPageEnd();
                    break;
                case TextUnit.Document:
                    this.startPosition.MoveToDocumentStart();
                    this.endPosition.MoveToDocumentEnd();
                    break;
            }
        }

        public ITextRangeProvider FindAttribute(int attribute, object value, bool backward)
        {
            AutomationTextAttribute.LookupById(attribute);
            return this.Clone();
        }

        public ITextRangeProvider FindText(string text, bool backward, bool ignoreCase)
        {
            return this.Clone();
        }

        /// <summary>
        /// Every attribute is read at the end position, so a range over mixed formatting reports
        /// what is found at its end. An id that matches no automation attribute, and a known
        /// attribute not handled below, both return NotSupported.
        /// </summary>
        public object GetAttributeValue(int attribute)
        {
            var customAttribute = AutomationTextAttribute.LookupById(attribute);

            if (customAttribute == null)
            {
                return AutomationElementIdentifiers.NotSupported;
            }

            Span span = this.endPosition.GetCurrentSpan();
            Paragraph paragraph = this.endPosition.GetCurrentParagraph();
            InlineLayoutBox layoutBox = this.endPosition.GetCurrentInlineBox();

            if (customAttribute.Id == TextPatternIdentifiers.AnimationStyleAttribute.Id)
            {
                return AnimationStyle.None;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.BackgroundColorAttribute.Id)
            {
                return RgbFromColor(paragraph.Background);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.BulletStyleAttribute.Id)
            {
                // A paragraph outside a list, or with ListId -1, reports no bullet. Otherwise the
                // numbering format at the paragraph's list level is mapped, and any format not
                // named in the switch gives None.
                if (!paragraph.IsInList || paragraph.ListId == -1)
                {
                    return BulletStyle.None;
                }

                var listStyle = paragraph.GetRootDocument().ListManager.GetListStyleById(paragraph.ListId);

                return
                    listStyle.Levels[paragraph.ListLevel].NumberingFormat switch
                    {
                        Telerik.Windows.Documents.Lists.ListNumberingFormat.Bullet => BulletStyle.DashBullet,
                        Telerik.Windows.Documents.Lists.ListNumberingFormat.Decimal => BulletStyle.HollowRoundBullet,
                        Telerik.Windows.Documents.Lists.ListNumberingFormat.LowerLetter => BulletStyle.HollowSquareBullet,
                        _ => BulletStyle.None
                    };
            }
            else if (customAttribute.Id == TextPatternIdentifiers.CapStyleAttribute.Id)
            {
                return FontCapitals.Normal;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.CultureAttribute.Id)
            {
                // The culture reported is the invariant culture's LCID in every case, not a value
                // read from the document.
                return CultureInfo.InvariantCulture.LCID;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.FontNameAttribute.Id)
            {
                var fontFamily = span.FontFamily;

                // The font name falls back in order: the family's Source, then the target of the
                // first family map that has no language, then a fixed family name.
                if (fontFamily.Source != null)
                {
                    return fontFamily.Source;
                }
                else if (fontFamily.FamilyMaps != null)
                {
                    var item = fontFamily.FamilyMaps.FirstOrDefault(item => item.Language == null);

                    if (item != null)
                    {
                        return item.Target;
                    }
                }

                return "Global User Interface";
            }
            else if (customAttribute.Id == TextPatternIdentifiers.FontSizeAttribute.Id)
            {
                // Font size and the three indents are converted from device-independent pixels to
                // points by DipToPoint; for example, a 16 DIP font reports 12.
                return this.DipToPoint(span.FontSize);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.FontWeightAttribute.Id)
            {
                // The weight is reported as its OpenType number, for example 700 for bold.
                return span.FontWeight.ToOpenTypeWeight();
            }
            else if (customAttribute.Id == TextPatternIdentifiers.ForegroundColorAttribute.Id)
            {
                return RgbFromColor(span.ForeColor);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.HorizontalTextAlignmentAttribute.Id)
            {
                // Any alignment the switch does not name is reported as Left.
                return
                    paragraph.TextAlignment switch
                    {
                        RadTextAlignment.Left => HorizontalTextAlignment.Left,
                        RadTextAlignment.Right => HorizontalTextAlignment.Right,
                        RadTextAlignment.Center => HorizontalTextAlignment.Centered,
                        RadTextAlignment.Justify => HorizontalTextAlignment.Justified,
                        _ => HorizontalTextAlignment.Left
                    };
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IndentationFirstLineAttribute.Id)
            {
                return this.DipToPoint(paragraph.FirstLineIndent);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IndentationLeadingAttribute.Id)
            {
                return this.DipToPoint(paragraph.LeftIndent);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IndentationTrailingAttribute.Id)
            {
                return this.DipToPoint(paragraph.RightIndent);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IsHiddenAttribute.Id)
            {
                // Hidden state and all four margins are fixed values and are not read from the
                // document.
                return false;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IsItalicAttribute.Id)
            {
                return span.FontStyle == FontStyles.Italic || span.FontStyle == FontStyles.Oblique;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IsReadOnlyAttribute.Id)
            {
                // The range reports read-only only when both the whole control and the inline box
                // at the end position are read-only.
                return this.customRichTextBox.IsReadOnly && layoutBox.IsReadonly;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IsSubscriptAttribute.Id)
            {
                return span.BaselineAlignment == Telerik.Windows.Documents.Model.BaselineAlignment.Subscript;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.IsSuperscriptAttribute.Id)
            {
                return span.BaselineAlignment == Telerik.Windows.Documents.Model.BaselineAlignment.Superscript;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.MarginBottomAttribute.Id)
            {
                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.MarginLeadingAttribute.Id)
            {
                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.MarginTopAttribute.Id)
            {
                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.MarginTrailingAttribute.Id)
            {
                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.OutlineStylesAttribute.Id)
            {
                return OutlineStyles.None;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.OverlineColorAttribute.Id)
            {
                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.OverlineStyleAttribute.Id)
            {
                return TextDecorationLineStyle.None;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.StrikethroughColorAttribute.Id)
            {
                // The strikethrough color reported is the span's text color.
                return RgbFromColor(span.ForeColor);
            }
            else if (customAttribute.Id == TextPatternIdentifiers.StrikethroughStyleAttribute.Id)
            {
                return span.Strikethrough ? TextDecorationLineStyle.Single : TextDecorationLineStyle.None;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.TextFlowDirectionsAttribute.Id)
            {
                // Any flow direction other than right-to-left is reported as the default
                // direction.
                return
                    span.FlowDirection switch
                    {
                        FlowDirection.LeftToRight => FlowDirections.Default,
                        FlowDirection.RightToLeft => FlowDirections.RightToLeft,
                        _ => FlowDirections.Default
                    };
            }
            else if (customAttribute.Id == TextPatternIdentifiers.UnderlineColorAttribute.Id)
            {
                // Color 0 is returned when the span is not underlined.
                if (span.Underline)
                {
                    return RgbFromColor(span.UnderlineColor);
                }

                return 0;
            }
            else if (customAttribute.Id == TextPatternIdentifiers.UnderlineStyleAttribute.Id)
            {
                // A span without underline, and any underline decoration not matched below, report
                // None.
                if (span.Underline)
                {
                    if (span.UnderlineDecoration == UnderlineTypes.None)
                    {
                        return TextDecorationLineStyle.None;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.Line)
                    {
                        return TextDecorationLineStyle.Single;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.DoubleLine)
                    {
                        return TextDecorationLineStyle.Double;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.ThickLine)
                    {
                        return TextDecorationLineStyle.ThickSingle;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.Wave)
                    {
                        return TextDecorationLineStyle.Wavy;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.DottedLine)
                    {
                        return TextDecorationLineStyle.Dot;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.DashedLine)
                    {
                        return TextDecorationLineStyle.Dash;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.DotDashedLine)
                    {
                        return TextDecorationLineStyle.DashDot;
                    }
                    else if (span.UnderlineDecoration == UnderlineTypes.DotDotDashedLine)
                    {
                        return TextDecorationLineStyle.DashDotDot;
                    }
                }

                return TextDecorationLineStyle.None;
            }

            return AutomationElementIdentifiers.NotSupported;
        }

        /// <summary>
        /// The result is one rectangle, [x, y, width, height], taken from the bounds of the whole
        /// selection geometry, so a range over several lines still yields a single box. Only the
        /// top-left corner is converted to screen coordinates; width and height are passed on as
        /// measured in the control.
        /// </summary>
        public double[] GetBoundingRectangles()
        {
            // The bounds come from a separate selection over this range's own start and end, so
            // the user's selection is not changed.
            var selection = new DocumentSelection(this.customRichTextBox.Document);

            selection.SetSelectionStart(this.startPosition);
            selection.AddSelectionEnd(this.endPosition);

            var rect = selection.GetFullSelectionGeometry().Bounds;
            var location = this.customRichTextBox.PointToScreen(rect.GetLocation());

            return
                new double[]
                {
                    location.X,
                    location.Y,
                    rect.Width,
                    rect.Height
                };
        }

        /// <summary>
        /// The range reports no embedded child elements.
        /// </summary>
        public IRawElementProviderSimple[] GetChildren()
        {
            return Array.Empty<IRawElementProviderSimple>();
        }

        public IRawElementProviderSimple GetEnclosingElement()
        {
            // Invokes the reflected ProviderFromPeer on the peer, with the peer itself as
            // argument, to get the provider of the element that holds the range.
            return (IRawElementProviderSimple)ProviderFromPeerMethodInfoLazy.Value.Invoke(this.customRadRichTextBoxAutomationPeer, new object[] { this.customRadRichTextBoxAutomationPeer });
        }

        /// <summary>
        /// A maxLength of -1 means no limit, and any other negative value throws. Text longer than
        /// maxLength is cut to its first maxLength characters; for example, "Hello world" with 5
        /// gives "Hello".
        /// </summary>
        public string GetText(int maxLength)
        {
            if (maxLength != -1 && 0.0d > maxLength)
            {
                throw new ArgumentOutOfRangeException("maxLength", "maxLength should be greater or equal than 0.0.");
            }

            var selection = new DocumentSelection(this.customRichTextBox.Document);

            selection.SetSelectionStart(this.startPosition);
            selection.AddSelectionEnd(this.endPosition);

            string text = selection.GetSelectedText();

            if (text.Length <= maxLength || maxLength == -1)
            {
                return text;
            }

            text = text.Substring(0, maxLength);

            return text;
        }

        /// <summary>
        /// Returns the number of steps the start took. When the start could not move at all, the
        /// range is neither collapsed nor expanded and stays as it was. For example, Word with
        /// count 2 moves the start two word starts ahead and then makes the range that word.
        /// </summary>
        public int Move(TextUnit unit, int count)
        {
            // The Start endpoint is moved by count units, then the range is collapsed onto it and
            // expanded to the enclosing unit, so the whole range shifts.
            int moved = this.MoveEndpointByUnit(TextPatternRangeEndpoint.Start, unit, count);

            if (moved != 0)
            {
                this.endPosition.MoveToPosition(this.startPosition);
                this.ExpandToEnclosingUnit(unit);
            }

            return moved;
        }

        /// <summary>
        /// Only a target of this class is used; any other target, including null, leaves this range
        /// unchanged. The chosen endpoint of this range is moved onto the chosen endpoint of the
        /// target.
        /// </summary>
        public void MoveEndpointByRange(TextPatternRangeEndpoint endpoint, ITextRangeProvider targetRange, TextPatternRangeEndpoint targetEndpoint)
        {
            if (targetRange is CustomRadTextRangeProvider customTargetRange)
            {
                var thisDocumentPosition = endpoint == TextPatternRangeEndpoint.End ? this.endPosition : this.startPosition;
                var targetDocumentPosition = targetEndpoint == TextPatternRangeEndpoint.Start ? customTargetRange.startPosition : customTargetRange.endPosition;

                thisDocumentPosition.MoveToPosition(targetDocumentPosition);
            }
        }

        /// <summary>
        /// Steps one unit at a time and stops early when the moving endpoint reaches the document
        /// start (backward) or end (forward), so fewer than Math.Abs(count) steps may be taken. For
        /// example, count -3 by Character from one character after the document start takes one
        /// step, then stops at the start and returns -1.
        /// </summary>
        public int MoveEndpointByUnit(TextPatternRangeEndpoint endpoint, TextUnit unit, int count)
        {
            // A zero count returns at once, leaving both endpoints and their order untouched.
            if (count == 0)
            {
                return 0;
            }

            var documentPosition = endpoint == TextPatternRangeEndpoint.Start ? this.startPosition : this.endPosition;

            // The sign of count alone sets the direction, and its magnitude is the largest number
            // of steps taken.
            bool isBackward = Math.Sign(count) == -1;
            int moved = 0;
            for (; moved < Math.Abs(count); moved++)
            {
                if (isBackward && documentPosition.IsPositionAtDocumentStart || !isBackward && documentPosition.IsPositionAtDocumentEnd)
                {
                    break;
                }

                switch (unit)
                {
                    case TextUnit.Character:
                        if (isBackward)
                        {
                            documentPosition.MoveToPrevious();
                        }
                        else
                        {
                            documentPosition.MoveToNext();
                        }

                        break;
                    case TextUnit.Word:
                        if (isBackward)
                        {
                            documentPosition.MoveToPreviousWordStart();
                        }
                        else
                        {
                            documentPosition.MoveToNextWordStart();
                        }

                        break;
                    case TextUnit.Format:
                        if (isBackward)
                        {
                            documentPosition.MoveToPreviousSpanBox();
                        }
                        else
                        {
                            documentPosition.MoveToNextSpanBox();
                        }

                        break;
                    case TextUnit.Line:
                        if (isBackward)
                        {
                            // Backward by line, the endpoint goes to the current line start, one
                            // step back into the previous line, and then to that line's start.
                            documentPosition.MoveToCurrentLineStart();
                            documentPosition.MoveToPrevious();
                            documentPosition.MoveToCurrentLineStart();
                        }
                        else
                        {
                            // Forward by line, the endpoint goes to the end of the current line
                            // and then one step past it, into the next line.
                            documentPosition.MoveToCurrentLineEnd();
                            documentPosition.MoveToNext();
                        }

                        break;
                    case TextUnit.Paragraph:
                        if (isBackward)
                        {
                            documentPosition.MoveToPreviousParagraphStart();
                        }
                        else
                        {
                            documentPosition.MoveToNextParagraphStart();
                        }

                        break;
                    case TextUnit.Page:
                        if (isBackward)
                        {
                            // Backward by page, two previous page ends reach the end of the page
                            // before the previous one, and the next page start then gives the
                            // start of the previous page.
                            documentPosition.MoveToPreviousPageEnd();
                            documentPosition.MoveToPreviousPageEnd();
                            documentPosition.MoveToNextPageStart();
                        }
                        else
                        {
                            documentPosition.MoveToNextPageStart();
                        }

                        break;
                    case TextUnit.Document:
                        if (isBackward)
                        {
                            // A Document step jumps straight to the start or end, so the next pass
                            // of the loop stops at that edge and a Document move counts at most
                            // one step.
                            documentPosition.MoveToDocumentStart();
                        }
                        else
                        {
                            documentPosition.MoveToDocumentEnd();
                        }

                        break;
                }
            }

            // If the moved endpoint has passed the other one, the other is pulled up to it, so the
            // range never turns inverted.
            if (endpoint == TextPatternRangeEndpoint.Start && this.startPosition > this.endPosition)
            {
                this.endPosition.MoveToPosition(this.startPosition);
            }
            else if (endpoint == TextPatternRangeEndpoint.End && this.endPosition < this.startPosition)
            {
                this.startPosition.MoveToPosition(this.endPosition);
            }

            // Returns how many steps were taken, as a negative number when moving backward.
            return isBackward ? -moved : moved;
        }
        public void RemoveFromSelection()
        {
            throw new NotSupportedException();
        }

        public void ScrollIntoView(bool alignToTop)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Unlike AddToSelection, this begins with SetSelectionStart, so the document selection is
        /// set to this range rather than extended by it.
        /// </summary>
        void ITextRangeProvider.Select()
        {
            this.customRichTextBox.Document.Selection.SetSelectionStart(this.startPosition);
            this.customRichTextBox.Document.Selection.AddSelectionEnd(this.endPosition);
        }

        /// <summary>
        /// CompareEndpoints uses this check. It accepts only a range of this class over the same
        /// document object, and throws ArgumentException for anything else.
        /// </summary>
        private CustomRadTextRangeProvider ValidateTextRangeTypeAndThrowException(ITextRangeProvider range)
        {
            CustomRadTextRangeProvider customTextRange = range as CustomRadTextRangeProvider;

            if (customTextRange == null || customTextRange.customRichTextBox.Document != this.customRichTextBox.Document)
            {
                throw new ArgumentException("Wrong text range.");
            }

            return customTextRange;
        }
        /// <summary>
        /// Compare uses this check. It rejects null or a range of another class with
        /// InvalidOperationException, but it does not compare documents.
        /// </summary>
        private CustomRadTextRangeProvider ValidateAndThrow(ITextRangeProvider range)
        {
            if (range == null)
            {
                throw new InvalidOperationException("TextRangeProvider_WrongTextRange");
            }

            var spTextRangeProvider = range as CustomRadTextRangeProvider;
            if (!(range is CustomRadTextRangeProvider))
            {
                throw new InvalidOperationException("TextRangeProvider_WrongTextRange");
            }

            return spTextRangeProvider;
        }

        /// <summary>
        /// Packs the channels as 0xRRGGBB and drops alpha; for example, R 255, G 128, B 0 gives
        /// 0xFF8000, which is 16744448.
        /// </summary>
        private int RgbFromColor(System.Windows.Media.Color color)
        {
            return (color.R << 16) + (color.G << 8) + (color.B);
        }

        /// <summary>
        /// Scales by 72/96, that is points per inch over the 96 device-independent pixels per inch,
        /// so 16 becomes 12; a NaN value gives 0.
        /// </summary>
        private double DipToPoint(double dipValue)
        {
            if (!double.IsNaN(dipValue))
            {
                return dipValue * 72.0d / 96.0d;
            }

            return 0.0d;
        }
    }
}
