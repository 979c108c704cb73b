/*
 * Maps two-way relationships between model and DTO. Each end becomes a link in the DTO, and the id
 * goes out as a braced Guid string. The reverse direction restores only the id, so the related
 * objects do not come back.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;
using SolreTro.DataTypes.Extensions;
using Guid = System.Guid;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class RelationshipMappingExtensions
    {
        public static Relationship? ToDto<T1,T2>(this Model.Relationship<T1,T2>? source)
            where T1: IKeyedObjectBase
            where T2: IKeyedObjectBase
        {
            if (source == null)
                return null;
            
            var returnVal = new Relationship
            {
                Id = source.Id.ToString("B"),
            };
            
            if (source.Object1 != null)
            {
                returnVal.Object1Link = source.Object1.GetLink();
            }
            
            if (source.Object2 != null)
            {
                returnVal.Object2Link = source.Object2.GetLink();
            }
            
            return returnVal;
        }
        
        public static Model.Relationship<T1,T2>? ToModel<T1,T2>(this Relationship? source)
            where T1: IKeyedObjectBase
            where T2: IKeyedObjectBase
        {
            if (source == null)
                return null;
            
            // A fresh model is created with no related objects. If the id string is missing or
            // does not parse, Id keeps its default value.
            var returnVal = new Model.Relationship<T1,T2>();
            
            if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var guid))
            {
                returnVal.Id = guid;
            }
            
            return returnVal;
        }
    }
}
