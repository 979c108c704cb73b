// Stand-in for GdPicture.NET 14: the text layer of a PDF page, read through PDFsharp's content reader
// (PdfSharp.Pdf.Content.ContentReader). The strings that the page's text operators show (Tj, TJ, ' and ", also
// inside form XObjects) are read in content order, each character with the place it stands, worked out from
// the text and graphics state (Tf, Tm, Td, TD, T*, TL, Tc, Tw, Tz, Ts, Tr, cm, q, Q) and the font's widths.
// Codes map to Unicode through the font's ToUnicode table, else as WinAnsi bytes. A line ends where the
// baseline moves, a word where a gap is left between two characters. Text drawn as images has no text layer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;

namespace GdPicture14
{
    internal sealed class PdfPageTextLayer
    {
        private static readonly Encoding WinAnsi = CodePagesEncodingProvider.Instance.GetEncoding(1252);

        private readonly List<TextCharacter> characters = new List<TextCharacter>();
        private readonly double pageLeft;
        private readonly double pageTop;

        private PdfPageTextLayer(PdfPage page)
        {
            pageLeft = page.MediaBox.X1;
            pageTop = page.MediaBox.Y2;
        }

        /// <summary>
        /// The page's text: one line a baseline, words parted by a space.
        /// </summary>
        internal string Text { get; private set; } = string.Empty;

        internal static PdfPageTextLayer Read(PdfPage page)
        {
            var layer = new PdfPageTextLayer(page);
            var placed = new List<TextCharacter>();
            try
            {
                var reader = new ContentWalker(placed, Resolve(page.Elements["/Resources"]) as PdfDictionary);
                reader.Walk(ContentReader.ReadContent(page), 0);
            }
            catch (Exception exception) when (exception is ContentReaderException || exception is InvalidOperationException || exception is FormatException)
            {
                // Content that PDFsharp cannot read leaves the page without a text layer.
            }
            layer.Join(placed);
            return layer;
        }

        /// <summary>
        /// The areas (in points from the page's top left corner) of the characters from
        /// <paramref name="start"/> on, one area a line.
        /// </summary>
        internal List<XRect> LineAreas(int start, int length)
        {
            var areas = new List<XRect>();
            XRect? line = null;
            for (int index = start; index < start + length && index < characters.Count; index++)
            {
                var character = characters[index];
                if (character.Value == '\n')
                {
                    if (line.HasValue)
                    {
                        areas.Add(line.Value);
                    }
                    line = null;
                }
                else if (character.Placed)
                {
                    line = line.HasValue ? XRect.Union(line.Value, character.Area) : character.Area;
                }
            }
            if (line.HasValue)
            {
                areas.Add(line.Value);
            }
            return areas;
        }

        /// <summary>
        /// The characters whose middle lies in the area (in points from the page's top left corner).
        /// </summary>
        internal string TextIn(XRect area)
        {
            var text = new StringBuilder();
            int last = -1;
            for (int index = 0; index < characters.Count; index++)
            {
                var character = characters[index];
                if (!character.Placed || !area.Contains(new XPoint(character.Area.X + character.Area.Width / 2, character.Area.Y + character.Area.Height / 2)))
                {
                    continue;
                }
                if (last >= 0 && index > last + 1)
                {
                    text.Append(Text.IndexOf('\n', last + 1, index - last - 1) >= 0 ? "\r\n" : " ");
                }
                text.Append(character.Value);
                last = index;
            }
            return text.ToString();
        }

        /// <summary>
        /// The words of the page with their areas (in points from the page's top left corner), font,
        /// font size and text rendering mode.
        /// </summary>
        internal IEnumerable<(string Text, XRect Area, string Font, double Size, int Mode)> Words()
        {
            int start = -1;
            for (int index = 0; index <= characters.Count; index++)
            {
                bool inWord = index < characters.Count && characters[index].Placed && !char.IsWhiteSpace(characters[index].Value);
                if (inWord && start < 0)
                {
                    start = index;
                }
                else if (!inWord && start >= 0)
                {
                    var first = characters[start];
                    var area = characters.Skip(start).Take(index - start).Select(character => character.Area).Aggregate(XRect.Union);
                    yield return (Text.Substring(start, index - start), area, first.Font, first.Size, first.Mode);
                    start = -1;
                }
            }
        }

