/*
 * Storage record that pairs a settable id with a list of file search results.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.IO
{
    public interface IFileStorage
    {
        Guid Id { get; set; }
        List<FileSearchResult> FileSearchResults { get; set; }
    }
}
