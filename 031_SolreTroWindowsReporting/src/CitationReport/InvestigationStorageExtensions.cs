/*
 * Extension methods that merge Person and Business view models into an InvestigationStorage's DTO
 * lists and take them out again. The two merge methods share one pattern: the input is
 * de-duplicated by Id, each item is matched to a stored DTO by parsing the DTO's string Id as a
 * GUID, and a new DTO is appended or the existing one is overwritten in place. For persons, each
 * method also sets IdentityBaseLink through the link builder and upserts the person's identity
 * base into IdentityBases. One merge method relies on AutoMapper and the other on hand-written
 * ToDto conversions plus field copies. Removal deletes the matching person or business and then
 * the removed person's identity base. All changes are made to the storage's own lists, so callers
 * see them without any return value.
 */
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using System.Linq;
using Dtos = SolreTro.ConfigurationPackage.Investigation.Dto;
using InvestigationViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel;
using PlatformDtos = SolreTro.Platform.Dto;

namespace SolreTro.Windows.Reporting.CitationReport;

public static class InvestigationStorageExtensions
{
    /// <summary>
    /// Converts IPersonBusiness (PersonViewModel or BusinessViewModel) to InvestigationStorage DTOs.
    /// Uses AutoMapper to convert dependent entities (Persons and Businesses) to their DTO equivalents
    /// using existing AutoMapper configurations.
    /// </summary>
    /// <param name="investigationStorage">The InvestigationStorage to update</param>
    /// <param name="linkBuilder">LinkBuilder for creating relative URIs</param>
    /// <param name="mapper">AutoMapper instance for viewmodel-to-DTO mapping</param>
    /// <param name="personBusinesses">Sequence of IPersonBusiness entities (distinct by Id)</param>
    internal static void ConvertPersonBusinessToStorage(
        this InvestigationStorage investigationStorage,
        ILinkBuilder linkBuilder,
        IMapper mapper,
        IEnumerable<IPersonBusiness> personBusinesses)
    {
        // Only the first item per Id is processed, so a later duplicate never updates the DTO
        // added by an earlier one. Items that are neither of the two matched view-model types are
        // skipped.
        foreach (IPersonBusiness personBusiness in personBusinesses
                     .DistinctBy(item => item.Id))
        {
            if (personBusiness is PersonViewModel personViewModel)
            {
                // Matching requires each stored Id to be a GUID string, because Guid.Parse throws
                // on any other text.
                Dtos.Person? persistedPerson = investigationStorage.Persons
                    .FirstOrDefault(item => Guid.Parse(item.Id) == personViewModel.Id);

                if (persistedPerson == null)
                {
                    persistedPerson = mapper.Map<Dtos.Person>(personViewModel);
                    investigationStorage.Persons.Add(persistedPerson);
                }
                else
                {
                    // The mapper overwrites the existing DTO in place, so the DTO keeps its
                    // position and reference in the Persons list.
                    mapper.Map(personViewModel, persistedPerson);
                }

                // The link is set after either branch, so it is refreshed on updates as well as on
                // inserts.
                persistedPerson.IdentityBaseLink = linkBuilder.CreateAsRelatedAbsoluteUri(personViewModel.IdentityBase);

                // Identity bases sit in their own list keyed by the identity base's Id, not the
                // person's Id, so one identity base DTO is kept per identity.
                PlatformDtos.IdentityBase? persistedIdentityBase = investigationStorage.IdentityBases
                    .FirstOrDefault(item => Guid.Parse(item.Id) == personViewModel.IdentityBase.Id);

                if (persistedIdentityBase == null)
                {
                    persistedIdentityBase = mapper.Map<PlatformDtos.IdentityBase>(personViewModel.IdentityBase);
                    investigationStorage.IdentityBases.Add(persistedIdentityBase);
                }
                else
                {
                    mapper.Map(personViewModel.IdentityBase, persistedIdentityBase);
                }
            }
            else if (personBusiness is BusinessViewModel businessViewModel)
            {
                Dtos.Business? persistedBusiness = investigationStorage.Businesses
                    .FirstOrDefault(item => Guid.Parse(item.Id) == businessViewModel.Id);

                if (persistedBusiness == null)
                {
                    persistedBusiness = mapper.Map<Dtos.Business>(businessViewModel);
                    investigationStorage.Businesses.Add(persistedBusiness);
                }
                else
                {
                    mapper.Map(businessViewModel, persistedBusiness);
                }
            }
        }
    }