        /// <summary>
        /// Lays the shown characters out as text, and moves their areas to points from the page's top
        /// left corner.
        /// </summary>
        private void Join(List<TextCharacter> placed)
        {
            TextCharacter previous = null;
            foreach (var character in placed)
            {
                var bottomUp = character.Area;
                character.Area = new XRect(bottomUp.X - pageLeft, pageTop - bottomUp.Y - bottomUp.Height, bottomUp.Width, bottomUp.Height);
                if (previous != null)
                {
                    double height = Math.Max(previous.Area.Height, character.Area.Height);
                    double previousMiddle = previous.Area.Y + previous.Area.Height / 2;
                    double middle = character.Area.Y + character.Area.Height / 2;
                    if (Math.Abs(middle - previousMiddle) > height / 2)
                    {
                        characters.Add(new TextCharacter { Value = '\r' });
                        characters.Add(new TextCharacter { Value = '\n' });
                    }
                    else if (!char.IsWhiteSpace(previous.Value) && !char.IsWhiteSpace(character.Value)
                        && (character.Area.X - previous.Area.Right > height * 0.15 || character.Area.Right < previous.Area.X))
                    {
                        characters.Add(new TextCharacter { Value = ' ' });
                    }
                }
                characters.Add(character);
                previous = character;
            }
            Text = new string(characters.Select(character => character.Value).ToArray());
        }

        private static PdfItem Resolve(PdfItem item) => item is PdfReference reference ? reference.Value : item;

        private static double Number(PdfItem item)
        {
            switch (Resolve(item))
            {
                case PdfInteger integer:
                    return integer.Value;
                case PdfLongInteger longInteger:
                    return longInteger.Value;
                case PdfReal real:
                    return real.Value;
                default:
                    return 0;
            }
        }

