// Stand-in for Telerik UI for WPF's document model: bibliographic sources kept by a document.
using System.Collections.ObjectModel;
using System.Linq;

namespace Telerik.Windows.Documents.Utils
{
    /// <summary>A collection that tells when items are added, removed or replaced.</summary>
    public class NotifiableCollection<T> : ObservableCollection<T>
    {
    }
}

namespace Telerik.Windows.Documents.Model.BibliographicReferences
{
    public enum BibliographicSourceType
    {
        Book,
        BookSection,
        JournalArticle,
        ArticleInAPeriodical,
        ConferenceProceedings,
        Report,
        WebSite,
        DocumentFromWebSite,
        ElectronicSource,
        Art,
        SoundRecording,
        Performance,
        Film,
        Interview,
        Patent,
        Case,
        Miscellaneous
    }

    public class BibliographicSource
    {
        public BibliographicSource()
        {
            this.SourceType = BibliographicSourceType.Book;
        }

        public BibliographicSourceType SourceType { get; set; }

        public string TagName { get; set; }

        public string Author { get; set; }

        public string Editor { get; set; }

        public string Translator { get; set; }

        public string Compiler { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }

        public string ShortTitle { get; set; }

        public string BookAuthor { get; set; }

        public string BookTitle { get; set; }

        public string AlbumTitle { get; set; }

        public string Artist { get; set; }

        public string BroadcastTitle { get; set; }

        public string Broadcaster { get; set; }

        public string CaseNumber { get; set; }

        public string City { get; set; }

        public string Composer { get; set; }

        public string Conductor { get; set; }

        public string ConferencePublicationName { get; set; }

        public string CountryRegion { get; set; }

        public string Court { get; set; }

        public string Day { get; set; }

        public string DayAccessed { get; set; }

        public string Department { get; set; }

        public string Director { get; set; }

        public string Distributor { get; set; }

        public string Edition { get; set; }

        public string Institution { get; set; }

        public string Interviewee { get; set; }

        public string Interviewer { get; set; }

        public string Inventor { get; set; }

        public string Issue { get; set; }

        public string JournalName { get; set; }

        public string Medium { get; set; }

        public string Month { get; set; }

        public string MonthAccessed { get; set; }

        public string NameOfWebSite { get; set; }

        public string Pages { get; set; }

        public string PatentNumber { get; set; }

        public string Performer { get; set; }

        public string PeriodicalTitle { get; set; }

        public string ProducerName { get; set; }

        public string ProductionCompany { get; set; }

        public string PublicationTitle { get; set; }

        public string Publisher { get; set; }

        public string Reporter { get; set; }

        public string ReportType { get; set; }

        public string StandardNumber { get; set; }

        public string StateProvince { get; set; }

        public string Station { get; set; }

        public string Theater { get; set; }

        public string URL { get; set; }

        public string Version { get; set; }

        public string Volume { get; set; }

        public string Writer { get; set; }

        public string Year { get; set; }

        public string YearAccessed { get; set; }

        public override string ToString()
        {
            return this.TagName;
        }
    }


    public class BibliographicReferencePropertyDefinition
    {
        public BibliographicReferencePropertyDefinition(string propertyName, string displayName, string example)
        {
            this.PropertyName = propertyName;
            this.DisplayName = displayName;
            this.Example = example;
        }

        public string PropertyName { get; }

        public string DisplayName { get; }

        public string Example { get; }
    }
}
