using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.Mapping.Extensions
{
  /// <summary>
  /// Hand-written conversions between stored bibliographic sources and their view models, kept
  /// outside AutoMapper.
  /// </summary>
  public static class BibliographicSourceMappingExtensions
  {
    /// <summary>
    /// Returns null for a null source. Every text field comes out non-null, with null stored values
    /// turned into empty strings so screen bindings never see null.
    /// </summary>
    public static BibliographicSourceViewModel ToViewModel(this BibliographicSource source)
    {
      if (source == null)
        return (BibliographicSourceViewModel) null;
      BibliographicSourceViewModel viewModel = new BibliographicSourceViewModel();
      ((KeyedObjectBase) viewModel).Id = source.Id;
      viewModel.TagName = source.TagName ?? string.Empty;
      viewModel.Description = source.Description ?? string.Empty;
      viewModel.Author = source.Author ?? string.Empty;
      viewModel.Title = source.Title ?? string.Empty;
      viewModel.Year = source.Year ?? string.Empty;
      viewModel.City = source.City ?? string.Empty;
      viewModel.StateProvince = source.StateProvince ?? string.Empty;
      viewModel.CountryRegion = source.CountryRegion ?? string.Empty;
      viewModel.Publisher = source.Publisher ?? string.Empty;
      viewModel.Month = source.Month ?? string.Empty;
      viewModel.Volume = source.Volume ?? string.Empty;
      viewModel.NumberOfVolumes = source.NumberOfVolumes ?? string.Empty;
      viewModel.Editor = source.Editor ?? string.Empty;
      viewModel.ShortTitle = source.ShortTitle ?? string.Empty;
      viewModel.ChapterNumber = source.ChapterNumber ?? string.Empty;
      viewModel.BookTitle = source.BookTitle ?? string.Empty;
      viewModel.BookAuthor = source.BookAuthor ?? string.Empty;
      viewModel.DOI = source.DOI ?? string.Empty;
      viewModel.Translator = source.Translator ?? string.Empty;
      viewModel.DayAccessed = source.DayAccessed ?? string.Empty;
      viewModel.URL = source.URL ?? string.Empty;
      viewModel.YearAccessed = source.YearAccessed ?? string.Empty;
      viewModel.Medium = source.Medium ?? string.Empty;
      viewModel.Comments = source.Comments ?? string.Empty;
      viewModel.Edition = source.Edition ?? string.Empty;
      viewModel.Pages = source.Pages ?? string.Empty;
      viewModel.StandardNumber = source.StandardNumber ?? string.Empty;
      viewModel.MonthAccessed = source.MonthAccessed ?? string.Empty;
      viewModel.Day = source.Day ?? string.Empty;
      viewModel.Issue = source.Issue ?? string.Empty;
      viewModel.Institution = source.Institution ?? string.Empty;
      viewModel.Department = source.Department ?? string.Empty;
      viewModel.Type = source.Type ?? string.Empty;
      viewModel.Performer = source.Performer ?? string.Empty;
      viewModel.Conductor = source.Conductor ?? string.Empty;
      viewModel.Composer = source.Composer ?? string.Empty;
      viewModel.Artist = source.Artist ?? string.Empty;
      viewModel.PublicationTitle = source.PublicationTitle ?? string.Empty;
      viewModel.Version = source.Version ?? string.Empty;
      viewModel.ProductionCompany = source.ProductionCompany ?? string.Empty;
      viewModel.ProducerName = source.ProducerName ?? string.Empty;
      viewModel.NameOfWebSite = source.NameOfWebSite ?? string.Empty;
      viewModel.ReportType = source.ReportType ?? string.Empty;
      viewModel.ConferencePublicationName = source.ConferencePublicationName ?? string.Empty;
      viewModel.PeriodicalTitle = source.PeriodicalTitle ?? string.Empty;
      viewModel.AlbumTitle = source.AlbumTitle ?? string.Empty;
      viewModel.RecordingNumber = source.RecordingNumber ?? string.Empty;
      viewModel.Director = source.Director ?? string.Empty;
      viewModel.Counsel = source.Counsel ?? string.Empty;
      viewModel.Court = source.Court ?? string.Empty;
      viewModel.Reporter = source.Reporter ?? string.Empty;
      viewModel.CaseNumber = source.CaseNumber ?? string.Empty;
      viewModel.PatentNumber = source.PatentNumber ?? string.Empty;
      viewModel.Compiler = source.Compiler ?? string.Empty;
      viewModel.Inventor = source.Inventor ?? string.Empty;
      viewModel.Station = source.Station ?? string.Empty;
      viewModel.Broadcaster = source.Broadcaster ?? string.Empty;
      viewModel.Interviewer = source.Interviewer ?? string.Empty;
      viewModel.BroadcastTitle = source.BroadcastTitle ?? string.Empty;
      viewModel.Interviewee = source.Interviewee ?? string.Empty;
      viewModel.Distributor = source.Distributor ?? string.Empty;
      viewModel.Theater = source.Theater ?? string.Empty;
      viewModel.Writer = source.Writer ?? string.Empty;
      viewModel.JournalName = source.JournalName ?? string.Empty;
      viewModel.AbbreviatedCaseNumber = source.AbbreviatedCaseNumber ?? string.Empty;
      viewModel.FileName = source.FileName ?? string.Empty;
      viewModel.FileExtension = source.FileExtension ?? string.Empty;
      viewModel.FileHash = source.FileHash ?? string.Empty;
      viewModel.FileHashAlgorithm = source.FileHashAlgorithm ?? string.Empty;
      viewModel.FileConvertedExtension = source.FileConvertedExtension ?? string.Empty;
      // Non-text values are copied as they are, with no defaulting.
      viewModel.OCRedOnImport = source.OCRedOnImport;
      viewModel.TimesCited = source.TimesCited;
      viewModel.ParentTimesCited = source.ParentTimesCited;
      viewModel.PageNumber = source.PageNumber;
      viewModel.PdfPageCt = source.PdfPageCt;
      viewModel.HasCitations = source.HasCitations;
      viewModel.Ocred = source.Ocred;
      viewModel.Summary = source.Summary ?? string.Empty;
      viewModel.CitationSource = source.CitationSource;
      viewModel.StoredFileGuid = source.StoredFileGuid;
      viewModel.StoredConvertedFileGuid = source.StoredConvertedFileGuid;
      viewModel.StoredFileHash = source.StoredFileHash ?? string.Empty;
      viewModel.StoredFileHashAlgorithm = source.StoredFileHashAlgorithm ?? string.Empty;
      viewModel.PersonBusinessLink = source.PersonBusinessLink;
      // The remaining members are set on result, which is the same object as viewModel.
      BibliographicSourceViewModel result = viewModel;
      result.SourceType = (SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType) source.SourceType;
      // A missing stored date still yields a view-model value through ToViewModelOrDefault.
      result.FuzzyDateTimeOffset = FuzzyDateTimeOffsetMappingExtensions.ToViewModelOrDefault(source.FuzzyDateTimeOffset);
      // A null or empty stored list leaves the view model's own collection as constructed;
      // otherwise versions that map to null are dropped, so counts can differ from the stored
      // list.
      if (source.StoredDocumentFileVersions != null && System.Linq.Enumerable.Any<StoredDocumentFileVersion>((IEnumerable<StoredDocumentFileVersion>) source.StoredDocumentFileVersions))
        result.StoredDocumentFileVersions = new System.Collections.ObjectModel.ObservableCollection<StoredDocumentFileVersionViewModel>(System.Linq.Enumerable.Where<StoredDocumentFileVersionViewModel>(System.Linq.Enumerable.Select<StoredDocumentFileVersion, StoredDocumentFileVersionViewModel>((IEnumerable<StoredDocumentFileVersion>) source.StoredDocumentFileVersions, (Func<StoredDocumentFileVersion, StoredDocumentFileVersionViewModel>) (v => StoredDocumentFileVersionMappingExtensions.ToViewModel(v))), (Func<StoredDocumentFileVersionViewModel, bool>) (v => v != null)));
      return result;
    }

    /// <summary>
    /// Returns null for a null view model. Empty text is stored as null, the inverse of
    /// ToViewModel, so an empty string and a missing value are stored the same way.
    /// </summary>
    public static BibliographicSource ToDto(this BibliographicSourceViewModel source)
    {
      if (source == null)
        return (BibliographicSource) null;
      BibliographicSource dto = new BibliographicSource()
      {
        Id = ((KeyedObjectBase) source).Id
      };
      dto.TagName = string.IsNullOrEmpty(source.TagName) ? (string) null : source.TagName;
      dto.Description = string.IsNullOrEmpty(source.Description) ? (string) null : source.Description;
      dto.Author = string.IsNullOrEmpty(source.Author) ? (string) null : source.Author;
      dto.Title = string.IsNullOrEmpty(source.Title) ? (string) null : source.Title;
      dto.Year = string.IsNullOrEmpty(source.Year) ? (string) null : source.Year;
      dto.City = string.IsNullOrEmpty(source.City) ? (string) null : source.City;
      dto.StateProvince = string.IsNullOrEmpty(source.StateProvince) ? (string) null : source.StateProvince;
      dto.CountryRegion = string.IsNullOrEmpty(source.CountryRegion) ? (string) null : source.CountryRegion;
      dto.Publisher = string.IsNullOrEmpty(source.Publisher) ? (string) null : source.Publisher;
      dto.Month = string.IsNullOrEmpty(source.Month) ? (string) null : source.Month;
      dto.Volume = string.IsNullOrEmpty(source.Volume) ? (string) null : source.Volume;
      dto.NumberOfVolumes = string.IsNullOrEmpty(source.NumberOfVolumes) ? (string) null : source.NumberOfVolumes;
      dto.Editor = string.IsNullOrEmpty(source.Editor) ? (string) null : source.Editor;
      dto.ShortTitle = string.IsNullOrEmpty(source.ShortTitle) ? (string) null : source.ShortTitle;
      dto.ChapterNumber = string.IsNullOrEmpty(source.ChapterNumber) ? (string) null : source.ChapterNumber;
      dto.BookTitle = string.IsNullOrEmpty(source.BookTitle) ? (string) null : source.BookTitle;
      dto.BookAuthor = string.IsNullOrEmpty(source.BookAuthor) ? (string) null : source.BookAuthor;
      dto.DOI = string.IsNullOrEmpty(source.DOI) ? (string) null : source.DOI;
      dto.Translator = string.IsNullOrEmpty(source.Translator) ? (string) null : source.Translator;
      dto.DayAccessed = string.IsNullOrEmpty(source.DayAccessed) ? (string) null : source.DayAccessed;
      dto.URL = string.IsNullOrEmpty(source.URL) ? (string) null : source.URL;
      dto.YearAccessed = string.IsNullOrEmpty(source.YearAccessed) ? (string) null : source.YearAccessed;
      dto.Medium = string.IsNullOrEmpty(source.Medium) ? (string) null : source.Medium;
      dto.Comments = string.IsNullOrEmpty(source.Comments) ? (string) null : source.Comments;
      dto.Edition = string.IsNullOrEmpty(source.Edition) ? (string) null : source.Edition;
      dto.Pages = string.IsNullOrEmpty(source.Pages) ? (string) null : source.Pages;
      dto.StandardNumber = string.IsNullOrEmpty(source.StandardNumber) ? (string) null : source.StandardNumber;
      dto.MonthAccessed = string.IsNullOrEmpty(source.MonthAccessed) ? (string) null : source.MonthAccessed;
      dto.Day = string.IsNullOrEmpty(source.Day) ? (string) null : source.Day;
      dto.Issue = string.IsNullOrEmpty(source.Issue) ? (string) null : source.Issue;
      dto.Institution = string.IsNullOrEmpty(source.Institution) ? (string) null : source.Institution;
      dto.Department = string.IsNullOrEmpty(source.Department) ? (string) null : source.Department;
      dto.Type = string.IsNullOrEmpty(source.Type) ? (string) null : source.Type;
      dto.Performer = string.IsNullOrEmpty(source.Performer) ? (string) null : source.Performer;
      dto.Conductor = string.IsNullOrEmpty(source.Conductor) ? (string) null : source.Conductor;
      dto.Composer = string.IsNullOrEmpty(source.Composer) ? (string) null : source.Composer;
      dto.Artist = string.IsNullOrEmpty(source.Artist) ? (string) null : source.Artist;
      dto.PublicationTitle = string.IsNullOrEmpty(source.PublicationTitle) ? (string) null : source.PublicationTitle;
      dto.Version = string.IsNullOrEmpty(source.Version) ? (string) null : source.Version;
      dto.ProductionCompany = string.IsNullOrEmpty(source.ProductionCompany) ? (string) null : source.ProductionCompany;
      dto.ProducerName = string.IsNullOrEmpty(source.ProducerName) ? (string) null : source.ProducerName;
      dto.NameOfWebSite = string.IsNullOrEmpty(source.NameOfWebSite) ? (string) null : source.NameOfWebSite;
      dto.ReportType = string.IsNullOrEmpty(source.ReportType) ? (string) null : source.ReportType;
      dto.ConferencePublicationName = string.IsNullOrEmpty(source.ConferencePublicationName) ? (string) null : source.ConferencePublicationName;
      dto.PeriodicalTitle = string.IsNullOrEmpty(source.PeriodicalTitle) ? (string) null : source.PeriodicalTitle;
      dto.AlbumTitle = string.IsNullOrEmpty(source.AlbumTitle) ? (string) null : source.AlbumTitle;
      dto.RecordingNumber = string.IsNullOrEmpty(source.RecordingNumber) ? (string) null : source.RecordingNumber;
      dto.Director = string.IsNullOrEmpty(source.Director) ? (string) null : source.Director;
      dto.Counsel = string.IsNullOrEmpty(source.Counsel) ? (string) null : source.Counsel;
      dto.Court = string.IsNullOrEmpty(source.Court) ? (string) null : source.Court;
      dto.Reporter = string.IsNullOrEmpty(source.Reporter) ? (string) null : source.Reporter;
      dto.CaseNumber = string.IsNullOrEmpty(source.CaseNumber) ? (string) null : source.CaseNumber;
      dto.PatentNumber = string.IsNullOrEmpty(source.PatentNumber) ? (string) null : source.PatentNumber;
      dto.Compiler = string.IsNullOrEmpty(source.Compiler) ? (string) null : source.Compiler;
      dto.Inventor = string.IsNullOrEmpty(source.Inventor) ? (string) null : source.Inventor;
      dto.Station = string.IsNullOrEmpty(source.Station) ? (string) null : source.Station;
      dto.Broadcaster = string.IsNullOrEmpty(source.Broadcaster) ? (string) null : source.Broadcaster;
      dto.Interviewer = string.IsNullOrEmpty(source.Interviewer) ? (string) null : source.Interviewer;
      dto.BroadcastTitle = string.IsNullOrEmpty(source.BroadcastTitle) ? (string) null : source.BroadcastTitle;
      dto.Interviewee = string.IsNullOrEmpty(source.Interviewee) ? (string) null : source.Interviewee;
      dto.Distributor = string.IsNullOrEmpty(source.Distributor) ? (string) null : source.Distributor;
      dto.Theater = string.IsNullOrEmpty(source.Theater) ? (string) null : source.Theater;
      dto.Writer = string.IsNullOrEmpty(source.Writer) ? (string) null : source.Writer;
      dto.JournalName = string.IsNullOrEmpty(source.JournalName) ? (string) null : source.JournalName;
      dto.AbbreviatedCaseNumber = string.IsNullOrEmpty(source.AbbreviatedCaseNumber) ? (string) null : source.AbbreviatedCaseNumber;
      dto.FileName = string.IsNullOrEmpty(source.FileName) ? (string) null : source.FileName;
      dto.FileExtension = string.IsNullOrEmpty(source.FileExtension) ? (string) null : source.FileExtension;
      dto.FileHash = string.IsNullOrEmpty(source.FileHash) ? (string) null : source.FileHash;
      dto.FileHashAlgorithm = string.IsNullOrEmpty(source.FileHashAlgorithm) ? (string) null : source.FileHashAlgorithm;
      dto.FileConvertedExtension = string.IsNullOrEmpty(source.FileConvertedExtension) ? (string) null : source.FileConvertedExtension;
      dto.OCRedOnImport = source.OCRedOnImport;
      dto.TimesCited = source.TimesCited;
      dto.ParentTimesCited = source.ParentTimesCited;
      dto.PageNumber = source.PageNumber;
      dto.PdfPageCt = source.PdfPageCt;
      dto.HasCitations = source.HasCitations;
      dto.Ocred = source.Ocred;
      dto.Summary = string.IsNullOrEmpty(source.Summary) ? (string) null : source.Summary;
      dto.CitationSource = source.CitationSource;
      dto.StoredFileGuid = source.StoredFileGuid;
      dto.StoredConvertedFileGuid = source.StoredConvertedFileGuid;
      dto.StoredFileHash = string.IsNullOrEmpty(source.StoredFileHash) ? (string) null : source.StoredFileHash;
      dto.StoredFileHashAlgorithm = string.IsNullOrEmpty(source.StoredFileHashAlgorithm) ? (string) null : source.StoredFileHashAlgorithm;
      // A linked PersonBusiness object wins: its link is rebuilt from the object, and the existing
      // PersonBusinessLink is kept only when no object is attached.
      IKeyedObjectBase personBusiness = (IKeyedObjectBase) source.PersonBusiness;
      dto.PersonBusinessLink = personBusiness != null ? LinkBuilder.Default.CreateAsRelatedAbsoluteUri(personBusiness) : source.PersonBusinessLink;
      BibliographicSource result = dto;
      result.SourceType = (SolreTro.Windows.Word.SourceType) source.SourceType;
      // A null date leaves the record's date as the constructor set it.
      if (source.FuzzyDateTimeOffset != null)
        result.FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.Mapping.Extensions.FuzzyDateTimeOffsetMappingExtensions.ToDto(source.FuzzyDateTimeOffset);
      // An empty or null collection leaves the record's list unset rather than storing an empty
      // list; versions that map to null are dropped.
      if (source.StoredDocumentFileVersions != null && System.Linq.Enumerable.Any<StoredDocumentFileVersionViewModel>((IEnumerable<StoredDocumentFileVersionViewModel>) source.StoredDocumentFileVersions))
        result.StoredDocumentFileVersions = System.Linq.Enumerable.ToList<StoredDocumentFileVersion>(System.Linq.Enumerable.Where<StoredDocumentFileVersion>(System.Linq.Enumerable.Select<StoredDocumentFileVersionViewModel, StoredDocumentFileVersion>((IEnumerable<StoredDocumentFileVersionViewModel>) source.StoredDocumentFileVersions, (Func<StoredDocumentFileVersionViewModel, StoredDocumentFileVersion>) (v => StoredDocumentFileVersionMappingExtensions.ToDto(v))), (Func<StoredDocumentFileVersion, bool>) (v => v != null)));
      return result;
    }

    /// <summary>
    /// Returns null for a null input. The result is lazy, so each enumeration converts the sources
    /// again and creates new view models.
    /// </summary>
    public static IEnumerable<BibliographicSourceViewModel> ToViewModelList(
      this IEnumerable<BibliographicSource> source)
    {
      return source == null ? (IEnumerable<BibliographicSourceViewModel>) null : System.Linq.Enumerable.Where<BibliographicSourceViewModel>(System.Linq.Enumerable.Select<BibliographicSource, BibliographicSourceViewModel>(source, (Func<BibliographicSource, BibliographicSourceViewModel>) (s => SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToViewModel(s))), (Func<BibliographicSourceViewModel, bool>) (v => v != null));
    }

    /// <summary>
    /// Returns null for a null input; otherwise the list is built at once and null results are left
    /// out.
    /// </summary>
    public static List<BibliographicSource> ToDtoList(
      this IEnumerable<BibliographicSourceViewModel> source)
    {
      return source == null ? (List<BibliographicSource>) null : System.Linq.Enumerable.ToList<BibliographicSource>(System.Linq.Enumerable.Where<BibliographicSource>(System.Linq.Enumerable.Select<BibliographicSourceViewModel, BibliographicSource>(source, (Func<BibliographicSourceViewModel, BibliographicSource>) (s => SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToDto(s))), (Func<BibliographicSource, bool>) (d => d != null)));
    }

    /// <summary>
    /// Unlike ToViewModelList, a null input gives an empty collection, never null. The extra null
    /// filter repeats the one ToViewModelList already applies.
    /// </summary>
    public static ObservableCollection<BibliographicSourceViewModel> ToViewModelCollection(
      this IEnumerable<BibliographicSource> source)
    {
      return source == null ? new System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel>() : new System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel>(System.Linq.Enumerable.Where<BibliographicSourceViewModel>(SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToViewModelList(source), (Func<BibliographicSourceViewModel, bool>) (v => v != null)));
    }
  }
}
