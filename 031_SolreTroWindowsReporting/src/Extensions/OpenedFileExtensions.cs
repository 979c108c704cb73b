/*
 * Finds and loads backup copies of an opened report file from its local backup folder. There are
 * two parallel families of methods. One family takes an AutoMapper provider. The "UsingExtensions"
 * family takes a SolreTro.DataTypes.Mapping provider and calls the matching UsingExtensions
 * factory methods. Otherwise their logic is the same. The folder comes from a backup view model
 * created for the file's GUID, and files in it are matched by the report document extension of a
 * CitationFileType. A backup is listed only when both its report file and its report data file
 * exist.
 */
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Serialization.Metadata;
using SolreTro.DataTypes.Mapping;


namespace SolreTro.Windows.Reporting.Extensions
{
    public static class OpenedFileExtensions
    {
        /// <summary>
        /// Relies on GetBackupFiles, so a CitationFileType of None always gives false without
        /// touching the disk.
        /// </summary>
        public static bool HasBackups(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            string[] files = GetBackupFiles(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            if (files is null || files.Length == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns 0 when HasBackups is false. Otherwise it returns the length of a second, fresh
        /// listing of the folder.
        /// </summary>
        public static int GetNumberOfBackups(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            if (HasBackups(instance, applicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver))
            {
                return GetBackupFiles(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver).Length;
            }

            return 0;
        }
        /// <summary>
        /// The citationFileType argument, not instance.CitationFileType, chooses the pattern. Pdf
        /// lists "*.pdf", Xaml lists "*.xaml", and None returns an empty array. Directory.GetFiles
        /// throws if the folder does not exist.
        /// </summary>
        public static string[] GetBackupFiles(this OpenedFileViewModel instance, string applicationName, CitationFileType citationFileType, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            CitationFile docType = CitationFile.GetCitationFile(citationFileType);
            // A new backup view model is created only to learn the folder path for this file's
            // GUID.
            OpenedFileBackupViewModel editorBackupViewModel = OpenedFileBackupViewModel.CreateNewOpenedFileBackup(applicationName, instance, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            string backUpLocalStoragePath = editorBackupViewModel.LocalStorageFileLocation;
            if (docType.CitationFileType != CitationFileType.None)
            {
                return Directory.GetFiles(backUpLocalStoragePath, $"*{docType.ReportDocumentExtension}");
            }

            return new string[0];
        }
        /// <summary>
        /// Each file found in the folder is wrapped in its own backup view model, and the
        /// incomplete ones are dropped.
        /// </summary>
        public static IList<OpenedFileBackupViewModel> GetOpenedFileBackups(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            var openedFileBackups = new List<OpenedFileBackupViewModel>();

            OpenedFileBackupViewModel editorBackupViewModel = OpenedFileBackupViewModel.CreateNewOpenedFileBackup(applicationName, instance, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            string backUpLocalStoragePath = editorBackupViewModel.LocalStorageFileLocation;
            string[] filenames = GetBackupFiles(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            if (filenames != null)
            {
                foreach (string backUpLocalStorageFileName in filenames)
                {
                    var mapper = mapperGenericProvider.Create();
                    OpenedFileBackupViewModel openedFileBackupViewModel = OpenedFileBackupViewModel.CreateOpenedFileBackup(applicationName, instance, backUpLocalStorageFileName, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
                    // Example: a folder holding a.xaml and b.xaml, where only a's data file
                    // exists, yields one backup.
                    if (openedFileBackupViewModel.ReportFileExists && openedFileBackupViewModel.ReportDataFileExists)
                    {
                        openedFileBackups.Add(openedFileBackupViewModel);
                    }
                }
            }

            return openedFileBackups;
        }






        /// <summary>
        /// Same check as HasBackups, but it lists files through the UsingExtensions path.
        /// </summary>
        public static bool HasBackupsUsingExtensions(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            string[] files = GetBackupFilesUsingExtensions(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            if (files is null || files.Length == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same as GetNumberOfBackups, using the UsingExtensions listing.
        /// </summary>
        public static int GetNumberOfBackupsUsingExtensions(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            if (HasBackupsUsingExtensions(instance, applicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver))
            {
                return GetBackupFilesUsingExtensions(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver).Length;
            }

            return 0;
        }
        /// <summary>
        /// Same pattern rules as GetBackupFiles. The folder path comes from
        /// CreateNewOpenedFileBackupUsingExtensions.
        /// </summary>
        public static string[] GetBackupFilesUsingExtensions(this OpenedFileViewModel instance, string applicationName, CitationFileType citationFileType, ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            CitationFile docType = CitationFile.GetCitationFile(citationFileType);
            OpenedFileBackupViewModel editorBackupViewModel = OpenedFileBackupViewModel.CreateNewOpenedFileBackupUsingExtensions(applicationName, instance, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            string backUpLocalStoragePath = editorBackupViewModel.LocalStorageFileLocation;
            if (docType.CitationFileType != CitationFileType.None)
            {
                return Directory.GetFiles(backUpLocalStoragePath, $"*{docType.ReportDocumentExtension}");
            }

            return new string[0];
        }
        /// <summary>
        /// Same filtering as GetOpenedFileBackups, but each backup is built by
        /// CreateOpenedFileBackupUsingExtensions.
        /// </summary>
        public static IList<OpenedFileBackupViewModel> GetOpenedFileBackupsUsingExtensions(this OpenedFileViewModel instance, string applicationName, ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            var openedFileBackups = new List<OpenedFileBackupViewModel>();

            OpenedFileBackupViewModel editorBackupViewModel = OpenedFileBackupViewModel.CreateNewOpenedFileBackupUsingExtensions(applicationName, instance, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            string backUpLocalStoragePath = editorBackupViewModel.LocalStorageFileLocation;
            string[] filenames = GetBackupFilesUsingExtensions(instance, applicationName, instance.CitationFileType, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            if (filenames != null)
            {
                foreach (string backUpLocalStorageFileName in filenames)
                {
                    OpenedFileBackupViewModel openedFileBackupViewModel = OpenedFileBackupViewModel.CreateOpenedFileBackupUsingExtensions(applicationName, instance, backUpLocalStorageFileName, instance.FileGuid, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
                    // A backup is kept only when both its report file and its data file exist.
                    if (openedFileBackupViewModel.ReportFileExists && openedFileBackupViewModel.ReportDataFileExists)
                    {
                        openedFileBackups.Add(openedFileBackupViewModel);
                    }
                }
            }

            return openedFileBackups;
        }

    }
}
