/*
 * Contract for resolving links to related keyed objects: one link, a set of links, or a batch of
 * link unions with optional progress reporting. It also maps any object or DTO to a keyed object.
 */
using SolreTro.DataTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Threading.Tasks;

namespace Obnonor.UIModule
{
    /// <summary>
    /// Provides methods to (hydrate) related objects (or link to related objects).
    /// </summary>
    public interface ILinkLoader
    {
        Task<T> GetRelatedAsync<T>(Link link)
        where T : IKeyedObjectBase;

        Task<IEnumerable<T>> GetRelatedAsync<T>(Links links)
            where T : IKeyedObjectBase;

        /// <summary>
        /// Each result pairs a requested link union with the objects resolved for it.
        /// </summary>
        Task<IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)>> GetRelatedAsync(IEnumerable<LinkUnion> linkUnions);
        Task<IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)>> GetRelatedAsync(IEnumerable<LinkUnion> linkUnions, IProgress<RelatedLoadProgress> progress);

        IKeyedObjectBase MapKeyedObject(object anyOrDto);
    }
}
