/*
 * Plain settings for archiving files under one directory: which extensions, whether child folders
 * are included, and several retention periods in days or weeks.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.IO
{
    public class ArchiveFileSettings
    {
        public string DirectoryPath { get; set; } = null;
        public List<String> Extension { get; set; } = new List<string>();
        public Boolean ManageChildFolders { get; set; } = false;
        public Int32 RetentionDays { get; set; } = 0;
        public Int32 LastFileRetentionDays { get; set; } = 0;
        public Int32 LastFileWeeklyRetentionWeeks { get; set; } = 0;
    }
}
