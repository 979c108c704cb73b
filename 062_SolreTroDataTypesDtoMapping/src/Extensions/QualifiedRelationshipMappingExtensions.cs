/*
 * Maps three-way relationships between model and DTO. Going to the DTO, the Guid id becomes a
 * string and each related object becomes a link, so the DTO holds references rather than nested
 * objects. Going back, only the id is restored; the related objects are not rebuilt, so the
 * DTO-to-model direction loses them.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;
using SolreTro.DataTypes.Extensions;
using Guid = System.Guid;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class QualifiedRelationshipMappingExtensions
    {
        public static QualifiedRelationship? ToDto<T1,T2,T3>(this QualifiedRelationship<T1,T2,T3>? source)
            where T1: IKeyedObjectBase
            where T2: IKeyedObjectBase
        {
            if (source == null)
                return null;
            
            var returnVal = new QualifiedRelationship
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
            
            if (source.Object3 != null)
            {
                // T3 has no constraint, so the third object gets a link only when it is keyed and
                // not a collection. Anything else is silently left without a link.
                if (source.Object3 is not System.Collections.ICollection && source.Object3 is IKeyedObjectBase obj3)
                {
                    returnVal.Object3Link = obj3.GetLink();
                }
            }
            
            return returnVal;
        }
        
        public static QualifiedRelationship<T1,T2,T3>? ToModel<T1,T2,T3>(this QualifiedRelationship? source)
            where T1: IKeyedObjectBase
            where T2: IKeyedObjectBase
        {
            if (source == null)
                return null;
            
            var returnVal = new QualifiedRelationship<T1,T2,T3>();
            
            // A missing or unparsable id leaves the new model's Id at its default instead of
            // throwing.
            if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var guid))
            {
                returnVal.Id = guid;
            }
            
            return returnVal;
        }
    }
}
