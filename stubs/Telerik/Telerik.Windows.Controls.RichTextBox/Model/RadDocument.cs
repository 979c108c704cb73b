// Stand-in for Telerik UI for WPF's document model: the document, holding sections, styles, lists and sources.
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Lists;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Revisions;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.Selection;
using Telerik.Windows.Documents.Utils;

namespace Telerik.Windows.Documents.Model
{
    public class RadDocument : DocumentElement
    {
        private int updateCount;
        private DocumentLayoutMode layoutMode;

        public RadDocument()
        {
            this.Sections = new SectionCollection(this);
            this.StyleRepository = new StyleRepository(this);
            this.ListManager = new ListManager(this);
            this.BibliographicSources = new NotifiableCollection<BibliographicSource>();
            APAFifthEditionStyle apa = new APAFifthEditionStyle();
            this.BibliographicStyles = new Dictionary<string, BibliographicReferenceStyleBase> { { apa.Key, apa } };
            this.CaretPosition = new DocumentPosition(this);
            this.Selection = new DocumentSelection(this);
            this.History = new DocumentHistory(this);
            this.LayoutMode = DocumentLayoutMode.Paged;
            this.LineSpacing = 1.15;
            this.ParagraphDefaultSpacingAfter = 12;
            this.SelectedBibliographicStyle = apa;
            this.StyleName = RadDocumentDefaultStyles.DefaultDocumentStyleName;
        }

        public override RadDocument Document
        {
            get { return this; }
        }

        public SectionCollection Sections { get; }

        public StyleRepository StyleRepository { get; }

        public ListManager ListManager { get; }

        public NotifiableCollection<BibliographicSource> BibliographicSources { get; }

        /// <summary>The reference styles the document knows, by key.</summary>
        public Dictionary<string, BibliographicReferenceStyleBase> BibliographicStyles { get; }

        public DocumentPosition CaretPosition { get; }

        public DocumentSelection Selection { get; }

        public DocumentHistory History { get; }

        public DocumentLayoutMode LayoutMode
        {
            get
            {
                return this.layoutMode;
            }

            set
            {
                if (this.layoutMode != value)
                {
                    this.layoutMode = value;
                    this.PresentationChanged?.Invoke(this, new PresentationChangedEventArgs());
                }
            }
        }

        public double LineSpacing { get; set; }

        public LineSpacingType LineSpacingType { get; set; }

        public double ParagraphDefaultSpacingAfter { get; set; }

        public double ParagraphDefaultSpacingBefore { get; set; }

        public bool IsReadOnly { get; set; }

        public BibliographicReferenceStyleBase SelectedBibliographicStyle { get; set; }

        /// <summary>The key of the selected reference style.</summary>
        public string SelectedBibliographicStyleName
        {
            get { return this.SelectedBibliographicStyle?.Key; }
        }

        public event EventHandler DocumentContentChanged;

        /// <summary>Raised after the document's content or layout mode has changed, once it is shown anew.</summary>
        public event EventHandler<PresentationChangedEventArgs> PresentationChanged;

        public void BeginUpdate()
        {
            this.updateCount++;
        }

        public void EndUpdate()
        {
            if (this.updateCount > 0)
            {
                this.updateCount--;
            }

            if (this.updateCount == 0)
            {
                this.OnDocumentContentChanged();
            }
        }

        internal void OnDocumentContentChanged()
        {
            if (this.updateCount == 0)
            {
                this.DocumentContentChanged?.Invoke(this, EventArgs.Empty);
                this.PresentationChanged?.Invoke(this, new PresentationChangedEventArgs());
            }
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            RadDocument document = (RadDocument)fromElement;
            this.LayoutMode = document.LayoutMode;
            this.LineSpacing = document.LineSpacing;
            this.LineSpacingType = document.LineSpacingType;
            this.ParagraphDefaultSpacingAfter = document.ParagraphDefaultSpacingAfter;
            this.ParagraphDefaultSpacingBefore = document.ParagraphDefaultSpacingBefore;
            this.SelectedBibliographicStyle = document.SelectedBibliographicStyle;
            foreach (KeyValuePair<string, BibliographicReferenceStyleBase> style in document.BibliographicStyles)
            {
                this.BibliographicStyles[style.Key] = style.Value;
            }

            this.StyleRepository.CopyFrom(document.StyleRepository);
            foreach (BibliographicSource source in document.BibliographicSources)
            {
                this.BibliographicSources.Add(source);
            }
        }

