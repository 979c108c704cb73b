/*
 * Satisfies both IProjectService and IEventSourcingService with one object that holds no state.
 * Every query, import, report and change submission ignores its request and returns a freshly
 * constructed response, either synchronously or wrapped in an already-completed task. Because
 * nothing is stored, SubmitChanges has no effect on later GetObject, GetRelated or Search results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.Dto.EventSourcing;

namespace CitationEditor.ServiceShims
{
    /// <summary>
    /// Shim implementation of IProjectService for desktop applications.
    /// </summary>
    internal class ProjectServiceShim : IProjectService, IEventSourcingService
    {
        #region IProjectService Implementation

        /// <summary>
        /// The import stream is not enumerated, so none of its requests are consumed.
        /// </summary>
        public Task<BulkImportResponse> BulkImportAsync(IAsyncEnumerable<BulkImportRequest> requestEnumerable)
        {
            return Task.FromResult(new BulkImportResponse());
        }

        public ExecuteQueryResponse ExecuteQuery(ExecuteQueryRequest request)
        {
            return new ExecuteQueryResponse();
        }

        /// <summary>
        /// The task is already completed, so awaiting it continues synchronously without yielding
        /// to the caller.
        /// </summary>
        public Task<GenerateReportResponse> GenerateReportAsync(GenerateReportRequest request)
        {
            return Task.FromResult(new GenerateReportResponse());
        }

        /// <summary>
        /// No counter is kept here, so repeated calls do not advance any key sequence; each call
        /// gets a new default response.
        /// </summary>
        public GetNextItemKeysResponse GetNextItemKeys(GetNextItemKeysRequest request)
        {
            return new GetNextItemKeysResponse();
        }

        public GetObjectResponse GetObject(GetObjectRequest request)
        {
            return new GetObjectResponse();
        }

        public GetRelatedResponse GetRelated(GetRelatedRequest request)
        {
            return new GetRelatedResponse();
        }

        public GetObjectRelationshipsResponse GetObjectRelationships(GetObjectRelationshipsRequest request)
        {
            return new GetObjectRelationshipsResponse();
        }

        public GetProjectResponse GetProject(GetProjectRequest request)
        {
            return new GetProjectResponse();
        }

        public GetProjectIdOfModelItemResponse GetProjectIdOfModelItem(GetProjectIdOfModelItemRequest request)
        {
            return new GetProjectIdOfModelItemResponse();
        }

        public GetRecentProjectsResponse GetRecentProjects(GetRecentProjectsRequest request)
        {
            return new GetRecentProjectsResponse();
        }

        public GetSupportedImportFileFormatsResponse GetSupportedImportFileFormats(GetSupportedImportFileFormatsRequest request)
        {
            return new GetSupportedImportFileFormatsResponse();
        }

        /// <summary>
        /// Empty body, so a liveness check against this shim always returns without throwing.
        /// </summary>
        public void Ping()
        {
        }

        public ExecuteSearchResponse Search(ExecuteSearchRequest request)
        {
            return new ExecuteSearchResponse();
        }

        #endregion

        #region IEventSourcingService Implementation

        /// <summary>
        /// Submitted changes are discarded, and the response is built the same way whatever the
        /// request contains.
        /// </summary>
        public EventSourcingResponse SubmitChanges(EventSourcingRequest request)
        {
            return new EventSourcingResponse();
        }

        #endregion
    }
}
