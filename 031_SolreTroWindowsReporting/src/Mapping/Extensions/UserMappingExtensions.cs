/*
 * Maps users between the platform DTO and the view model. The DTO holds the id as a string and the
 * creation date as a timestamp. The view model holds them as a Guid and a DateTimeOffset.
 */
using System;
using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

public static class UserMappingExtensions
{
    public static User? ToDto(this UserViewModel? source)
    {
        if (source is null) return null;

        var result = new User
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty
        };

        // A default creation date leaves the DTO timestamp unset.
        if (source.CreatedDate != default)
        {
            result.CreatedDate = source.CreatedDate.ToTimestamp();
        }
        
        return result;
    }

    public static UserViewModel? ToViewModel(this User? source)
    {
        if (source is null) return null;

        var result = new UserViewModel();
        // An empty or unparseable id, such as "abc", becomes Guid.Empty.
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            result.Id = id;
        }
        else
        {
            result.Id = Guid.Empty;
        }
        
        // A missing timestamp leaves CreatedDate at its default value.
        if (source.CreatedDate != null)
        {
            result.CreatedDate = source.CreatedDate.ToDateTimeOffset();
        }

        return result;
    }
}
