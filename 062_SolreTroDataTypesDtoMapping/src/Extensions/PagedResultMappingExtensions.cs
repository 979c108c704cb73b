/*
 * Copies paging counters between model and DTO by hand instead of through the generic mapper, and
 * returns null for null input.
 */
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes.Formatters;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class PagedResultMappingExtensions
    {
        public static PagedResult? ToDto(this Model.PagedResult source)
        {
            if (source == null)
                return null;
            
            // Only TotalCount, PageIndex and Count are carried. Any further property is lost
            // unless it is added to both initialisers.
            var returnVal = new PagedResult
            {
                TotalCount = source.TotalCount,
                PageIndex = source.PageIndex,
                Count = source.Count
            };
            
            return returnVal;
        }

        public static Model.PagedResult? ToModel(this PagedResult source)
        {
            if (source == null)
                return null;
            
            var returnVal = new Model.PagedResult
            {
                TotalCount = source.TotalCount,
                PageIndex = source.PageIndex,
                Count = source.Count
            };
            
            return returnVal;
        }
    }
}
