/*
 * Maps a stored document file version between the DTO and its view model. Id, file GUID and
 * version timestamp are copied as they are. The string fields are normalized in opposite
 * directions: null becomes an empty string on the view model, and an empty string becomes null on
 * the DTO.
 */
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

public static class StoredDocumentFileVersionMappingExtensions
{
    public static StoredDocumentFileVersionViewModel? ToViewModel(this StoredDocumentFileVersion? source)
    {
        if (source is null) return null;

        var storedDocumentFileVersion = new StoredDocumentFileVersionViewModel
        {
            Id = source.Id,
            StoredFileGuid = source.StoredFileGuid,
            FileExtension = source.FileExtension ?? string.Empty,
            DateTimeOffsetVersion = source.DateTimeOffsetVersion,
            Url = source.Url ?? string.Empty,
            FileHash = source.FileHash ?? string.Empty,
            FileHashAlgorithm = source.FileHashAlgorithm ?? string.Empty,
        };

        return storedDocumentFileVersion;
    }

    public static StoredDocumentFileVersion? ToDto(this StoredDocumentFileVersionViewModel? source)
    {
        if (source is null) return null;

        var storedDocumentFileVersion = new StoredDocumentFileVersion
        {
            Id = source.Id,
            StoredFileGuid = source.StoredFileGuid,
            FileExtension = string.IsNullOrEmpty(source.FileExtension) ? null : source.FileExtension,
            DateTimeOffsetVersion = source.DateTimeOffsetVersion,
            Url = string.IsNullOrEmpty(source.Url) ? null : source.Url,
            FileHash = string.IsNullOrEmpty(source.FileHash) ? null : source.FileHash,
            FileHashAlgorithm = string.IsNullOrEmpty(source.FileHashAlgorithm) ? null : source.FileHashAlgorithm,
        };

        return storedDocumentFileVersion;
    }
}
