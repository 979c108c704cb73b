/*
 * Builds an in-memory tree of a directory: LoadData turns each subdirectory into a child node that
 * loads itself recursively, and wraps each file in a FileStorage. Every node carries the starting
 * directory so that paths can be shown relative to the root. The tree is then flattened into two
 * CSV texts, with one row per descendant directory in the first and one row per file in the
 * second. The static helpers write these as DirectoryStorage.csv and FileStorage.csv inside the
 * root directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Text;

namespace SolreTro.IO
{
    public class DirectoryStorage
    {
        private string relPath = null;

        public DirectoryStorage(DirectoryInfo directoryInfo, DirectoryInfo startingDirectory)
        {
            // Each instance gets a new Guid, so reloading a tree gives its children new ids.
            Id = Guid.NewGuid();
            DirectoryInfo = directoryInfo;
            StartingDirectoryInfo = startingDirectory;
            DirectoryStorages = new List<DirectoryStorage>();
            FileStorages = new List<FileStorage>();
        }

        public Guid Id { get; set; }
        public DirectoryInfo DirectoryInfo { get; set; }
        public DirectoryInfo StartingDirectoryInfo { get; set; }
        public string CsvLine
        {
            get
            {
                // The row is the Id, a comma and a space, then the details text.
                return $"{Id}, {directoryDetails}";
            }
        }

        public static string CsvHeader
        {
            get
            {
                return "Id,FullName,Name,DirectoryCount,FileCount";
            }
        }

        public List<FileStorage> FileStorages { get; set; }
        public List<DirectoryStorage> DirectoryStorages { get; set; }

        public void LoadData()
        {
            // The lists are reset first so repeated loads do not duplicate entries; a missing
            // directory leaves both empty, and any exception from listing propagates out of the
            // whole recursive load.
            DirectoryStorages = new List<DirectoryStorage>();
            FileStorages = new List<FileStorage>();
            if (DirectoryInfo.Exists)
            {
                GetDirectoryStorages();
                GetFileStorages();
            }
        }

        public void GetDirectoryStorages()
        {
            foreach (var item in DirectoryInfo.GetDirectories())
            {
                DirectoryStorage directoryStorage = new DirectoryStorage(item, StartingDirectoryInfo);
                directoryStorage.LoadData();
                DirectoryStorages.Add(directoryStorage);
            }
        }

        public void GetFileStorages()
        {
            foreach (var item in DirectoryInfo.GetFiles())
            {
                FileStorage fileStorage = new FileStorage(this, item);
                FileStorages.Add(fileStorage);
            }
        }

        public string GetDirectoryCsvFile()
        {
            return GetDirectoryCsvFile(false);
        }

        public string GetDirectoryCsvFile(bool addHeader)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (addHeader)
                stringBuilder.AppendLine(CsvHeader);

            // Output is depth-first pre-order: each child row is followed by its own descendants.
            // The node itself gets no row, so the root is absent from the output, and only the top
            // call adds the header.
            foreach(var item in DirectoryStorages)
            {
                stringBuilder.AppendLine(item.CsvLine);
                stringBuilder.Append(item.GetDirectoryCsvFile());
            }
            return stringBuilder.ToString();
        }

        public string GetFileStorageCsvFile()
        {
            return GetFileStorageCsvFile(false);
        }

        public string GetFileStorageCsvFile(bool addHeader)
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (addHeader)
                stringBuilder.AppendLine(FileStorage.CsvHeader);

            // This node's files come before those of its subdirectories, so the root's own files
            // are included.
            foreach(var item in FileStorages)
            {
                stringBuilder.AppendLine(item.CsvLine);
            }

            foreach(var item in DirectoryStorages)
            {
                stringBuilder.Append(item.GetFileStorageCsvFile());
            }

            return stringBuilder.ToString();
        }

        private string directoryDetails
        {
            // The counts are read from disk on each access, not taken from the loaded lists.
            get
            {
                if (DirectoryInfo is null)
                    return "Missing Directory";
                else if (!DirectoryInfo.Exists)
                    return "Invalid Directory";
                else
                    return $"{FileSearchResult.EscapeCsv(RelativePath)},{FileSearchResult.EscapeCsv(DirectoryInfo.Name)},{DirectoryInfo.GetDirectories().Length},{DirectoryInfo.GetFiles().Length}";
            }
        }

        public string RelativePath
        {
            get
            {
                // For the root, the relative path is empty, so it is recomputed on every access.
                if (string.IsNullOrEmpty(relPath))
                {
                    if (DirectoryInfo.FullName.StartsWith(StartingDirectoryInfo.FullName))
                    {
                        // This strips the starting path: a start of C:\data and a directory of
                        // C:\data\a\b give \a\b, while a directory outside the start keeps its
                        // full name.
                        relPath = DirectoryInfo.FullName.Substring(StartingDirectoryInfo.FullName.Length, DirectoryInfo.FullName.Length - StartingDirectoryInfo.FullName.Length);
                    }
                    else
                        relPath = DirectoryInfo.FullName;
                }

                return relPath;
            }
        }

        public static DirectoryStorage GetDirectoryStorage(DirectoryInfo directoryInfo)
        {
            // Passing the directory as its own start makes every path in the tree relative to it.
            DirectoryStorage directoryStorage = new DirectoryStorage(directoryInfo, directoryInfo);
            directoryStorage.LoadData();
            return directoryStorage;
        }

        public static void CreateDirectoryCsvFile(DirectoryStorage directoryStorage)
        {
            string csvFile = directoryStorage.GetDirectoryCsvFile(true);
            string filePath = Path.Combine(directoryStorage.DirectoryInfo.FullName, "DirectoryStorage.csv");
            // Any earlier CSV is replaced, and the new file is not part of the tree already
            // loaded.
            if (File.Exists(filePath))
                File.Delete(filePath);
            File.WriteAllText(filePath, csvFile);
        }

        public static void CreateFileCsvFile(DirectoryStorage directoryStorage)
        {
            string csvFile = directoryStorage.GetFileStorageCsvFile(true);
            string filePath = Path.Combine(directoryStorage.DirectoryInfo.FullName, "FileStorage.csv");
            if(File.Exists(filePath))
                File.Delete(filePath);
            File.WriteAllText(filePath, csvFile);
        }
    }
}
