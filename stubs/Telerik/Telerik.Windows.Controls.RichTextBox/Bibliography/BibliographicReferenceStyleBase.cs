// Stand-in for Telerik UI for WPF's document model: bibliographic reference styles that format citations and bibliography records.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telerik.Windows.Documents.Model.BibliographicReferences
{
    public abstract class BibliographicReferenceStyleBase
    {
        protected BibliographicReferenceStyleBase()
        {
            this.RequiredFields = new Dictionary<BibliographicSourceType, List<BibliographicReferencePropertyDefinition>>();
            foreach (BibliographicSourceType type in System.Enum.GetValues(typeof(BibliographicSourceType)))
            {
                this.RequiredFields[type] = new List<BibliographicReferencePropertyDefinition>();
            }
        }

        public abstract string Key { get; }

        public abstract string Name { get; }

        public Dictionary<BibliographicSourceType, List<BibliographicReferencePropertyDefinition>> RequiredFields { get; }

        public string GetCitation(BibliographicSource source)
        {
            switch (source.SourceType)
            {
                case BibliographicSourceType.Book: return this.GetBookCitation(source);
                case BibliographicSourceType.BookSection: return this.GetBookSectionCitation(source);
                case BibliographicSourceType.JournalArticle: return this.GetJournalArticleCitation(source);
                case BibliographicSourceType.ArticleInAPeriodical: return this.GetArticleInAPeriodicalCitation(source);
                case BibliographicSourceType.ConferenceProceedings: return this.GetConferenceProceedingsCitation(source);
                case BibliographicSourceType.Report: return this.GetReportCitation(source);
                case BibliographicSourceType.WebSite: return this.GetWebSiteCitation(source);
                case BibliographicSourceType.DocumentFromWebSite: return this.GetDocumentFromWebSiteCitation(source);
                case BibliographicSourceType.ElectronicSource: return this.GetElectronicSourceCitation(source);
                case BibliographicSourceType.Art: return this.GetArtCitation(source);
                case BibliographicSourceType.SoundRecording: return this.GetSoundRecordingCitation(source);
                case BibliographicSourceType.Performance: return this.GetPerformanceCitation(source);
                case BibliographicSourceType.Film: return this.GetFilmCitation(source);
                case BibliographicSourceType.Interview: return this.GetInterviewCitation(source);
                case BibliographicSourceType.Patent: return this.GetPatentCitation(source);
                case BibliographicSourceType.Case: return this.GetCaseCitation(source);
                default: return this.GetMiscellaneousCitation(source);
            }
        }

        /// <summary>The plain citation: "(Author, Year)", or the tag name when neither is known.</summary>
        protected virtual string GetDefaultCitation(BibliographicSource source)
        {
            string name = FirstNonEmpty(source.Author, source.Editor, source.Title, source.TagName);
            return string.IsNullOrEmpty(source.Year) ? "(" + name + ")" : "(" + name + ", " + source.Year + ")";
        }

        /// <summary>The plain record: author, year, title and publisher, each followed by a full stop.</summary>
        protected virtual Paragraph GetDefaultBibliographyRecord(BibliographicSource source)
        {
            StringBuilder builder = new StringBuilder();
            foreach (string part in new[] { source.Author, string.IsNullOrEmpty(source.Year) ? null : "(" + source.Year + ")", source.Title, source.City, source.Publisher })
            {
                if (!string.IsNullOrEmpty(part))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(' ');
                    }

                    builder.Append(part).Append('.');
                }
            }

            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Add(new Span(builder.Length == 0 ? source.TagName : builder.ToString()));
            return paragraph;
        }

        private static string FirstNonEmpty(params string[] values)
        {
            return values.FirstOrDefault(value => !string.IsNullOrEmpty(value)) ?? string.Empty;
        }

        protected virtual string GetBookCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetBookSectionCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetJournalArticleCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetArticleInAPeriodicalCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetConferenceProceedingsCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetReportCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetWebSiteCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetDocumentFromWebSiteCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetElectronicSourceCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetArtCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetSoundRecordingCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetPerformanceCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetFilmCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetInterviewCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetPatentCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetCaseCitation(BibliographicSource source) => this.GetDefaultCitation(source);
        protected virtual string GetMiscellaneousCitation(BibliographicSource source) => this.GetDefaultCitation(source);

        protected virtual Paragraph GetBookBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetBookSectionBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetJournalArticleBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetArticleInAPeriodicalBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetConferenceProceedingsBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetReportBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetWebSiteBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetDocumentFromWebSiteBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetElectronicSourceBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetArtBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetSoundRecordingBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetPerformanceBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetFilmBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetInterviewBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetPatentBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetCaseBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
        protected virtual Paragraph GetMiscellaneousBibliographyRecord(BibliographicSource source) => this.GetDefaultBibliographyRecord(source);
    }

    /// <summary>The style a new document starts with.</summary>
    public class APAFifthEditionStyle : BibliographicReferenceStyleBase
    {
        public override string Key => "\\APA.XSL";

        public override string Name => "APA Fifth Edition";
    }
}
