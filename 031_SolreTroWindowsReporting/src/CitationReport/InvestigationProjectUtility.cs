/*
 * Converts an investigation project between its view-model form and the flat InvestigationStorage
 * form, in both directions. The save side copies the project, its item key settings, its person
 * and business entities, its reports and the current user into storage lists, and then trims
 * braces and whitespace from the ids. The load side rebuilds the view models and resolves each
 * person's and the user's identity link against the stored IdentityBases list. Most conversions
 * have two forms: one uses AutoMapper instances built once from each package's mapper
 * configuration, the other uses ToDto and ToViewModel extension methods.
 */
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;
using SolreTro.Reports;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Reporting.Mapping;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Holds four lazily built AutoMapper instances in static fields, shared by every call in the
    /// process.
    /// </summary>
    public static class InvestigationProjectUtility
    {
        /// <summary>
        /// Backing field for Mapper, left null until the first access creates it.
        /// </summary>
        private static Mapper mapper;
        private static Mapper mapperDocuments;
        private static Mapper mapperPlatform;
        private static Mapper mapperReport;
        // Helper that resolves an identity reference (via a link href) against a collection of Identity items.
        internal static IdentityBaseViewModel ResolveIdentityBaseFromLink(Link identityBaseLink, IEnumerable<IdentityBase> identityBases, ILinkBuilder linkBuilder)
        {
            // A missing link, an empty href or a missing list all give null, so callers can assign
            // the result straight to an optional identity.
            if (identityBaseLink == null || String.IsNullOrEmpty(identityBaseLink.Href) || identityBases == null)
                return null;

            // The href is looked up only when the split gives exactly two parts and the second
            // part parses as a Guid; any other shape returns null.
            var linkParts = linkBuilder.SplitHrefParts(identityBaseLink);
            if (linkParts.Length == 2 && Guid.TryParse(linkParts[1], out Guid identityId))
            {
                // Ids are compared as parsed Guid values, not as strings, so a stored id with
                // braces or different letter case still matches. Items with empty or unparsable
                // ids are skipped, and the first match wins.
                var dtoItem = identityBases.FirstOrDefault(item => !String.IsNullOrEmpty(item.Id) && Guid.TryParse(item.Id, out Guid id) && id == identityId);
                if (dtoItem != null)
                    return dtoItem.ToViewModel();
            }
            return null;
        }

        /// <summary>
        /// Built on first use from the Investigation view-model mapper configuration and reused
        /// afterwards; the AutoMapper save path also passes it to the person and business helper.
        /// </summary>
        private static Mapper Mapper
        {
            get
            {
                if (mapper == null)
                    mapper = new Mapper(SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration()); 
                return mapper;
            }
        }

        /// <summary>
        /// The only public mapper, built on first use from the Platform view-model configuration;
        /// ConvertToStorage uses it for the user and the user's identity.
        /// </summary>
        public static Mapper MapperPlatform
        {
            get
            {
                if (mapperPlatform == null)
                    mapperPlatform = new Mapper(SolreTro.Platform.ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration());
                return mapperPlatform;
            }
        }
        /// <summary>
        /// Built on first use from the Reports view-model configuration.
        /// </summary>
        private static Mapper MapperReport
        {
            get
            {
                if (mapperReport == null)
                    mapperReport = new Mapper(SolreTro.Reports.ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration());
                return mapperReport;
            }
        }
        /// <summary>
        /// Built on first use from the Documents view-model configuration; it maps ItemKeySettings
        /// in both AutoMapper save methods.
        /// </summary>
        private static Mapper MapperDocuments
        {
            get
            {
                if (mapperDocuments == null)
                    mapperDocuments = new Mapper(SolreTro.Documents.ViewModel.Mapping.ViewModelMapperConfiguration.GetMapperConfiguration());
                return mapperDocuments;
            }
        }
        /// <summary>
        /// AutoMapper save path. The storage lists start empty so that the person and business
        /// helper and the user step can add to them. The list Reports starts with is then replaced
        /// by the mapped list.
        /// </summary>
        public static InvestigationStorage ConvertToStorage(this InvestigationProjectViewModel investigationProjectViewModel, ILinkBuilder linkBuilder, UserViewModel userViewModel)
        {
            var storage = new InvestigationStorage()
            {
                IdentityBases = new List<IdentityBase>(),
                Persons = new List<Person>(),
                Businesses = new List<Business>(),
                Reports = new List<Report>()
            };
            // Investigation projects
            storage.InvestigationProject = Mapper.Map<InvestigationProject>(investigationProjectViewModel);

            // Convert ItemKeySettings
            storage.ItemKeySettings = MapperDocuments.Map<SolreTro.Documents.Dto.ItemKeySettings>(investigationProjectViewModel.DocumentManager.ItemKeySettings);

            // OfType keeps only entities that implement IPersonBusiness; other entity kinds are
            // not written to storage.
            var personBusinessCollection = investigationProjectViewModel.Entities.OfType<SolreTro.Entities.IPersonBusiness>();
            // Receives the same storage instance, so the persons, businesses and identity bases it
            // produces end up in the lists created above.
            InvestigationStorageExtensions.ConvertPersonBusinessToStorage(storage,linkBuilder,Mapper,personBusinessCollection);

            // Convert investigation reports
            storage.Reports = Mapper.Map<List<Report>>(investigationProjectViewModel?.Reports);

            // Without a user, User stays unset and no user identity is added to IdentityBases.
            if (userViewModel != null)
            {
                storage.User = MapperPlatform.Map<SolreTro.Platform.Dto.User>(userViewModel);
                // The link is built even when Identity is null, while the identity record itself
                // is stored only when it exists.
                storage.User.IdentityLink = linkBuilder.CreateAsRelatedAbsoluteUri(userViewModel.Identity);
                if (userViewModel.Identity != null)
                    storage.IdentityBases.Add(MapperPlatform.Map<IdentityBase>(userViewModel.Identity));
            }
            // Runs last so the ids added by every step above, including the user's identity, are
            // normalized.
            NormalizeIdentifiers(storage);
            return storage;
        }

        /// <summary>
        /// Maps the settings with the Documents mapper alone, without building any other part of
        /// the storage.
        /// </summary>
        public static SolreTro.Documents.Dto.ItemKeySettings ConvertItemKeySettingsToStorage(this InvestigationProjectViewModel investigationProjectViewModel)
        {
            return MapperDocuments.Map<SolreTro.Documents.Dto.ItemKeySettings>(investigationProjectViewModel.DocumentManager.ItemKeySettings);
        }

        /// <summary>
        /// Returns null when there is no DocumentManager, when it has no settings, or when the
        /// settings are not an ItemKeySettingsViewModel.
        /// </summary>
        public static SolreTro.Documents.Dto.ItemKeySettings ConvertItemKeySettingsToStorageUsingExtensions(this InvestigationProjectViewModel investigationProjectViewModel)
        {
            // Access ItemKeySettings directly to avoid casting the whole DocumentManager
            if (investigationProjectViewModel.DocumentManager?.ItemKeySettings != null)
            {
                // The ItemKeySettings should be our ItemKeySettingsViewModel instance
                if (investigationProjectViewModel.DocumentManager.ItemKeySettings is SolreTro.Documents.ViewModel.ItemKeySettingsViewModel itemKeySettingsViewModel)
                {
                    return itemKeySettingsViewModel.ToDto();
                }
            }
            
            return null;
        }

        /// <summary>
        /// Extension-method save path. Unlike ConvertToStorage, it tolerates null Entities, Reports
        /// and DocumentManager, and it can append extra person and business entities supplied by
        /// the caller.
        /// </summary>
        public static InvestigationStorage ConvertToStorageUsingExtensions(this InvestigationProjectViewModel investigationProjectViewModel, ILinkBuilder linkBuilder, UserViewModel userViewModel, IEnumerable<SolreTro.Entities.IPersonBusiness> additionalPersonBusinesses = null)
        {
            var storage = new InvestigationStorage()
            {
                IdentityBases = new List<IdentityBase>(),
                Persons = new List<Person>(),
                Businesses = new List<Business>(),
                Reports = new List<Report>()
            };
            
            // Investigation projects - replace AutoMapper with extension method
            storage.InvestigationProject = investigationProjectViewModel.ToDto();

            // Convert ItemKeySettings - replace AutoMapper with extension method
            var itemKeySettings = (investigationProjectViewModel.DocumentManager?.ItemKeySettings as SolreTro.Documents.ViewModel.ItemKeySettingsViewModel)?.ToDto();

            // When the settings are missing or are not an ItemKeySettingsViewModel,
            // ItemKeySettings is left unassigned.
            if (itemKeySettings != null)
            {
                storage.ItemKeySettings = itemKeySettings;
            }

            // Merge entities with additional person-business entities
            var entities = investigationProjectViewModel.Entities?.OfType<SolreTro.Entities.IPersonBusiness>() ?? Enumerable.Empty<SolreTro.Entities.IPersonBusiness>();
            // The caller's extra entities come after the project's own entities. Concat is lazy,
            // so both sequences are only read when the helper enumerates them.
            var combinedPersonBusinesses = entities.Concat(additionalPersonBusinesses ?? Enumerable.Empty<SolreTro.Entities.IPersonBusiness>());

            // Use helper: persons/businesses + identity bases -> storage
            InvestigationStorageExtensions.ConvertPersonBusinessToStorageUsingExtensions(storage, linkBuilder, combinedPersonBusinesses);

            // With null Reports, the empty list created above is kept, so storage.Reports is never
            // null on this path.
            if (investigationProjectViewModel.Reports != null)
            {
                // Convert investigation reports - replace AutoMapper with extension method
                storage.Reports = investigationProjectViewModel.Reports
                    .Select(r => r.ToDto())
                    .ToList();
            }

            // The user is mapped through its extension method. Its identity is stored only when it
            // is an IdentityBaseViewModel.
            if (userViewModel != null)
            {
                // Use extension method instead of AutoMapper
                storage.User = userViewModel.ToDto();
                storage.User.IdentityLink = linkBuilder.CreateAsRelatedAbsoluteUri(userViewModel.Identity);
                
                // An Identity of any other type still gets an IdentityLink, but no matching
                // IdentityBases entry, so loading cannot resolve it.
                if (userViewModel.Identity is SolreTro.Platform.ViewModel.IdentityBaseViewModel identityViewModel)
                {
                    storage.IdentityBases.Add(identityViewModel.ToDto());
                }
            }
            // Same normalization as the AutoMapper path, applied after all the ids are in place.
            NormalizeIdentifiers(storage);
            return storage;
        }
        /// <summary>
        /// Load path with no mapper. It creates a new DocumentManager container holding only the
        /// converted settings, and fresh observable collections for entities and reports. Persons
        /// and the user get their identities resolved by ResolveIdentityBaseFromLink.
        /// </summary>
        public static ConvertedInvestigationStorage ConvertFromStorageUsingExtensions(this InvestigationStorage investigationStorage, ILinkBuilder linkBuilder)
        {
            var convertedInvestigationStorage = new ConvertedInvestigationStorage();
            
            // Convert investigation project using extension method instead of AutoMapper
            convertedInvestigationStorage.InvestigationProjectViewModel = investigationStorage.InvestigationProject.ToViewModel();

            // Convert ItemKeySettings using extension method and assign to DocumentManager
            convertedInvestigationStorage.InvestigationProjectViewModel.DocumentManager = new SolreTro.Documents.ViewModel.ItemKeyContainerViewModel<DocumentViewModel>
            {
                ItemKeySettings = investigationStorage.ItemKeySettings?.ToViewModel()
            };

            // Both collections are created before filling, so they are empty rather than null when
            // storage has no persons, businesses or reports.
            convertedInvestigationStorage.InvestigationProjectViewModel.Entities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.ViewModel.EntityViewModel>();
            convertedInvestigationStorage.InvestigationProjectViewModel.Reports = new System.Collections.ObjectModel.ObservableCollection<ReportViewModel>();

            // Each person keeps the order it had in storage, and persons are added before
            // businesses.
            if (investigationStorage.Persons != null && investigationStorage.Persons.Any())
            {
                foreach (var personDto in investigationStorage.Persons)
                {
                    var viewModel = personDto.ToViewModel();
                    // The link stored on the DTO is preferred; the link on the converted view
                    // model is used only when the DTO has none.
                    viewModel.IdentityBase = ResolveIdentityBaseFromLink(personDto.IdentityBaseLink ?? viewModel.IdentityBaseLink, investigationStorage.IdentityBases, linkBuilder);
                    convertedInvestigationStorage.InvestigationProjectViewModel.Entities.Add(viewModel);
                }
            }

            // ToList is needed because ForEach is defined on List. Businesses are added as they
            // are, without any identity lookup.
            investigationStorage.Businesses?.Select(b => b.ToViewModel()).ToList().ForEach(business => convertedInvestigationStorage.InvestigationProjectViewModel.Entities.Add(business));
            investigationStorage.Reports?.Select(r => r.ToViewModel()).ToList().ForEach(report => convertedInvestigationStorage.InvestigationProjectViewModel.Reports.Add(report));

            if (investigationStorage.User != null)
            {
                convertedInvestigationStorage.UserViewModel = investigationStorage.User.ToViewModel();
                // As with persons, the DTO's IdentityLink takes priority over the one on the
                // converted view model.
                convertedInvestigationStorage.UserViewModel.Identity = ResolveIdentityBaseFromLink(investigationStorage.User.IdentityLink ?? convertedInvestigationStorage.UserViewModel.IdentityLink, investigationStorage.IdentityBases, linkBuilder);
            }

            return convertedInvestigationStorage;
        }

        /// <summary>
        /// Creates an AutoMapper instance from the provider and maps the project and settings. It
        /// then throws InvalidOperationException on every call, so no converted storage ever
        /// reaches the caller.
        /// </summary>
        public static ConvertedInvestigationStorage ConvertFromStorage(this InvestigationStorage investigationStorage, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider)
        {
            var mapper = mapperGenericProvider.Create();

            var convertedInvestigationStorage = new ConvertedInvestigationStorage();
            
            convertedInvestigationStorage.InvestigationProjectViewModel = mapper.Map<InvestigationProjectViewModel>(investigationStorage.InvestigationProject);
            convertedInvestigationStorage.InvestigationProjectViewModel.DocumentManager = new SolreTro.Documents.ViewModel.ItemKeyContainerViewModel<DocumentViewModel>
            {
                ItemKeySettings = mapper.Map<SolreTro.Documents.ViewModel.ItemKeySettingsViewModel>(investigationStorage.ItemKeySettings)
            };
            
            convertedInvestigationStorage.InvestigationProjectViewModel.Entities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.ViewModel.EntityViewModel>();
            convertedInvestigationStorage.InvestigationProjectViewModel.Reports = new System.Collections.ObjectModel.ObservableCollection<ReportViewModel>();

            // This method now throws an obsolete error
            throw new InvalidOperationException("AutoMapper is no longer supported. Use ConvertFromStorageUsingExtensions with IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> instead.");
        }

        // New overload: accept IGenericProvider<SolreTro.DataTypes.Mapping.IMapper>
        public static ConvertedInvestigationStorage ConvertFromStorageUsingExtensions(this InvestigationStorage investigationStorage, ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider)
        {
            // Use target-platform agnostic extension methods instead of relying on a mapper implementation
            var convertedInvestigationStorage = new ConvertedInvestigationStorage
            {
                InvestigationProjectViewModel = investigationStorage.InvestigationProject.ToViewModel()
            };

            // Unlike the overload above, ItemKeySettings is converted without a null-conditional,
            // so the result for missing settings depends on that ToViewModel extension.
            convertedInvestigationStorage.InvestigationProjectViewModel.DocumentManager = new SolreTro.Documents.ViewModel.ItemKeyContainerViewModel<DocumentViewModel>
            {
                ItemKeySettings = investigationStorage.ItemKeySettings.ToViewModel()
            };
            
            convertedInvestigationStorage.InvestigationProjectViewModel.Entities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.ViewModel.EntityViewModel>();
            convertedInvestigationStorage.InvestigationProjectViewModel.Reports = new System.Collections.ObjectModel.ObservableCollection<ReportViewModel>();

            // One resolver serves both the person lookups and the user lookup, built from the link
            // builder and the caller's mapper provider.
            var linkResolver = new LinkResolver(linkBuilder, mapperGenericProvider);

            if (investigationStorage.Persons != null && investigationStorage.Persons.Any())
            {
                foreach (var personDto in investigationStorage.Persons)
                {
                    var viewModel = personDto.ToViewModel();
                    // Only the converted view model's link is passed here, not the DTO's link. The
                    // key selector parses each stored Id with Guid.Parse rather than TryParse.
                    viewModel.IdentityBase = linkResolver.Resolve<IdentityBaseViewModel, IdentityBase>(
                        viewModel.IdentityBaseLink,
                        investigationStorage.IdentityBases,
                        dtoItem => Guid.Parse(dtoItem.Id)
                    );
                    convertedInvestigationStorage.InvestigationProjectViewModel.Entities.Add(viewModel);
                }
            }
            // Businesses and reports are converted the same way as in the overload without a
            // mapper provider.
            investigationStorage.Businesses?.Select(b => b.ToViewModel()).ToList().ForEach(business => convertedInvestigationStorage.InvestigationProjectViewModel.Entities.Add(business));
            investigationStorage.Reports?.Select(r => r.ToViewModel()).ToList().ForEach(report => convertedInvestigationStorage.InvestigationProjectViewModel.Reports.Add(report));

            if (investigationStorage.User != null)
            {
                convertedInvestigationStorage.UserViewModel = investigationStorage.User.ToViewModel();
                // The user's identity is resolved through the same resolver, from the link on the
                // converted user view model.
                convertedInvestigationStorage.UserViewModel.Identity = linkResolver.Resolve<IdentityBaseViewModel, IdentityBase>(
                    convertedInvestigationStorage.UserViewModel.IdentityLink,
                    investigationStorage.IdentityBases,
                    dtoItem => Guid.Parse(dtoItem.Id)
                );
            }

            return convertedInvestigationStorage;
        }

        /// <summary>
        /// Normalizes the ids of the project, the settings, the user, each identity base and each
        /// report in place. Person and business ids are left as they are, and a null storage or a
        /// null section is skipped.
        /// </summary>
        private static void NormalizeIdentifiers(InvestigationStorage storage)
        {
            if (storage == null)
            {
                return;
            }

            if (storage.InvestigationProject != null)
            {
                storage.InvestigationProject.Id = NormalizeGuid(storage.InvestigationProject.Id);
            }

            if (storage.ItemKeySettings != null)
            {
                storage.ItemKeySettings.Id = NormalizeGuid(storage.ItemKeySettings.Id);
            }

            if (storage.User != null)
            {
                storage.User.Id = NormalizeGuid(storage.User.Id);
            }

            if (storage.IdentityBases != null)
            {
                foreach (var identityBase in storage.IdentityBases)
                {
                    identityBase.Id = NormalizeGuid(identityBase.Id);
                }
            }

            if (storage.Reports != null)
            {
                foreach (var report in storage.Reports)
                {
                    report.Id = NormalizeGuid(report.Id);
                }
            }
        }

        /// <summary>
        /// Null gives an empty string, while an empty or whitespace-only value is returned
        /// unchanged. Any other value is trimmed, and every leading '{' and trailing '}' is
        /// removed; for example " {A1B2} " becomes "A1B2". Letter case is not changed.
        /// </summary>
        private static string NormalizeGuid(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value ?? string.Empty;
            }

            return value.Trim().TrimStart('{').TrimEnd('}');
        }
    }
}
