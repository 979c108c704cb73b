/*
 * Converts bibliographic source records between the DTO and the view model, both ways, for single
 * items, lists and observable collections. ToViewModel turns each null string into an empty string
 * and ToDto turns each empty string back into null. A round trip therefore keeps non-empty text
 * and yields null for text that was null or empty. The list and collection helpers call the
 * single-item methods for each element and drop null results. Nested stored file versions and the
 * fuzzy date are passed to their own mapping extensions.
 */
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
  /// Extension methods with no state of their own; each call builds new result objects and only
  /// reads its argument.
  /// </summary>
  public static class BibliographicSourceMappingExtensions
  {
    /// <summary>
    /// Returns null for a null source, so optional references map without a check at the call site.
    /// Otherwise it fills a fresh view model member by member. String members go through the
    /// null-coalescing operator, so every string property of the result holds a value: a null
    /// Author becomes "", while "Smith" or even " " is copied unchanged.
    /// </summary>
    public static BibliographicSourceViewModel ToViewModel(this BibliographicSource source)
    {
      if (source == null)
        return null;
      // A new instance on every call, so two calls on the same DTO give two distinct view models
      // that do not share state.
      BibliographicSourceViewModel viewModel = new BibliographicSourceViewModel();
      viewModel.Id = source.Id;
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
      // From here on, members written without ?? are copied as they stand, with no defaulting,
      // apart from the strings Summary and StoredFileHash.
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
      // A cast between two distinct enum types converts by underlying numeric value, not by name.
      // Both enums must give each source type the same number. A number with no matching member
      // still casts without error and yields an unnamed enum value.
      viewModel.SourceType = (SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType) source.SourceType;
      // The fuzzy date is always handed on, null or not, and ToViewModelOrDefault decides the
      // result.
      viewModel.FuzzyDateTimeOffset = FuzzyDateTimeOffsetMappingExtensions.ToViewModelOrDefault(source.FuzzyDateTimeOffset);
      // The versions collection is assigned only when the DTO has at least one version. For a null
      // or empty list the property keeps whatever the new view model already holds. Each version
      // is mapped on its own and null results are dropped, so three versions of which one maps to
      // null give a collection of two. The ObservableCollection constructor enumerates the query
      // at once, so later changes to the DTO list are not reflected.
      if (source.StoredDocumentFileVersions != null && System.Linq.Enumerable.Any<StoredDocumentFileVersion>(source.StoredDocumentFileVersions))
        viewModel.StoredDocumentFileVersions = new System.Collections.ObjectModel.ObservableCollection<StoredDocumentFileVersionViewModel>(System.Linq.Enumerable.Where<StoredDocumentFileVersionViewModel>(System.Linq.Enumerable.Select<StoredDocumentFileVersion, StoredDocumentFileVersionViewModel>(source.StoredDocumentFileVersions, v => StoredDocumentFileVersionMappingExtensions.ToViewModel(v)), v => v != null));
      return viewModel;
    }

    /// <summary>
    /// Inverse of ToViewModel: null in gives null out, otherwise a new DTO is filled from the view
    /// model. Strings are normalized the other way, so blank fields are stored as null rather than
    /// as empty text.
    /// </summary>
    public static BibliographicSource ToDto(this BibliographicSourceViewModel source)
    {
      if (source == null)
        return null;
      BibliographicSource dto = new BibliographicSource()
      {
        Id = source.Id
      };
      // string.IsNullOrEmpty treats only null and "" as empty, so whitespace such as " " is kept.
      // Round-trip example: a DTO TagName of null becomes "" in ToViewModel and null again here. A
      // DTO TagName of "" also comes back as null, so such a DTO is not restored exactly.
      dto.TagName = string.IsNullOrEmpty(source.TagName) ? null : source.TagName;
      dto.Description = string.IsNullOrEmpty(source.Description) ? null : source.Description;
      dto.Author = string.IsNullOrEmpty(source.Author) ? null : source.Author;
      dto.Title = string.IsNullOrEmpty(source.Title) ? null : source.Title;
      dto.Year = string.IsNullOrEmpty(source.Year) ? null : source.Year;
      dto.City = string.IsNullOrEmpty(source.City) ? null : source.City;
      dto.StateProvince = string.IsNullOrEmpty(source.StateProvince) ? null : source.StateProvince;
      dto.CountryRegion = string.IsNullOrEmpty(source.CountryRegion) ? null : source.CountryRegion;
      dto.Publisher = string.IsNullOrEmpty(source.Publisher) ? null : source.Publisher;
      dto.Month = string.IsNullOrEmpty(source.Month) ? null : source.Month;
      dto.Volume = string.IsNullOrEmpty(source.Volume) ? null : source.Volume;
      dto.NumberOfVolumes = string.IsNullOrEmpty(source.NumberOfVolumes) ? null : source.NumberOfVolumes;
      dto.Editor = string.IsNullOrEmpty(source.Editor) ? null : source.Editor;
      dto.ShortTitle = string.IsNullOrEmpty(source.ShortTitle) ? null : source.ShortTitle;
      dto.ChapterNumber = string.IsNullOrEmpty(source.ChapterNumber) ? null : source.ChapterNumber;
      dto.BookTitle = string.IsNullOrEmpty(source.BookTitle) ? null : source.BookTitle;
      dto.BookAuthor = string.IsNullOrEmpty(source.BookAuthor) ? null : source.BookAuthor;
      dto.DOI = string.IsNullOrEmpty(source.DOI) ? null : source.DOI;
      dto.Translator = string.IsNullOrEmpty(source.Translator) ? null : source.Translator;
      dto.DayAccessed = string.IsNullOrEmpty(source.DayAccessed) ? null : source.DayAccessed;
      dto.URL = string.IsNullOrEmpty(source.URL) ? null : source.URL;
      dto.YearAccessed = string.IsNullOrEmpty(source.YearAccessed) ? null : source.YearAccessed;
      dto.Medium = string.IsNullOrEmpty(source.Medium) ? null : source.Medium;
      dto.Comments = string.IsNullOrEmpty(source.Comments) ? null : source.Comments;
      dto.Edition = string.IsNullOrEmpty(source.Edition) ? null : source.Edition;
      dto.Pages = string.IsNullOrEmpty(source.Pages) ? null : source.Pages;
      dto.StandardNumber = string.IsNullOrEmpty(source.StandardNumber) ? null : source.StandardNumber;
      dto.MonthAccessed = string.IsNullOrEmpty(source.MonthAccessed) ? null : source.MonthAccessed;
      dto.Day = string.IsNullOrEmpty(source.Day) ? null : source.Day;
      dto.Issue = string.IsNullOrEmpty(source.Issue) ? null : source.Issue;
      dto.Institution = string.IsNullOrEmpty(source.Institution) ? null : source.Institution;
      dto.Department = string.IsNullOrEmpty(source.Department) ? null : source.Department;
      dto.Type = string.IsNullOrEmpty(source.Type) ? null : source.Type;
      dto.Performer = string.IsNullOrEmpty(source.Performer) ? null : source.Performer;
      dto.Conductor = string.IsNullOrEmpty(source.Conductor) ? null : source.Conductor;
      dto.Composer = string.IsNullOrEmpty(source.Composer) ? null : source.Composer;
      dto.Artist = string.IsNullOrEmpty(source.Artist) ? null : source.Artist;
      dto.PublicationTitle = string.IsNullOrEmpty(source.PublicationTitle) ? null : source.PublicationTitle;
      dto.Version = string.IsNullOrEmpty(source.Version) ? null : source.Version;
      dto.ProductionCompany = string.IsNullOrEmpty(source.ProductionCompany) ? null : source.ProductionCompany;
      dto.ProducerName = string.IsNullOrEmpty(source.ProducerName) ? null : source.ProducerName;
      dto.NameOfWebSite = string.IsNullOrEmpty(source.NameOfWebSite) ? null : source.NameOfWebSite;
      dto.ReportType = string.IsNullOrEmpty(source.ReportType) ? null : source.ReportType;
      dto.ConferencePublicationName = string.IsNullOrEmpty(source.ConferencePublicationName) ? null : source.ConferencePublicationName;
      dto.PeriodicalTitle = string.IsNullOrEmpty(source.PeriodicalTitle) ? null : source.PeriodicalTitle;
      dto.AlbumTitle = string.IsNullOrEmpty(source.AlbumTitle) ? null : source.AlbumTitle;
      dto.RecordingNumber = string.IsNullOrEmpty(source.RecordingNumber) ? null : source.RecordingNumber;
      dto.Director = string.IsNullOrEmpty(source.Director) ? null : source.Director;
      dto.Counsel = string.IsNullOrEmpty(source.Counsel) ? null : source.Counsel;
      dto.Court = string.IsNullOrEmpty(source.Court) ? null : source.Court;
      dto.Reporter = string.IsNullOrEmpty(source.Reporter) ? null : source.Reporter;
      dto.CaseNumber = string.IsNullOrEmpty(source.CaseNumber) ? null : source.CaseNumber;
      dto.PatentNumber = string.IsNullOrEmpty(source.PatentNumber) ? null : source.PatentNumber;
      dto.Compiler = string.IsNullOrEmpty(source.Compiler) ? null : source.Compiler;
      dto.Inventor = string.IsNullOrEmpty(source.Inventor) ? null : source.Inventor;
      dto.Station = string.IsNullOrEmpty(source.Station) ? null : source.Station;
      dto.Broadcaster = string.IsNullOrEmpty(source.Broadcaster) ? null : source.Broadcaster;
      dto.Interviewer = string.IsNullOrEmpty(source.Interviewer) ? null : source.Interviewer;
      dto.BroadcastTitle = string.IsNullOrEmpty(source.BroadcastTitle) ? null : source.BroadcastTitle;
      dto.Interviewee = string.IsNullOrEmpty(source.Interviewee) ? null : source.Interviewee;
      dto.Distributor = string.IsNullOrEmpty(source.Distributor) ? null : source.Distributor;
      dto.Theater = string.IsNullOrEmpty(source.Theater) ? null : source.Theater;
      dto.Writer = string.IsNullOrEmpty(source.Writer) ? null : source.Writer;
      dto.JournalName = string.IsNullOrEmpty(source.JournalName) ? null : source.JournalName;
      dto.AbbreviatedCaseNumber = string.IsNullOrEmpty(source.AbbreviatedCaseNumber) ? null : source.AbbreviatedCaseNumber;
      dto.FileName = string.IsNullOrEmpty(source.FileName) ? null : source.FileName;
      dto.FileExtension = string.IsNullOrEmpty(source.FileExtension) ? null : source.FileExtension;
      dto.FileHash = string.IsNullOrEmpty(source.FileHash) ? null : source.FileHash;
      dto.FileHashAlgorithm = string.IsNullOrEmpty(source.FileHashAlgorithm) ? null : source.FileHashAlgorithm;
      dto.FileConvertedExtension = string.IsNullOrEmpty(source.FileConvertedExtension) ? null : source.FileConvertedExtension;
      dto.OCRedOnImport = source.OCRedOnImport;
      dto.TimesCited = source.TimesCited;
      dto.ParentTimesCited = source.ParentTimesCited;
      dto.PageNumber = source.PageNumber;
      dto.PdfPageCt = source.PdfPageCt;
      dto.HasCitations = source.HasCitations;
      dto.Ocred = source.Ocred;
      dto.Summary = string.IsNullOrEmpty(source.Summary) ? null : source.Summary;
      dto.CitationSource = source.CitationSource;
      dto.StoredFileGuid = source.StoredFileGuid;
      dto.StoredConvertedFileGuid = source.StoredConvertedFileGuid;
      dto.StoredFileHash = string.IsNullOrEmpty(source.StoredFileHash) ? null : source.StoredFileHash;
      dto.StoredFileHashAlgorithm = string.IsNullOrEmpty(source.StoredFileHashAlgorithm) ? null : source.StoredFileHashAlgorithm;
      // When the view model holds a related person or business object, the link is rebuilt from
      // that object and the stored PersonBusinessLink is ignored. The existing link passes through
      // only when that object is null. A newly set PersonBusiness therefore wins over an older
      // link value.
      IKeyedObjectBase personBusiness = source.PersonBusiness;
      dto.PersonBusinessLink = personBusiness != null ? LinkBuilder.Default.CreateAsRelatedAbsoluteUri(personBusiness) : source.PersonBusinessLink;
      // Converted by numeric value, as in ToViewModel, so the two enums must stay numbered alike
      // for a round trip to keep the same source type.
      dto.SourceType = (SolreTro.Windows.Word.SourceType) source.SourceType;
      // Unlike ToViewModel, a null date is not passed on. The DTO date is set only when the view
      // model has one; otherwise it keeps the new DTO's initial value.
      if (source.FuzzyDateTimeOffset != null)
        dto.FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.Mapping.Extensions.FuzzyDateTimeOffsetMappingExtensions.ToDto(source.FuzzyDateTimeOffset);
      // Same rule as in ToViewModel: a null or empty versions collection leaves the DTO property
      // unassigned, and versions that map to null are left out. ToList makes a separate list,
      // filled at this point.
      if (source.StoredDocumentFileVersions != null && System.Linq.Enumerable.Any<StoredDocumentFileVersionViewModel>(source.StoredDocumentFileVersions))
        dto.StoredDocumentFileVersions = System.Linq.Enumerable.ToList<StoredDocumentFileVersion>(System.Linq.Enumerable.Where<StoredDocumentFileVersion>(System.Linq.Enumerable.Select<StoredDocumentFileVersionViewModel, StoredDocumentFileVersion>(source.StoredDocumentFileVersions, v => StoredDocumentFileVersionMappingExtensions.ToDto(v)), v => v != null));
      return dto;
    }

    /// <summary>
    /// Null in gives null out. The result is a lazy query, so nothing is mapped until it is
    /// enumerated. Each enumeration runs ToViewModel again and builds new view model instances, so
    /// callers that enumerate twice or compare items by reference should materialize it first. Null
    /// source elements map to null and are filtered out.
    /// </summary>
    public static IEnumerable<BibliographicSourceViewModel> ToViewModelList(
      this IEnumerable<BibliographicSource> source)
    {
      return source == null ? null : System.Linq.Enumerable.Where<BibliographicSourceViewModel>(System.Linq.Enumerable.Select<BibliographicSource, BibliographicSourceViewModel>(source, s => SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToViewModel(s)), v => v != null);
    }

    /// <summary>
    /// Eager counterpart in the reverse direction: ToList maps every item at once, and null input
    /// gives null. Null items are dropped, so the list can be shorter than the input; for example,
    /// [a, null, b] gives two DTOs.
    /// </summary>
    public static List<BibliographicSource> ToDtoList(
      this IEnumerable<BibliographicSourceViewModel> source)
    {
      return source == null ? null : System.Linq.Enumerable.ToList<BibliographicSource>(System.Linq.Enumerable.Where<BibliographicSource>(System.Linq.Enumerable.Select<BibliographicSourceViewModel, BibliographicSource>(source, s => SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToDto(s)), d => d != null));
    }

    /// <summary>
    /// Unlike ToViewModelList, a null source gives an empty collection rather than null. The lazy
    /// sequence from ToViewModelList is enumerated exactly once here, when the collection is
    /// filled, so its items are fixed from then on.
    /// </summary>
    public static ObservableCollection<BibliographicSourceViewModel> ToViewModelCollection(
      this IEnumerable<BibliographicSource> source)
    {
      return source == null ? new System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel>() : new System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel>(System.Linq.Enumerable.Where<BibliographicSourceViewModel>(SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToViewModelList(source), v => v != null));
    }
  }
}
