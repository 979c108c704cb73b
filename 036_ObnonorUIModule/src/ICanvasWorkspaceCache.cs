/*
 * Declares a cache of canvas items and object relationships, fetched asynchronously by id, with
 * clearing and warmup for given canvases.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SolreTro.Api.Dto.Workspace;

namespace Obnonor.UIModule;

public interface ICanvasWorkspaceCache
{
    void Clear();

    Task<GetCanvasItemsResponse> GetCanvasItemsAsync(Guid canvasId);

    Task<ObjectRelationshipsCacheResult> GetObjectRelationshipsAsync(Guid objectId);

    void StartKnownCanvasWarmup(IEnumerable<Guid> canvasIds);
}
