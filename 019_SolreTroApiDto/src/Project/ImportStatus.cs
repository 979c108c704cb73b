using Google.Protobuf.Reflection;

// ReSharper disable once CheckNamespace
namespace SolreTro.Api.Dto.Project
{
    /// <summary>
    /// Defines the result of a project import.
    /// </summary>
    public enum ImportStatus
    {
        /// <summary>
        /// The numeric values are the wire values; changing them breaks clients that already hold
        /// saved results.
        /// </summary>
        [OriginalName("success")]
        Success = 0,

        [OriginalName("import_file_format_incorrect")]
        ImportFileFormatIncorrect = 1,

        [OriginalName("invalid_file_type")]
        InvalidFileType = 2,

        [OriginalName("import_failed")]
        ImportFailed = 3,
    }
}