    /// <summary>
    /// Converts IPersonBusiness directly to storage DTOs using manual extension methods
    /// instead of AutoMapper, copying properties directly.
    /// Handles null collections and ensures proper DTO ID formatting.
    /// </summary>
    /// <param name="investigationStorage">The InvestigationStorage to update</param>
    /// <param name="linkBuilder">LinkBuilder for creating relative URIs</param>
    /// <param name="personBusinesses">Sequence of IPersonBusiness entities (distinct by Id)</param>
    internal static void ConvertPersonBusinessToStorageUsingExtensions(
        this InvestigationStorage investigationStorage,
        ILinkBuilder linkBuilder,
        IEnumerable<IPersonBusiness> personBusinesses)
    {
        // The three lists are created here when missing, so the loop can call Add and
        // FirstOrDefault on them without null checks.
        if (investigationStorage == null)
        {
            return;
        }

        // Ensure collections are initialized
        if (investigationStorage.Persons == null)
        {
            investigationStorage.Persons = new List<Dtos.Person>();
        }

        if (investigationStorage.Businesses == null)
        {
            investigationStorage.Businesses = new List<Dtos.Business>();
        }

        if (investigationStorage.IdentityBases == null)
        {
            investigationStorage.IdentityBases = new List<PlatformDtos.IdentityBase>();
        }

        // This branch matches the view-model types from the configuration-package namespace, not
        // the ones matched by ConvertPersonBusinessToStorage.
        foreach (IPersonBusiness personBusiness in personBusinesses.DistinctBy(item => item.Id))
        {
            if (personBusiness is InvestigationViewModel.PersonViewModel investigationPersonViewModel)
            {
                Dtos.Person? persistedPerson = investigationStorage.Persons
                    .FirstOrDefault(item => Guid.TryParse(item.Id, out Guid id) && id == investigationPersonViewModel.Id);

                if (persistedPerson == null)
                {
                    persistedPerson = investigationPersonViewModel.ToDto();
                    investigationStorage.Persons.Add(persistedPerson);
                }
                else
                {
                    // Update existing person manually
                    persistedPerson.Id = investigationPersonViewModel.Id != Guid.Empty
                        ? investigationPersonViewModel.Id.ToString()
                        : string.Empty;

                    // A default CreatedDate means unset, so the stored timestamp is kept. For
                    // example, a stored date of one day stays when the view model carries
                    // default(DateTimeOffset).
                    if (investigationPersonViewModel.CreatedDate != default(DateTimeOffset))
                    {
                        persistedPerson.CreatedDate = investigationPersonViewModel.CreatedDate.ToTimestamp();
                    }

                    // The stored DOB is replaced only when the view model has a fuzzy date; a null
                    // leaves the old value.
                    if (investigationPersonViewModel.DobFuzzyDate is FuzzyDateTimeOffset dobFuzzyDate)
                    {
                        persistedPerson.DobFuzzyDate = dobFuzzyDate.ToDto();
                    }

                    persistedPerson.Tin = investigationPersonViewModel.Tin ?? string.Empty;

                    string personDisplayName = new NameFormatter().Format(
                        investigationPersonViewModel.IdentityBase?.FirstName,
                        investigationPersonViewModel.IdentityBase?.MiddleName,
                        investigationPersonViewModel.IdentityBase?.LastName,
                        investigationPersonViewModel.IdentityBase?.Suffix);

                    // The formatted name wins when it has any non-whitespace text. Otherwise the
                    // fallback order is Description, then DisplayDescription, then empty. This is
                    // the reverse of the business branch's order.
                    persistedPerson.DisplayDescription = string.IsNullOrWhiteSpace(personDisplayName)
                        ? investigationPersonViewModel.Description ?? investigationPersonViewModel.DisplayDescription ?? string.Empty
                        : personDisplayName;
                }

                // Update or create IdentityBase
                EnsureIdentityBaseHasId(investigationPersonViewModel.IdentityBase);
                // EnsureIdentityBaseHasId runs just before this line, so an identity base with an
                // empty Id gets a new GUID first. The link and the stored DTO then share that Id.
                persistedPerson.IdentityBaseLink = linkBuilder.CreateAsRelatedAbsoluteUri(investigationPersonViewModel.IdentityBase);

                // Only an IdentityBaseViewModel can be converted here; any other IIdentityBase
                // still gets its link but no entry in IdentityBases.
                if (investigationPersonViewModel.IdentityBase is IdentityBaseViewModel identityBaseViewModel)
                {
                    PlatformDtos.IdentityBase? persistedIdentityBase = investigationStorage.IdentityBases
                        .FirstOrDefault(item => Guid.Parse(item.Id) == identityBaseViewModel.Id);

                    if (persistedIdentityBase == null)
                    {
                        persistedIdentityBase = identityBaseViewModel.ToDto();
                        investigationStorage.IdentityBases.Add(persistedIdentityBase);
                    }
                    else
                    {
                        // Update existing IdentityBase manually
                        PlatformDtos.IdentityBase? updatedIdentityBase = identityBaseViewModel.ToDto();
                        // Only Id, the four name parts and CreatedDate are copied, so any other
                        // fields on the stored DTO keep their earlier values.
                        if (updatedIdentityBase != null)
                        {
                            persistedIdentityBase.Id = updatedIdentityBase.Id;
                            persistedIdentityBase.FirstName = updatedIdentityBase.FirstName;
                            persistedIdentityBase.LastName = updatedIdentityBase.LastName;
                            persistedIdentityBase.MiddleName = updatedIdentityBase.MiddleName;
                            persistedIdentityBase.Suffix = updatedIdentityBase.Suffix;
                            persistedIdentityBase.CreatedDate = updatedIdentityBase.CreatedDate;
                        }
                    }
                }
            }
            else if (personBusiness is InvestigationViewModel.BusinessViewModel investigationBusinessViewModel)
            {
                Dtos.Business? persistedBusiness = investigationStorage.Businesses
                    .FirstOrDefault(item => Guid.TryParse(item.Id, out Guid id) && id == investigationBusinessViewModel.Id);

                if (persistedBusiness == null)
                {
                    persistedBusiness = investigationBusinessViewModel.ToDto();
                    investigationStorage.Businesses.Add(persistedBusiness);
                }
                else
                {
                    // Update existing business manually
                    persistedBusiness.Id = investigationBusinessViewModel.Id != Guid.Empty
                        ? investigationBusinessViewModel.Id.ToString()
                        : string.Empty;

                    if (investigationBusinessViewModel.CreatedDate != default(DateTimeOffset))
                    {
                        persistedBusiness.CreatedDate = investigationBusinessViewModel.CreatedDate.ToTimestamp();
                    }

                    // Unlike persons, businesses prefer DisplayDescription over Description, and
                    // no name formatting applies.
                    persistedBusiness.DisplayDescription = investigationBusinessViewModel.DisplayDescription ?? investigationBusinessViewModel.Description ?? string.Empty;
                    persistedBusiness.Tin = investigationBusinessViewModel.Tin ?? string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Removes an IPersonBusiness entity from InvestigationStorage.
    /// Removes from Persons, Businesses, and IdentityBases collections using Id for matching.
    /// </summary>
    /// <param name="investigationStorage">The InvestigationStorage to update</param>
    /// <param name="personBusiness">The IPersonBusiness entity to remove</param>
    public static void RemovePersonBusinessFromStorage(this InvestigationStorage investigationStorage, IPersonBusiness personBusiness)
    {
        // An empty Id is rejected up front, since TryParse of a blank or zero Id could otherwise
        // match stored entries.
        if (investigationStorage == null || personBusiness == null || personBusiness.Id == Guid.Empty)
        {
            return;
        }

        Guid personBusinessId = personBusiness.Id;
        // This flag gates the identity-base cleanup, so identity bases are removed only when a
        // person or business entry was actually found and removed.
        bool removed = false;

        // Remove from Persons collection
        if (investigationStorage.Persons != null)
        {
            Dtos.Person? persistedPerson = investigationStorage.Persons
                .FirstOrDefault(item => Guid.TryParse(item.Id, out Guid id) && id == personBusinessId);

            if (persistedPerson != null)
            {
                // Only the first matching person is removed; any later duplicates with the same Id
                // remain.
                investigationStorage.Persons.Remove(persistedPerson);
                removed = true;
            }
        }

        // Remove from Businesses collection
        if (investigationStorage.Businesses != null)
        {
            Dtos.Business? persistedBusiness = investigationStorage.Businesses
                .FirstOrDefault(item => Guid.TryParse(item.Id, out Guid id) && id == personBusinessId);

            if (persistedBusiness != null)
            {
                investigationStorage.Businesses.Remove(persistedBusiness);
                removed = true;
            }
        }

        // Remove the person's IdentityBase from IdentityBases collection
        if (removed && investigationStorage.IdentityBases != null)
        {
            // The identity base Id is read only from the configuration-package PersonViewModel.
            // For businesses or other person types it is null and nothing further is removed.
            Guid? identityId = (personBusiness as InvestigationViewModel.PersonViewModel)?.IdentityBase?.Id;

            if (identityId.HasValue && identityId.Value != Guid.Empty)
            {
                // RemoveAll drops every identity base with this Id, not just the first.
                investigationStorage.IdentityBases.RemoveAll(item =>
                    Guid.TryParse(item.Id, out Guid id) && id == identityId.Value);
            }
        }
    }

    /// <summary>
    /// This mutates the passed view model by giving it a fresh GUID when its Id is empty. Ids that
    /// are already set and non-view-model identity bases are left as they are.
    /// </summary>
    private static void EnsureIdentityBaseHasId(IIdentityBase identityBase)
    {
        if (identityBase is not IdentityBaseViewModel identityBaseViewModel)
        {
            return;
        }

        if (identityBaseViewModel.Id != Guid.Empty)
        {
            return;
        }

        identityBaseViewModel.Id = Guid.NewGuid();
    }
}