        internal override bool CanHaveChild(DocumentElement child)
        {
            return child is Section;
        }

        /// <summary>Annotation markers of the type, in document order.</summary>
        public IEnumerable<T> GetAnnotationMarkersOfType<T>() where T : AnnotationMarkerBase
        {
            return this.EnumerateChildrenOfType<T>();
        }

        /// <summary>
        /// The range starts of the type whose ranges enclose the inline, innermost first.
        /// </summary>
        public IEnumerable<T> GetContainingAnnotationRanges<T>(Inline inline, bool includeTouchingRanges = true) where T : AnnotationRangeStart
        {
            return GetContainingAnnotationRanges<T>(inline, includeTouchingRanges, null);
        }

        public IEnumerable<T> GetContainingAnnotationRanges<T>(Inline inline, bool includeTouchingRanges, Predicate<T> filter) where T : AnnotationRangeStart
        {
            List<Inline> inlines = this.EnumerateChildrenOfType<Inline>().ToList();
            int index = inlines.IndexOf(inline);
            if (index < 0)
            {
                return Enumerable.Empty<T>();
            }

            List<T> result = new List<T>();
            foreach (T start in inlines.OfType<T>())
            {
                if (filter != null && !filter(start))
                {
                    continue;
                }

                int startIndex = inlines.IndexOf(start);
                int endIndex = start.End == null ? -1 : inlines.IndexOf(start.End);
                if (startIndex < 0 || endIndex < 0)
                {
                    continue;
                }

                bool inside = includeTouchingRanges ? startIndex <= index && index <= endIndex : startIndex < index && index < endIndex;
                if (inside)
                {
                    result.Add(start);
                }
            }

            result.Reverse();
            return result;
        }

        /// <summary>The stand-in records no tracked changes, so a document has none.</summary>
        public IEnumerable<Revision> GetAllRevisions()
        {
            return Enumerable.Empty<Revision>();
        }

        public DocumentStatisticsInfo GetStatisticsInfo()
        {
            List<Paragraph> paragraphs = this.EnumerateChildrenOfType<Paragraph>().ToList();
            string text = string.Join(Environment.NewLine, paragraphs.Select(paragraph => paragraph.GetText()));
            int words = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            int characters = text.Replace(Environment.NewLine, string.Empty).Length;
            int charactersNoSpaces = text.Count(character => !char.IsWhiteSpace(character));
            // Lines are estimated, not measured from layout as in Telerik: each paragraph takes
            // its text length divided by DocumentPosition.LineLength, rounded up, with at least
            // one line. An empty paragraph counts as 1 line, and text one character longer than
            // LineLength counts as 2.
            int lines = paragraphs.Sum(paragraph => Math.Max(1, (paragraph.GetText().Length + DocumentPosition.LineLength - 1) / DocumentPosition.LineLength));
            return new DocumentStatisticsInfo(this.Sections.Count, paragraphs.Count, lines, words, characters, charactersNoSpaces);
        }

        public void AddCustomListStyle(ListStyle listStyle)
        {
            this.ListManager.RegisterListStyle(listStyle);
        }
    }

    public class PresentationChangedEventArgs : EventArgs
    {
    }

    public enum DocumentLayoutMode
    {
        Flow,
        Paged,
        FlowNoWrap
    }

    public enum LineSpacingType
    {
        Auto,
        AtLeast,
        Exact
    }

    public class DocumentStatisticsInfo
    {
        public DocumentStatisticsInfo(int sectionsCount, int paragraphsCount, int linesCount, int wordsCount, int charactersCount, int charactersWithoutSpacesCount)
        {
            this.SectionsCount = sectionsCount;
            this.ParagraphsCount = paragraphsCount;
            this.LinesCount = linesCount;
            this.WordsCount = wordsCount;
            this.CharactersCount = charactersCount;
            this.CharactersWithoutSpacesCount = charactersWithoutSpacesCount;
        }

        public int SectionsCount { get; }

        public int ParagraphsCount { get; }

        public int WordsCount { get; }

        public int CharactersCount { get; }

        private int CharactersWithoutSpacesCount { get; }

        public int LinesCount { get; }

        public int SpacesCount
        {
            get { return this.CharactersCount - this.CharactersWithoutSpacesCount; }
        }

        public int PagesCount
        {
            // Pages here are the section count, at least one, not the laid-out pages Telerik
            // reports.
            get { return Math.Max(1, this.SectionsCount); }
        }
    }
}
