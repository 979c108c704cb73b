/*
 * Lists seventeen kinds of source, from Book to Misc, with explicit values 0 to 16, so each kind
 * keeps a fixed number when stored or compared.
 */
namespace SolreTro.Windows.Word
{
    public enum SourceType
    {
        Book = 0,
        BookSection = 1,
        JournalArticle = 2,
        ArticleInAPeriodical = 3,
        ConferenceProceedings = 4,
        Report = 5,
        InternetSite = 6,
        DocumentFromInternetSite = 7,
        ElectronicSource = 8,
        Art = 9,
        SoundRecording = 10,
        Performance = 11,
        Film = 12,
        Interview = 13,
        Patent = 14,
        Case = 15,
        Misc = 16
    }
}
