/*
 * Central list of named-parameter keys, each value spelled the same as its field name. They are
 * static readonly fields rather than constants. As a result they can't appear in switch case
 * labels or attribute arguments, and other assemblies read their values at run time instead of
 * compiling them in.
 */
namespace SolreTro.Platform.Data
{
    public static class WellKnownParameters
    {
        public static readonly string ProjectId = "ProjectId";
        public static readonly string ProjectName = "ProjectName";
        public static readonly string WorkspaceId = "WorkspaceId";
        public static readonly string WorkspaceName = "WorkspaceName";
        public static readonly string ReportId = "ReportId";
        public static readonly string ShouldDisplayHeaderProjectName = "ShouldDisplayHeaderProjectName";
        public static readonly string ShouldDisplayHeaderWorkspaceName = "ShouldDisplayHeaderWorkspaceName";
        public static readonly string ShouldDisplayDateInFooter = "ShouldDisplayDateInFooter";
        public static readonly string FolderLocation = "FolderLocation"; //  Blob Uri Parameter
        public static readonly string FileName = "FileName";              //  Blob Uri Parameter
        public static readonly string SupportingBlobUris = "SupportingBlobUris";
        public static readonly string ReportResultBlobUri = "ReportResultBlobUri";
        public static readonly string WordDocumentBlobUri = "WordDocumentBlobUri";
        public static readonly string ReportTitle = "ReportTitle";
        public static readonly string ReportBlobUri = "ReportBlobUri";
        public static readonly string ReportDataBlobUri = "ReportDataBlobUri"; // Report Data Blob Uri parameter
        public static readonly string PageIndex = "PageIndex";
        public static readonly string PageSize = "PageSize";
    }
}