        private static double Number(CObject item)
        {
            switch (item)
            {
                case CInteger integer:
                    return integer.Value;
                case CReal real:
                    return real.Value;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A shown character; the area is in points, first from the page's lower left corner, after
        /// <see cref="Join"/> from its top left corner. Characters that only part lines and words have no
        /// place.
        /// </summary>
        private sealed class TextCharacter
        {
            internal char Value;
            internal XRect Area;
            internal bool Placed;
            internal string Font = string.Empty;
            internal double Size;
            internal int Mode;
        }

        /// <summary>
        /// The affine matrix [a b c d e f] of PDF, a point taken as a row vector.
        /// </summary>
        private readonly struct Matrix
        {
            internal static readonly Matrix Identity = new Matrix(1, 0, 0, 1, 0, 0);

            private readonly double a, b, c, d, e, f;

            internal Matrix(double a, double b, double c, double d, double e, double f)
            {
                this.a = a;
                this.b = b;
                this.c = c;
                this.d = d;
                this.e = e;
                this.f = f;
            }

            internal static Matrix Of(CSequence operands, int start) => new Matrix(
                Number(operands[start]), Number(operands[start + 1]), Number(operands[start + 2]),
                Number(operands[start + 3]), Number(operands[start + 4]), Number(operands[start + 5]));

            /// <summary>This matrix, then <paramref name="other"/>.</summary>
            internal Matrix Then(Matrix other) => new Matrix(
                a * other.a + b * other.c, a * other.b + b * other.d,
                c * other.a + d * other.c, c * other.b + d * other.d,
                e * other.a + f * other.c + other.e, e * other.b + f * other.d + other.f);

            internal XPoint Apply(double x, double y) => new XPoint(x * a + y * c + e, x * b + y * d + f);
        }

        /// <summary>
        /// What a font gives the text reader: how many bytes a code takes, the code's Unicode text and its
        /// width in thousandths of the font size.
        /// </summary>
        private sealed class FontInfo
        {
            private readonly Dictionary<int, string> unicode = new Dictionary<int, string>();
            private readonly Dictionary<int, double> widths = new Dictionary<int, double>();
            private readonly double defaultWidth;

            internal FontInfo(PdfDictionary font)
            {
                Name = (font?.Elements.GetName("/BaseFont") ?? string.Empty).TrimStart('/');
                TwoByte = font?.Elements.GetName("/Subtype") == "/Type0";
                defaultWidth = TwoByte ? 1000 : 500;
                if (font == null)
                {
                    return;
                }
                if (TwoByte)
                {
                    var descendant = Resolve((Resolve(font.Elements["/DescendantFonts"]) as PdfArray)?.Elements[0]) as PdfDictionary;
                    if (descendant != null && descendant.Elements.ContainsKey("/DW"))
                    {
                        defaultWidth = Number(descendant.Elements["/DW"]);
                    }
                    ReadCidWidths(Resolve(descendant?.Elements["/W"]) as PdfArray);
                }
                else if (Resolve(font.Elements["/Widths"]) is PdfArray simpleWidths)
                {
                    int firstChar = (int)Number(font.Elements["/FirstChar"]);
                    for (int index = 0; index < simpleWidths.Elements.Count; index++)
                    {
                        widths[firstChar + index] = Number(simpleWidths.Elements[index]);
                    }
                }
                if (Resolve(font.Elements["/ToUnicode"]) is PdfDictionary toUnicode && toUnicode.Stream != null)
                {
                    ReadToUnicode(Encoding.Latin1.GetString(toUnicode.Stream.UnfilteredValue));
                }
            }

            internal string Name { get; }

            internal bool TwoByte { get; }

            internal string Unicode(int code)
            {
                if (unicode.TryGetValue(code, out var text))
                {
                    return text;
                }
                return TwoByte ? ((char)code).ToString() : WinAnsi.GetString(new[] { (byte)code });
            }

            internal double Width(int code) => widths.TryGetValue(code, out var width) ? width : defaultWidth;

            /// <summary>
            /// The W array: "c [w1 w2 ...]" gives the widths from code c on, "c1 c2 w" one width to a range.
            /// </summary>
            private void ReadCidWidths(PdfArray array)
            {
                if (array == null)
                {
                    return;
                }
                var items = array.Elements.Select(Resolve).ToList();
                for (int index = 0; index + 1 < items.Count;)
                {
                    int first = (int)Number(items[index]);
                    if (items[index + 1] is PdfArray list)
                    {
                        for (int offset = 0; offset < list.Elements.Count; offset++)
                        {
                            widths[first + offset] = Number(list.Elements[offset]);
                        }
                        index += 2;
                    }
                    else if (index + 2 < items.Count)
                    {
                        int last = (int)Number(items[index + 1]);
                        for (int code = first; code <= last && code - first < 65536; code++)
                        {
                            widths[code] = Number(items[index + 2]);
                        }
                        index += 3;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            /// <summary>
            /// The bfchar ("&lt;code&gt; &lt;text&gt;") and bfrange ("&lt;low&gt; &lt;high&gt; &lt;text&gt;" or
            /// "&lt;low&gt; &lt;high&gt; [&lt;text&gt; ...]") entries of a ToUnicode table.
            /// </summary>
            private void ReadToUnicode(string table)
            {
                foreach (Match block in Regex.Matches(table, @"beginbfchar(.*?)endbfchar", RegexOptions.Singleline))
                {
                    foreach (Match entry in Regex.Matches(block.Groups[1].Value, @"<([0-9A-Fa-f]+)>\s*<([0-9A-Fa-f]*)>"))
                    {
                        unicode[Hex(entry.Groups[1].Value)] = Utf16(entry.Groups[2].Value);
                    }
                }
                foreach (Match block in Regex.Matches(table, @"beginbfrange(.*?)endbfrange", RegexOptions.Singleline))
                {
                    foreach (Match entry in Regex.Matches(block.Groups[1].Value, @"<([0-9A-Fa-f]+)>\s*<([0-9A-Fa-f]+)>\s*(<[0-9A-Fa-f]*>|\[[^\]]*\])"))
                    {
                        int low = Hex(entry.Groups[1].Value);
                        int high = Math.Min(Hex(entry.Groups[2].Value), low + 65535);
                        string target = entry.Groups[3].Value;
                        if (target.StartsWith("[", StringComparison.Ordinal))
                        {
                            var texts = Regex.Matches(target, @"<([0-9A-Fa-f]*)>").Select(item => Utf16(item.Groups[1].Value)).ToList();
                            for (int code = low; code <= high && code - low < texts.Count; code++)
                            {
                                unicode[code] = texts[code - low];
                            }
                        }
                        else
                        {
                            string first = Utf16(target.Trim('<', '>'));
                            for (int code = low; code <= high && first.Length > 0; code++)
                            {
                                unicode[code] = first.Substring(0, first.Length - 1) + (char)(first[first.Length - 1] + code - low);
                            }
                        }
                    }
                }
            }

            private static int Hex(string digits) => int.Parse(digits.Length > 8 ? digits.Substring(digits.Length - 8) : digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            private static string Utf16(string digits)
            {
                var text = new StringBuilder();
                for (int index = 0; index + 3 < digits.Length; index += 4)
                {
                    text.Append((char)Hex(digits.Substring(index, 4)));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// The graphics and text state that the text operators read; q and Q save and restore it.
        /// </summary>
        private sealed class TextState
        {
            internal Matrix Ctm = Matrix.Identity;
            internal FontInfo Font;
            internal double Size = 12;
            internal double CharacterSpacing;
            internal double WordSpacing;
            internal double Scaling = 1;
            internal double Leading;
            internal double Rise;
            internal int Mode;

            internal TextState Copy() => (TextState)MemberwiseClone();
        }

        /// <summary>
        /// Walks a content stream and places each character that it shows.
        /// </summary>
        private sealed class ContentWalker
        {
            private readonly List<TextCharacter> placed;
            private readonly PdfDictionary resources;
            private readonly Dictionary<string, FontInfo> fonts = new Dictionary<string, FontInfo>();
            private readonly Stack<TextState> saved = new Stack<TextState>();
            private TextState state = new TextState();
            private Matrix textMatrix = Matrix.Identity;
            private Matrix lineMatrix = Matrix.Identity;

            internal ContentWalker(List<TextCharacter> placed, PdfDictionary resources)
            {
                this.placed = placed;
                this.resources = resources;
            }

            internal void Walk(CSequence content, int depth)
            {
                foreach (var item in content)
                {
                    if (item is COperator instruction)
                    {
                        Run(instruction.Name, instruction.Operands, depth);
                    }
                }
            }

            private void Run(string name, CSequence operands, int depth)
            {
                int count = operands.Count;
                switch (name)
                {
                    case "q":
                        saved.Push(state.Copy());
                        break;
                    case "Q":
                        if (saved.Count > 0)
                        {
                            state = saved.Pop();
                        }
                        break;
                    case "cm" when count >= 6:
                        state.Ctm = Matrix.Of(operands, 0).Then(state.Ctm);
                        break;
                    case "BT":
                        textMatrix = lineMatrix = Matrix.Identity;
                        break;
                    case "Tf" when count >= 2:
                        state.Font = FontOf((operands[0] as CName)?.Name);
                        state.Size = Number(operands[1]);
                        break;
                    case "Tc" when count >= 1:
                        state.CharacterSpacing = Number(operands[0]);
                        break;
                    case "Tw" when count >= 1:
                        state.WordSpacing = Number(operands[0]);
                        break;
                    case "Tz" when count >= 1:
                        state.Scaling = Number(operands[0]) / 100;
                        break;
                    case "TL" when count >= 1:
                        state.Leading = Number(operands[0]);
                        break;
                    case "Ts" when count >= 1:
                        state.Rise = Number(operands[0]);
                        break;
                    case "Tr" when count >= 1:
                        state.Mode = (int)Number(operands[0]);
                        break;
                    case "Td" when count >= 2:
                        MoveLine(Number(operands[0]), Number(operands[1]));
                        break;
                    case "TD" when count >= 2:
                        state.Leading = -Number(operands[1]);
                        MoveLine(Number(operands[0]), Number(operands[1]));
                        break;
                    case "Tm" when count >= 6:
                        textMatrix = lineMatrix = Matrix.Of(operands, 0);
                        break;
                    case "T*":
                        MoveLine(0, -state.Leading);
                        break;
                    case "Tj" when count >= 1:
                        Show(operands[0] as CString);
                        break;
                    case "'" when count >= 1:
                        MoveLine(0, -state.Leading);
                        Show(operands[0] as CString);
                        break;
                    case "\"" when count >= 3:
                        state.WordSpacing = Number(operands[0]);
                        state.CharacterSpacing = Number(operands[1]);
                        MoveLine(0, -state.Leading);
                        Show(operands[2] as CString);
                        break;
                    case "TJ" when count >= 1 && operands[0] is CArray array:
                        foreach (var element in array)
                        {
                            if (element is CString text)
                            {
                                Show(text);
                            }
                            else
                            {
                                textMatrix = new Matrix(1, 0, 0, 1, -Number(element) / 1000 * state.Size * state.Scaling, 0).Then(textMatrix);
                            }
                        }
                        break;
                    case "Do" when count >= 1 && depth < 8:
                        ShowForm((operands[0] as CName)?.Name, depth);
                        break;
                }
            }

            private void MoveLine(double x, double y)
            {
                textMatrix = lineMatrix = new Matrix(1, 0, 0, 1, x, y).Then(lineMatrix);
            }

            private FontInfo FontOf(string name)
            {
                if (name == null)
                {
                    return null;
                }
                if (!fonts.TryGetValue(name, out var font))
                {
                    var fontResources = Resolve(resources?.Elements["/Font"]) as PdfDictionary;
                    font = new FontInfo(Resolve(fontResources?.Elements[name]) as PdfDictionary);
                    fonts[name] = font;
                }
                return font;
            }

            private void Show(CString text)
            {
                if (text == null)
                {
                    return;
                }
                var font = state.Font ?? new FontInfo(null);
                string value = text.Value ?? string.Empty;
                int step = font.TwoByte ? 2 : 1;
                for (int index = 0; index + step - 1 < value.Length; index += step)
                {
                    int code = font.TwoByte ? ((value[index] & 0xFF) << 8) | (value[index + 1] & 0xFF) : value[index] & 0xFF;
                    double width = font.Width(code) / 1000;
                    var rendering = new Matrix(state.Size * state.Scaling, 0, 0, state.Size, 0, state.Rise).Then(textMatrix).Then(state.Ctm);
                    var corners = new[] { rendering.Apply(0, -0.2), rendering.Apply(width, -0.2), rendering.Apply(0, 0.8), rendering.Apply(width, 0.8) };
                    double left = corners.Min(point => point.X);
                    double bottom = corners.Min(point => point.Y);
                    var area = new XRect(left, bottom, corners.Max(point => point.X) - left, corners.Max(point => point.Y) - bottom);
                    string unicode = font.Unicode(code);
                    for (int part = 0; part < unicode.Length; part++)
                    {
                        double partWidth = area.Width / unicode.Length;
                        placed.Add(new TextCharacter
                        {
                            Value = unicode[part],
                            Area = new XRect(area.X + part * partWidth, area.Y, partWidth, area.Height),
                            Placed = true,
                            Font = font.Name,
                            Size = state.Size,
                            Mode = state.Mode,
                        });
                    }
                    double advance = (width * state.Size + state.CharacterSpacing + (step == 1 && code == 32 ? state.WordSpacing : 0)) * state.Scaling;
                    textMatrix = new Matrix(1, 0, 0, 1, advance, 0).Then(textMatrix);
                }
            }

            /// <summary>
            /// The text of a form XObject, with the form's own resources and matrix.
            /// </summary>
            private void ShowForm(string name, int depth)
            {
                var objects = Resolve(resources?.Elements["/XObject"]) as PdfDictionary;
                if (!(Resolve(objects?.Elements[name ?? string.Empty]) is PdfDictionary form) || form.Elements.GetName("/Subtype") != "/Form" || form.Stream == null)
                {
                    return;
                }
                var formMatrix = Resolve(form.Elements["/Matrix"]) is PdfArray values && values.Elements.Count == 6
                    ? new Matrix(Number(values.Elements[0]), Number(values.Elements[1]), Number(values.Elements[2]), Number(values.Elements[3]), Number(values.Elements[4]), Number(values.Elements[5]))
                    : Matrix.Identity;
                var formState = state.Copy();
                formState.Ctm = formMatrix.Then(state.Ctm);
                var walker = new ContentWalker(placed, Resolve(form.Elements["/Resources"]) as PdfDictionary ?? resources) { state = formState };
                walker.Walk(ContentReader.ReadContent(form.Stream.UnfilteredValue), depth + 1);
            }
        }
    }
}
