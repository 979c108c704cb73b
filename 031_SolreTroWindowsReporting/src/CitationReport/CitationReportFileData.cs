/*
 * Holds the saved state of a citation report file: citation format switches, style names,
 * investigation data, bibliographic sources, PDF document details, audit trails and access
 * records, plus a version number that VersionCheck upgrades. Several sections load lazily.
 * AttachSectionLoader clears their loaded flags, and the first get of each section sets its flag
 * and asks the section loader to fill it, while a set marks it loaded with no load.
 * GetBibliographicSources turns stored sources into view models, then links each one to a person
 * or business: first from entities the caller supplies, then through a LinkResolver over the
 * investigation's own records. Construction fails unless the link builder and the DataTypes mapper
 * provider are registered in the dependency container.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Documents.Dto;
using SolreTro.Documents.Pdf;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Reports.Dto;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.BibliographicReferences;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Reporting.Properties;

using AutoMapper;

using Telerik.Windows.Documents.Model;
using System.Text;
using SolreTro.Windows.Word;
using SolreTro.AI.Framework;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Documents.ViewModel;
using DataTypesMapping = SolreTro.DataTypes.Mapping;
using InvestigationDto = SolreTro.ConfigurationPackage.Investigation.Dto;
using WordDto = SolreTro.Windows.Word.Dto;
using PersonViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel.PersonViewModel;
using BusinessViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel.BusinessViewModel;
using SolreTro.Extensions;

#endregion

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Implements IInvestigationStyleSettings, whose separator members are mapped explicitly near
    /// the end onto this class's own Seperator-spelled properties.
    /// </summary>
    public class CitationReportFileData : IInvestigationStyleSettings
    {
        /// <summary>
        /// The constructor stamps new objects with this value, and VersionCheck raises any lower
        /// Version to it.
        /// </summary>
        public const int CurrentVersion = 8;
        private readonly ILinkBuilder linkBuilder;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;
        private readonly IGenericProvider<DataTypesMapping.IMapper> newMapperGenericProvider;
        private readonly bool useExtensionMethods;
        /// <summary>
        /// Handed out through SyncRoot so callers can share one lock object; no member of this
        /// class locks on it.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Stays null until AttachSectionLoader runs; while it is null the lazy getters just return
        /// their backing fields.
        /// </summary>
        private ICitationReportSectionLoader sectionLoader;
        private CitationReportEnvironmentSettings citationReportEnvironmentSettings = new CitationReportEnvironmentSettings();
        private InvestigationStorage investigationStorage;
        /// <summary>
        /// Each Loaded flag starts true, so an object built in memory never triggers a load; only
        /// AttachSectionLoader sets the flags false.
        /// </summary>
        private bool investigationStorageLoaded = true;
        private AIAuditTrail aiAuditTrail = new AIAuditTrail();
        private bool aiAuditTrailLoaded = true;
        private CitationSyncAuditTrail citationSyncAuditTrail = new CitationSyncAuditTrail();
        private bool citationSyncAuditTrailLoaded = true;
        private ReportSaveAuditTrail reportSaveAuditTrail = new ReportSaveAuditTrail();
        private bool reportSaveAuditTrailLoaded = true;
        private IList<WordDto.BibliographicSource> bibliographicSourceStorages;
        private bool bibliographicSourceStoragesLoaded = true;
        private ICollection<SourceSearches> searchHistory;
        private bool searchHistoryLoaded = true;
        private List<FileAccessed> fileAccesseds = new List<FileAccessed>();
        private bool fileAccessedsLoaded = true;
        private ICollection<PdfDocumentDetail> pdfDocumentDetails;
        private bool pdfDocumentDetailsLoaded = true;
        public bool StoreSupportingDocumentFileVersion { get; set; } = true;
        public bool CitationAddCitationName { get; set; } = true;

        public bool CitationAddAuthor { get; set; } = true;

        /// <summary>
        /// Stores a style's internal Name rather than its display name; SetLinkedReportOptions
        /// converts display names before storing them here.
        /// </summary>
        public string LinkedStyleDefinition { get; set; } = CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.Name;

        public string AttachedStyleDefinition { get; set; } = CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.Name;

        public bool CitationAddTitle { get; set; } = true;

        /// <summary>
        /// CurrentCitationFormat appends this after the citation parts, but only while
        /// CitationUseSeperator is true.
        /// </summary>
        public string CitationSeperator { get; set; } = ";";

        [Obsolete("Use Users instead")]
        public List<UserViewModel> UserViewModels { get; set; } = new List<UserViewModel>();

        /// <summary>
        /// Resolves its services from the static container before anything else. A missing
        /// ILinkBuilder throws ArgumentNullException and a missing DataTypes mapper provider throws
        /// InvalidOperationException, so no instance exists without both.
        /// </summary>
        public CitationReportFileData()
        {
            linkBuilder = DependencyContainerBootstrapper.DependencyContainer.Resolve<ILinkBuilder>()
                ?? throw new ArgumentNullException(nameof(linkBuilder));

            newMapperGenericProvider = DependencyContainerBootstrapper.DependencyContainer.Resolve<IGenericProvider<DataTypesMapping.IMapper>>();

            // The else branch always throws, so useExtensionMethods is true on every object that
            // finishes construction; EnsureLinkResolver depends on this.
            if (newMapperGenericProvider != null)
            {
                useExtensionMethods = true;
            }
            else
            {
                useExtensionMethods = false;
                throw new InvalidOperationException("Extension method mapper (IGenericProvider<SolreTro.DataTypes.Mapping.IMapper>) must be registered. AutoMapper is no longer supported.");
            }

            // Collections get empty instances so callers can add to them without null checks;
            // these assignments go through the property setters, which also mark those lazy
            // sections as loaded.
            Version = CurrentVersion;
            SearchHistory = new List<SourceSearches>();
            CitationItems = new List<CitationItem>();
            PdfDocumentDetails = new List<PdfDocumentDetail>();
            BibliographicSourceStorages = new List<WordDto.BibliographicSource>();
            WordIndexLocations = new Dictionary<string, IndexLocation>();
            BibliographicSourceMatchBackUp = new Dictionary<Guid, string>();
            // Keys in the rename history ignore case, so "Exhibit" and "EXHIBIT" refer to the same
            // entry.
            TagNameRenameHistory = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            CitationSyncAuditTrail = new CitationSyncAuditTrail();
            ReportSaveAuditTrail = new ReportSaveAuditTrail();

            // A new file starts with a fresh random investigation id, item key settings with empty
            // prefix and suffix, a starting number of 1 and 4 digits, and an empty report list.
            InvestigationStorage = new InvestigationStorage()
            {
                InvestigationProject = new InvestigationProject() { Id = Guid.NewGuid().ToString() },
                ItemKeySettings = new ItemKeySettings() { Prefix = string.Empty, Suffix = string.Empty, StartingNumber = 1, NumberOfDigits = 4 },
                Reports = new List<Report>()
            };
            FileGuid = Guid.NewGuid();
        }

        public object SyncRoot => syncRoot;
        public Guid FileGuid { get; set; }

        public InvestigationStorage InvestigationStorage
        {
            get
            {
                // The flag is set before the loader runs, so a loader that reads this property
                // back does not start the load again; if the load throws, the section stays marked
                // loaded and keeps its current field value.
                if (!investigationStorageLoaded && sectionLoader != null)
                {
                    investigationStorageLoaded = true;
                    sectionLoader.LoadInvestigation(this);
                }

                return investigationStorage;
            }
            set
            {
                // Setting marks the section loaded, so a later get never lets the loader replace
                // this value; null is stored as given.
                investigationStorage = value;
                investigationStorageLoaded = true;
            }
        }

        public AIAuditTrail AIAuditTrail
        {
            get
            {
                // Uses the same load-once order as InvestigationStorage, delegating to
                // LoadAuditTrail; like FileAccesseds, this field starts with an empty instance
                // that the constructor does not replace.
                if (!aiAuditTrailLoaded && sectionLoader != null)
                {
                    aiAuditTrailLoaded = true;
                    sectionLoader.LoadAuditTrail(this);
                }

                return aiAuditTrail;
            }
            set
            {
                aiAuditTrail = value;
                aiAuditTrailLoaded = true;
            }
        }

        public int Version { get; set; }

        [Obsolete("Use BibliographicSourceStorages instead")]
        public ObservableCollection<BibliographicSourceViewModel> BibliographicSources { get; set; }

        public IList<WordDto.BibliographicSource> BibliographicSourceStorages
        {
            get
            {
                // Same load-once pattern; reading this property, as GetBibliographicSources does,
                // may run LoadBibliographicSources first.
                if (!bibliographicSourceStoragesLoaded && sectionLoader != null)
                {
                    bibliographicSourceStoragesLoaded = true;
                    sectionLoader.LoadBibliographicSources(this);
                }

                return bibliographicSourceStorages;
            }
            set
            {
                bibliographicSourceStorages = value;
                bibliographicSourceStoragesLoaded = true;
            }
        }

        public ICollection<SourceSearches> SearchHistory
        {
            get
            {
                // Same load-once pattern, delegating to LoadSearchHistory.
                if (!searchHistoryLoaded && sectionLoader != null)
                {
                    searchHistoryLoaded = true;
                    sectionLoader.LoadSearchHistory(this);
                }

                return searchHistory;
            }
            set
            {
                searchHistory = value;
                searchHistoryLoaded = true;
            }
        }

        public ICollection<CitationItem> CitationItems { get; set; }

        public PdfDocumentInfo PdfDocumentInfo { get; set; }

        public LinkedReportExportSettings LinkedReportExportSettings { get; set; }

        public CitationFormatting CitationFormatting { get; set; }

        public ICollection<PdfDocumentDetail> PdfDocumentDetails
        {
            get
            {
                // Same load-once pattern; GetPdfDocumentDetail and UpsertPdfDocumentDetail read
                // this property and so may start this load.
                if (!pdfDocumentDetailsLoaded && sectionLoader != null)
                {
                    pdfDocumentDetailsLoaded = true;
                    sectionLoader.LoadDocuments(this);
                }

                return pdfDocumentDetails;
            }
            set
            {
                pdfDocumentDetails = value;
                pdfDocumentDetailsLoaded = true;
            }
        }

        public Dictionary<string, IndexLocation> WordIndexLocations { get; set; }

        public Dictionary<Guid, string> BibliographicSourceMatchBackUp { get; set; }

        public Dictionary<string, string> TagNameRenameHistory { get; set; }

        public CitationSyncAuditTrail CitationSyncAuditTrail
        {
            get
            {
                // Same load-once pattern, delegating to LoadCitationSyncAuditTrail.
                if (!citationSyncAuditTrailLoaded && sectionLoader != null)
                {
                    citationSyncAuditTrailLoaded = true;
                    sectionLoader.LoadCitationSyncAuditTrail(this);
                }

                return citationSyncAuditTrail;
            }
            set
            {
                // A null assignment stores an empty trail instead, unlike most other lazy setters,
                // which keep null as given.
                citationSyncAuditTrail = value ?? new CitationSyncAuditTrail();
                citationSyncAuditTrailLoaded = true;
            }
        }

        public ReportSaveAuditTrail ReportSaveAuditTrail
        {
            get
            {
                // Same load-once pattern, delegating to LoadReportSaveAuditTrail.
                if (!reportSaveAuditTrailLoaded && sectionLoader != null)
                {
                    reportSaveAuditTrailLoaded = true;
                    sectionLoader.LoadReportSaveAuditTrail(this);
                }

                return reportSaveAuditTrail;
            }
            set
            {
                // A null assignment is likewise replaced with an empty trail.
                reportSaveAuditTrail = value ?? new ReportSaveAuditTrail();
                reportSaveAuditTrailLoaded = true;
            }
        }

        public Guid FileCreator { get; set; }

        public Guid FileOwner { get; set; }

        public List<Platform.Dto.User> Users { get; set; }

        public List<FileAccessed> FileAccesseds
        {
            get
            {
                // Same load-once pattern, delegating to LoadFileAccesseds.
                if (!fileAccessedsLoaded && sectionLoader != null)
                {
                    fileAccessedsLoaded = true;
                    sectionLoader.LoadFileAccesseds(this);
                }

                return fileAccesseds;
            }
            set
            {
                fileAccesseds = value;
                fileAccessedsLoaded = true;
            }
        }

        public bool RequireTrackChanges { get; set; }

        public bool ReadOnly { get; set; } = false;

        public bool LockSupportingDocuments { get; set; } = false;

        public bool RestrictCitingSupportingDocuments { get; set; } = false;

        public CitationFileType CitationFileType { get; set; }

        public string CitationDefaultLinkStyleDefinition { get; set; }

        public string CitationDefaultAttachmentStyleDefinition { get; set; }

        public bool CitationAddDate { get; set; } = false;

        public bool CitationHide { get; set; } = false;

        public bool CitationUseSeperator { get; set; } = false;

        public bool CitationHidePdfSaveAs { get; set; } = false;

        public bool PasswordProtected { get; set; } = false;

        public string PasswordHash { get; set; }

        [Obsolete("Managed in InvestigationStorage")]
        public ItemKeySettingsViewModel ItemKeySettings { get; set; }

        /// <summary>
        /// Created on demand, so a null assignment is replaced by fresh default settings at the
        /// next get and this getter never returns null.
        /// </summary>
        public CitationReportEnvironmentSettings CitationReportEnvironment 
        {
            get 
            { 
                if(citationReportEnvironmentSettings == null)
                {
                    citationReportEnvironmentSettings = new CitationReportEnvironmentSettings();
                }
                return citationReportEnvironmentSettings;
            }
            set 
            { 
                citationReportEnvironmentSettings = value;
            }
        }

        public Guid ReportIdLastUsed { get; set; }

        /// <summary>
        /// These explicit members let code that uses the interface read the Seperator-spelled
        /// properties under the interface's names.
        /// </summary>
        bool IInvestigationStyleSettings.CitationUseSeparator => CitationUseSeperator;

        string IInvestigationStyleSettings.CitationSeparator => CitationSeperator;

        /// <summary>
        /// Builds a preview label of the citation layout from resource texts. When citations are
        /// hidden it returns only the hidden text. Otherwise the enabled parts come in a fixed
        /// order (name, author, title, date), joined with ", ", with the separator added last.
        /// Example: name off, author and title on, date off, separator ";" on gives AuthorText + ",
        /// " + ShortDescriptionText + ";".
        /// </summary>
        public string CurrentCitationFormat()
        {
            if (CitationHide)
                return Resources.CitationsHiddenText;

            StringBuilder result = new StringBuilder();

            if (CitationAddCitationName)
                result.Append(Resources.CitationNameText);

            if (CitationAddAuthor)
            {
                // The comma is added only when something comes before it, so the first enabled
                // part never starts with ", ".
                if (result.Length > 0)
                    result.Append(", ");

                result.Append(Resources.AuthorText);
            }

            if (CitationAddTitle)
            {
                if (result.Length > 0)
                    result.Append(", ");

                result.Append(Resources.ShortDescriptionText);
            }

            if (CitationAddDate)
            {
                if (result.Length > 0)
                    result.Append(", ");

                result.Append(Resources.DateText);
            }

            // The separator is appended with no leading comma; if no part is enabled, the result
            // is the separator alone.
            if (CitationUseSeperator)
                result.Append(CitationSeperator);

            return result.ToString();
        }

        /// <summary>
        /// Gets or creates the detail keyed by the source's StoredFileGuid. A missing entry is
        /// created and added to PdfDocumentDetails, so this call can change the collection. A null
        /// collection or null source returns a new empty detail that is not stored anywhere.
        /// </summary>
        public PdfDocumentDetail GetPdfDocumentDetail(BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            if (PdfDocumentDetails == null || bibliographicSourceViewModel == null)
                return new PdfDocumentDetail();

            // If several entries share the id, the first one found is used.
            var pdfDocumentDetail = PdfDocumentDetails.FirstOrDefault(o => o.Id == bibliographicSourceViewModel.StoredFileGuid);

            if (pdfDocumentDetail == null)
            {
                pdfDocumentDetail = new PdfDocumentDetail { Id = bibliographicSourceViewModel.StoredFileGuid };
                PdfDocumentDetails.Add(pdfDocumentDetail);
            }

            return pdfDocumentDetail;
        }

        /// <summary>
        /// Does nothing for a null detail or one with an empty Id. Otherwise it replaces the first
        /// entry with the same Id by removing it and adding the new one, so in a List the
        /// replacement moves to the end instead of keeping its old position.
        /// </summary>
        public void UpsertPdfDocumentDetail(PdfDocumentDetail pdfDocumentDetail)
        {
            if (pdfDocumentDetail == null || pdfDocumentDetail.Id == Guid.Empty)
                return;

            // Creating the list through the setter also marks the section loaded.
            if (PdfDocumentDetails == null)
                PdfDocumentDetails = new List<PdfDocumentDetail>();

            var existingPdfDocumentDetail = PdfDocumentDetails.FirstOrDefault(o => o.Id == pdfDocumentDetail.Id);

            if (existingPdfDocumentDetail == null)
            {
                PdfDocumentDetails.Add(pdfDocumentDetail);
            }
            else
            {
                PdfDocumentDetails.Remove(existingPdfDocumentDetail);
                PdfDocumentDetails.Add(pdfDocumentDetail);
            }
        }

        /// <summary>
        /// Copies the citation format switches from the options view model. Style names change only
        /// when the selection is non-empty, so an empty selection keeps the current
        /// LinkedStyleDefinition or AttachedStyleDefinition.
        /// </summary>
        public void SetLinkedReportOptions(LinkedReportOptionsViewModel linkedReportOptionsViewModel)
        {
            if (linkedReportOptionsViewModel == null)
                throw new ArgumentNullException(nameof(linkedReportOptionsViewModel));

            CitationAddCitationName = linkedReportOptionsViewModel.CitationAddCitationName;
            CitationAddAuthor = linkedReportOptionsViewModel.CitationAddAuthor;
            CitationAddTitle = linkedReportOptionsViewModel.CitationAddTitle;
            CitationAddDate = linkedReportOptionsViewModel.CitationAddDate;
            CitationHide = linkedReportOptionsViewModel.CitationHide;
            CitationUseSeperator = linkedReportOptionsViewModel.CitationUseSeparator;
            CitationSeperator = linkedReportOptionsViewModel.CitationSeparator;
            
            // Convert DisplayName selections back to internal Name format
            if (!string.IsNullOrEmpty(linkedReportOptionsViewModel.CitationDefaultLinkStyleDefinition))
            {
                LinkedStyleDefinition = ConvertStyleDisplayNameToName(linkedReportOptionsViewModel.CitationDefaultLinkStyleDefinition, linkedReportOptionsViewModel);
            }

            if (!string.IsNullOrEmpty(linkedReportOptionsViewModel.CitationDefaultAttachmentStyleDefinition))
            {
                AttachedStyleDefinition = ConvertStyleDisplayNameToName(linkedReportOptionsViewModel.CitationDefaultAttachmentStyleDefinition, linkedReportOptionsViewModel);
            }
        }

        /// <summary>
        /// Looks up the display name in the view model's LocalStyleDefinitionsDictionary, which is
        /// keyed by display name, and returns that style's Name. An unknown name, or a missing view
        /// model or dictionary, returns the input unchanged, so the stored value can still be a
        /// display name.
        /// </summary>
        private string ConvertStyleDisplayNameToName(string styleDisplayName, LinkedReportOptionsViewModel viewModel)
        {
            if (string.IsNullOrEmpty(styleDisplayName))
                return styleDisplayName;

            // Try to find the style by DisplayName and return its Name
            if (viewModel != null && viewModel.LocalStyleDefinitionsDictionary?.TryGetValue(styleDisplayName, out var styleDefinition) == true)
            {
                return styleDefinition.Name;
            }

            // Fallback: return the display name unchanged
            return styleDisplayName;
        }

        /// <summary>
        /// Upgrades loaded data in place. Version 1 first regenerates the source match backup and
        /// becomes 2. Any version below CurrentVersion then gets default export settings if it has
        /// none and is raised to CurrentVersion; for example 1 becomes 2 and then 8. Version 0
        /// skips the backup step and goes straight to 8, and a version above CurrentVersion is left
        /// unchanged.
        /// </summary>
        public void VersionCheck()
        {
            if (Version == 1)
            {
                this.GenerateBibliographicSourceMatchBackUp();
                Version = 2;
            }

            if (Version < CurrentVersion)
            {
                if (LinkedReportExportSettings == null)
                {
                    LinkedReportExportSettings = LinkedReportExportOptionsUtility.CreateDefaultExportSettings();
                }

                Version = CurrentVersion;
            }

            // Runs on every call whatever the version, so files already at CurrentVersion still
            // get missing export settings created and existing ones normalized.
            if (LinkedReportExportSettings == null)
            {
                LinkedReportExportSettings = LinkedReportExportOptionsUtility.CreateDefaultExportSettings();
            }
            else
            {
                LinkedReportExportOptionsUtility.NormalizeExportSettings(LinkedReportExportSettings);
            }
        }

        /// <summary>
        /// Converts the stored sources into view models and then attaches person and business
        /// links. When resolvedEntities are given, they are matched before anything is resolved
        /// from InvestigationStorage. A null or empty store gives an empty collection.
        /// </summary>
        public ObservableCollection<BibliographicSourceViewModel> GetBibliographicSources(IEnumerable<EntityViewModel> resolvedEntities = null)
        {
            ObservableCollection<BibliographicSourceViewModel> bibliographicSourceViewModels;
            
            if (BibliographicSourceStorages == null || !BibliographicSourceStorages.Any())
            {
                bibliographicSourceViewModels = new ObservableCollection<BibliographicSourceViewModel>();
            }
            else
            {
                bibliographicSourceViewModels = BibliographicSourceStorages.ToViewModelCollection();
            }

            AttachPersonBusinessLinks(bibliographicSourceViewModels, resolvedEntities);

            return bibliographicSourceViewModels;
        }

        /// <summary>
        /// For each source that has a PersonBusinessLink, the link builder splits the link into a
        /// kind and an id. Person and business kinds are matched by id, first against
        /// resolvedEntities and then through a LinkResolver over InvestigationStorage. Counts of
        /// linked, attached and unresolved sources are logged at the end.
        /// </summary>
        private void AttachPersonBusinessLinks(ObservableCollection<BibliographicSourceViewModel> bibliographicSourceViewModels, IEnumerable<EntityViewModel> resolvedEntities)
        {
            if (bibliographicSourceViewModels == null || bibliographicSourceViewModels.Count == 0)
                return;

            // Entities with an empty id are skipped, and a repeated id keeps the last entity seen.
            var personsById = new Dictionary<Guid, PersonViewModel>();
            var businessesById = new Dictionary<Guid, BusinessViewModel>();
            if (resolvedEntities != null)
            {
                foreach (var entity in resolvedEntities)
                {
                    if (entity is PersonViewModel person && person.Id != Guid.Empty)
                    {
                        personsById[person.Id] = person;
                    }
                    else if (entity is BusinessViewModel business && business.Id != Guid.Empty)
                    {
                        businessesById[business.Id] = business;
                    }
                }
            }

            // Person DTOs indexed by their parsed Id, so a stored IdentityBaseLink can be
            // preferred over the view model's own link.
            var personDtosById = BuildGuidMap(InvestigationStorage?.Persons, item => item?.Id);

            // Created only when a fallback resolve is first needed, then reused for the rest of
            // the loop.
            LinkResolver linkResolver = null;
            int linkedSources = 0;
            int attachedSources = 0;
            int unresolvedSources = 0;

            foreach (var bs in bibliographicSourceViewModels)
            {
                // Sources without a link are skipped and not counted as linked.
                if (bs.PersonBusinessLink == null || linkBuilder == null)
                    continue;

                linkedSources++;
                var linkParts = linkBuilder.SplitHrefParts(bs.PersonBusinessLink);
                // The link must split into exactly two parts with a GUID as the second, such as
                // the kind "Persons" and an id; anything else counts as unresolved.
                if (linkParts.Length != 2 || !Guid.TryParse(linkParts[1], out var linkedEntityId))
                {
                    unresolvedSources++;
                    continue;
                }

                // The plural kind must match case exactly, while the singular matches in any case,
                // so "persons" is unresolved but "PERSON" matches.
                if (linkParts[0] == "Persons" || string.Equals(linkParts[0], "Person", StringComparison.OrdinalIgnoreCase))
                {
                    if (personsById.TryGetValue(linkedEntityId, out var matchedPerson))
                    {
                        // IdentityBase is filled in only when it is empty. It uses the stored
                        // DTO's link when a DTO with the same id exists, otherwise the view
                        // model's own link.
                        if (matchedPerson.IdentityBase == null)
                        {
                            personDtosById.TryGetValue(matchedPerson.Id, out var matchedPersonDto);
                            matchedPerson.IdentityBase = InvestigationProjectUtility.ResolveIdentityBaseFromLink(
                                matchedPersonDto?.IdentityBaseLink ?? matchedPerson.IdentityBaseLink,
                                InvestigationStorage?.IdentityBases,
                                linkBuilder);
                        }

                        // The caller's entity object is assigned here, so the IdentityBase set
                        // above also changes the instance inside resolvedEntities.
                        bs.PersonBusiness = matchedPerson;
                        attachedSources++;
                    }
                    else if (InvestigationStorage?.Persons != null)
                    {
                        linkResolver = EnsureLinkResolver(linkResolver);
                        // The id selector uses Guid.Parse, which throws FormatException on an Id
                        // that is not a GUID, whereas BuildGuidMap skips such ids.
                        var resolvedPerson = linkResolver.Resolve<PersonViewModel, InvestigationDto.Person>(
                            bs.PersonBusinessLink,
                            InvestigationStorage.Persons,
                            dtoItem => Guid.Parse(dtoItem.Id));

                        if (resolvedPerson != null)
                        {
                            if (resolvedPerson.IdentityBase == null)
                            {
                                personDtosById.TryGetValue(resolvedPerson.Id, out var resolvedPersonDto);
                                resolvedPerson.IdentityBase = InvestigationProjectUtility.ResolveIdentityBaseFromLink(
                                    resolvedPersonDto?.IdentityBaseLink ?? resolvedPerson.IdentityBaseLink,
                                    InvestigationStorage.IdentityBases,
                                    linkBuilder);
                            }

                            bs.PersonBusiness = resolvedPerson;
                            attachedSources++;
                        }
                        else
                        {
                            unresolvedSources++;
                        }
                    }
                    else
                    {
                        // Without a matching entity or stored persons to search, the source is
                        // unresolved.
                        unresolvedSources++;
                    }
                }
                else if (linkParts[0] == "Businesses" || string.Equals(linkParts[0], "Business", StringComparison.OrdinalIgnoreCase))
                {
                    // Businesses get no IdentityBase handling, unlike persons.
                    if (businessesById.TryGetValue(linkedEntityId, out var matchedBusiness))
                    {
                        bs.PersonBusiness = matchedBusiness;
                        attachedSources++;
                    }
                    else if (InvestigationStorage?.Businesses != null)
                    {
                        linkResolver = EnsureLinkResolver(linkResolver);
                        var resolvedBusiness = linkResolver.Resolve<BusinessViewModel, InvestigationDto.Business>(
                            bs.PersonBusinessLink,
                            InvestigationStorage.Businesses,
                            dtoItem => Guid.Parse(dtoItem.Id));

                        if (resolvedBusiness != null)
                        {
                            bs.PersonBusiness = resolvedBusiness;
                            attachedSources++;
                        }
                        else
                        {
                            unresolvedSources++;
                        }
                    }
                    else
                    {
                        unresolvedSources++;
                    }
                }
                else
                {
                    unresolvedSources++;
                }
            }

            // Total is every source in the collection, including those skipped for having no link.
            PersonBusinessPersistenceDiagnostics.LogAttachResult("AttachLinks", bibliographicSourceViewModels.Count, linkedSources, attachedSources, unresolvedSources);
        }

        /// <summary>
        /// Returns the existing resolver or builds one from the link builder and the mapper
        /// provider; the throw is reached only without that provider, which the constructor already
        /// rules out.
        /// </summary>
        private LinkResolver EnsureLinkResolver(LinkResolver existingResolver)
        {
            if (existingResolver != null)
            {
                return existingResolver;
            }

            if (useExtensionMethods && newMapperGenericProvider != null)
            {
                return new LinkResolver(linkBuilder, newMapperGenericProvider);
            }

            throw new InvalidOperationException("AutoMapper is no longer supported. The new mapping system (IGenericProvider<SolreTro.DataTypes.Mapping.IMapper>) must be provided.");
        }

        /// <summary>
        /// Skips null items and ids that fail to parse, and keeps the first item for a duplicate
        /// id, unlike the resolvedEntities maps, where the last one wins. Example: ids "x", G1, G1
        /// give a single entry for G1 holding the first of the two items.
        /// </summary>
        private static Dictionary<Guid, TItem> BuildGuidMap<TItem>(IEnumerable<TItem> items, Func<TItem, string> idSelector)
        {
            var mappedItems = new Dictionary<Guid, TItem>();
            if (items == null || idSelector == null)
            {
                return mappedItems;
            }

            foreach (var item in items)
            {
                if (item == null)
                {
                    continue;
                }

                if (Guid.TryParse(idSelector(item), out var itemId) && !mappedItems.ContainsKey(itemId))
                {
                    mappedItems.Add(itemId, item);
                }
            }

            return mappedItems;
        }

        /// <summary>
        /// Static helper that does not touch any instance state; it returns a new investigation
        /// view model with defaults.
        /// </summary>
        public static InvestigationProjectViewModel NewInvestigation()
        {
            return InvestigationProjectViewModel.CreateWithDefaults();
        }

        /// <summary>
        /// Marks every lazy section as not loaded, so the next get of each section runs the loader
        /// first. Values set before this call stay in the fields until that load runs.
        /// </summary>
        internal void AttachSectionLoader(ICitationReportSectionLoader loader)
        {
            sectionLoader = loader;
            investigationStorageLoaded = false;
            aiAuditTrailLoaded = false;
            citationSyncAuditTrailLoaded = false;
            reportSaveAuditTrailLoaded = false;
            bibliographicSourceStoragesLoaded = false;
            searchHistoryLoaded = false;
            fileAccessedsLoaded = false;
            pdfDocumentDetailsLoaded = false;
        }

        /// <summary>
        /// Deserialization is handled entirely by the extension class's FromStream, using the given
        /// JSON type info resolver.
        /// </summary>
        public static CitationReportFileData FromStream(Stream stream, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            return CitationReportFileDataExtensions.FromStream(stream, jsonTypeInfoResolver);
        }
    }
}
