/*
 * Converts investigation projects between the view model and the dto, in both directions. ToDto
 * turns the Guid Id into a string and empty text into null, and copies the flags. It converts
 * CreatedDate and the two fuzzy dates through their own mappers. Once the dto has an Id, ToDto
 * also fills each navigation link property with a collection link keyed by that Id. ToViewModel
 * reverses the scalar part: null text becomes empty, an unparsable Id becomes Guid.Empty, and
 * fuzzy dates are mapped only when present. It does not read the links back. The two methods share
 * no state.
 */
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.Dto.Mapping.Extensions;
using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting InvestigationProject between ViewModel and Dto
/// </summary>
public static class InvestigationProjectMappingExtensions
{
    /// <summary>
    /// Converts an InvestigationProject ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static InvestigationProject? ToDto(this InvestigationProjectViewModel? source)
    {
        // A null view model yields a null dto rather than an empty one, so callers must handle
        // null.
        if (source == null)
            return null;

        // Guid.Empty becomes an empty Id string rather than its formatted text, which later causes
        // link creation to be skipped. An empty Name or Theory is sent as null, so an empty string
        // and a missing value look the same in the dto.
        var dto = new InvestigationProject
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty,
            Name = string.IsNullOrEmpty(source.Name) ? null : source.Name,
            Theory = string.IsNullOrEmpty(source.Theory) ? null : source.Theory,
            Closed = source.Closed,
            GrandJury = source.GrandJury,
            ExecuteDeconfliction = source.ExecuteDeconfliction,
            OnlyOneWayDeconfliction = source.OnlyOneWayDeconfliction
        };

        // Handle CreatedDate
        if (source.CreatedDate != default)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        // Handle FuzzyDateTimeOffset properties
        if (source.OpenedDate != null)
        {
            // The `as` cast keeps only values of the view-model FuzzyDateTimeOffset type; any
            // other value leaves OpenedDate on the dto as the dto constructor set it.
            var openedDateFuzzy = source.OpenedDate as FuzzyDateTimeOffset;
            if (openedDateFuzzy != null)
            {
                var dtoFuzzy = openedDateFuzzy.ToDto();
                if (dtoFuzzy != null)
                    dto.OpenedDate = dtoFuzzy;
            }
        }

        // Same conversion as OpenedDate: the dto field is assigned only when the source is a
        // FuzzyDateTimeOffset and its ToDto result is non-null.
        if (source.EarliestStatuteDate != null)
        {
            var earliestStatuteDateFuzzy = source.EarliestStatuteDate as FuzzyDateTimeOffset;
            if (earliestStatuteDateFuzzy != null)
            {
                var dtoFuzzy = earliestStatuteDateFuzzy.ToDto();
                if (dtoFuzzy != null)
                    dto.EarliestStatuteDate = dtoFuzzy;
            }
        }
        
        // Copied as is with no null or range handling; ToViewModel copies it straight back.
        dto.CurrentStatusDays = source.CurrentStatusDays;
        
        // Populate navigation links if response contains an Id
        if (!string.IsNullOrEmpty(dto.Id))
        {
            // Create entity-specific self-links for all navigation properties
            // These are useful when children are embedded in a response from another entity
            dto.TagLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("Taggables", dto.Id, "Tags", "self");
            // Each link is built from a resource name, this dto's Id, a child collection name and
            // the relation "self". For an Id of "42", the Evidence link combines
            // "InvestigationProjects", "42" and "Evidences". Because of the empty-Id guard, a new
            // project with Guid.Empty gets none of these links.
            dto.InvestigationNumberLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "InvestigationNumbers", "self");
            dto.InvestigationTypeLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "InvestigationTypes", "self");
            dto.EntityLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Entities", "self");
            dto.EvidenceLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Evidences", "self");
            dto.EntityTypeLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "EntityTypes", "self");
            dto.DigitalFileLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "DigitalFiles", "self");
            dto.DocumentLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Documents", "self");
            dto.FactLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Facts", "self");
            dto.InvestigationActionItemLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "InvestigationActionItems", "self");
            dto.ReportLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Reports", "self");
            dto.DocumentProductionRequestLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "DocumentProductionRequests", "self");
            dto.SearchWarrantLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "SearchWarrants", "self");
            dto.MailCoverLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "MailCovers", "self");
            dto.GpsTrackerLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "GpsTrackers", "self");
            dto.UndercoverOperationLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "UndercoverOperations", "self");
            dto.PhoneTollLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "PhoneTolls", "self");
            dto.FormLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "Forms", "self");
            dto.InvestigationDocumentExportLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("InvestigationProjects", dto.Id, "InvestigationDocumentExports", "self");
            // These last four links use "Projects" as the resource name instead of
            // "InvestigationProjects", so changing the project resource name means editing both
            // groups.
            dto.ImportFileTypeLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("Projects", dto.Id, "ImportFileTypes", "self");
            dto.SpellingSuggestionLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("Projects", dto.Id, "SpellingSuggestions", "self");
            dto.IgnoreWordsLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("Projects", dto.Id, "IgnoreWords", "self");
            dto.SpellingWordsLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper.CreateCollectionLink("Projects", dto.Id, "SpellingWords", "self");
            
        }

        return dto;
    }

    /// <summary>
    /// Converts an InvestigationProject dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static InvestigationProjectViewModel? ToViewModel(this InvestigationProject? source)
    {
        // Null in, null out, mirroring ToDto.
        if (source == null)
            return null;

        // A missing Name or Theory becomes an empty string. A round trip through ToDto and back
        // therefore turns an empty string into null and then into an empty string again.
        var viewModel = new InvestigationProjectViewModel
        {
            Name = source.Name ?? string.Empty,
            Theory = source.Theory ?? string.Empty,
            Closed = source.Closed,
            GrandJury = source.GrandJury,
            ExecuteDeconfliction = source.ExecuteDeconfliction,
            OnlyOneWayDeconfliction = source.OnlyOneWayDeconfliction,
            CurrentStatusDays = source.CurrentStatusDays
        };

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            viewModel.Id = id;
        }
        else
        {
            // Both a null or empty Id and a non-Guid string such as "abc" land here, so the view
            // model cannot tell a new entity from a malformed Id.
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        
        // Handle FuzzyDateTimeOffset properties
        if (source.OpenedDate != null)
        {
            // A null dto fuzzy date leaves the view model's OpenedDate at whatever its constructor
            // sets. ToViewModelOrDefault, by contrast, would substitute a default instance.
            var fuzzyDateTimeOffset = source.OpenedDate.ToViewModel();
            viewModel.OpenedDate = fuzzyDateTimeOffset;
        }

        if (source.EarliestStatuteDate != null)
        {
            var fuzzyDateTimeOffset = source.EarliestStatuteDate.ToViewModel();
            viewModel.EarliestStatuteDate = fuzzyDateTimeOffset;
        }
        
        // Links in the dto are not copied; a later ToDto call regenerates them from the Id.
        return viewModel;
    }
}
