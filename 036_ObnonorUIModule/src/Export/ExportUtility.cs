/*
 * Writes exported data to disk. Table and pane exports are turned into a file by UIDataConverter
 * and saved by SaveToFile. Report exports map the report generation to a view model, resolve its
 * export links through the link loader, and stream each extra blob into a file. The primary report
 * and the linked PDF are then downloaded under the report name, and the cite package writer runs
 * over the finished folder. Blob content always arrives as an async sequence of chunks that is
 * written in order.
 */
using AutoMapper;
using Obnonor.UIModule.ViewModels;
using SolreTro.Api.Dto.Blob;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Documents;
using SolreTro.IO;
using SolreTro.Reporting.CitePackage;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;
using SolreTro.OpenXml.Office;
using SolreTro.OpenXml.Office.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Obnonor.UIModule.Export
{
    public sealed class ExportUtility : IExportUtility
    {
        private readonly IBlobService blobService;
        private readonly IProjectService projectService;
        private readonly ILinkLoader linkLoader;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;

        public ExportUtility(IBlobService blobService,
                                        IProjectService projectService,
                                        ILinkLoader linkLoader,
                                        IGenericProvider<IMapper> mapperGenericProvider)
        {
            this.blobService = blobService ?? throw new ArgumentNullException(nameof(blobService));
            this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.linkLoader = linkLoader ?? throw new ArgumentNullException(nameof(linkLoader));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        }

        public void ExportUITablePane(TabularDataControlViewModel pane)
        {
            SaveToFile(UIDataConverter.GenerateExport(pane));
        }

        public void ExportTableViewModel(TableViewModel viewModel)
        {
            SaveToFile(UIDataConverter.GenerateExport(viewModel));
        }

        /// <summary>
        /// Throws on a null request or a null ReportGeneration; when ExportLinks is null it returns
        /// before any folder or file is created.
        /// </summary>
        public async Task ExportGenerateReportAsync(ReportExport exportReportRequest)
        {
            if (exportReportRequest == null)
            {
                throw new ArgumentNullException(nameof(exportReportRequest));
            }

            if (exportReportRequest.ReportGeneration == null)
            {
                throw new ArgumentNullException(nameof(exportReportRequest.ReportGeneration));
            }

            if (exportReportRequest.ReportGeneration.ExportLinks == null)
            {
                return;
            }

            // A mapper is created on each call instead of being held in a field.
            var mapper = this.mapperGenericProvider.Create();

            ReportGenerationViewModel reportGeneration = mapper.Map<ReportGenerationViewModel>(exportReportRequest.ReportGeneration);
            IEnumerable<ExportViewModel> exports = await this.linkLoader.GetRelatedAsync<ExportViewModel>(exportReportRequest.ReportGeneration.ExportLinks);

            string reportFolderPath = exportReportRequest.SaveToFolderLocation;
            string reportFolderExportPath = Path.Combine(reportFolderPath, exportReportRequest.SupportingDocumentsFolderName);
            // Creates the report folder and its supporting-documents subfolder in one call.
            Directory.CreateDirectory(reportFolderExportPath);
            foreach (ExportViewModel export in exports)
            {
                ExportBlobViewModel exportBlob = await this.linkLoader.GetRelatedAsync<ExportBlobViewModel>(export.ExportBlobLink);
                // The primary and linked report blobs are skipped here because they are written
                // below under the report's own name.
                if (exportBlob.BlobUri != reportGeneration.LinkedReportBlobUri &&
                    exportBlob.BlobUri != reportGeneration.PrimaryBlobUri)
                {
                    // Only a ".citespec.json" blob (compared ignoring case) is named after the
                    // report and placed beside it. For example, ReportName "Annual" gives
                    // "Annual.citespec.json" in the report folder, while other blobs go into the
                    // supporting folder as FileName plus FileExtension.
                    var path = string.Equals(exportBlob.FileExtension, ".citespec.json", StringComparison.OrdinalIgnoreCase)
                        ? Path.Combine(reportFolderPath, exportReportRequest.ReportName + exportBlob.FileExtension)
                        : Path.Combine(reportFolderExportPath, exportBlob.FileName + exportBlob.FileExtension);

                    // FileMode.Create overwrites existing files, so two exports with the same name
                    // and extension leave only the last one downloaded.
                    using (var fileStream = new FileStream(path, FileMode.Create))
                    {
                        IAsyncEnumerable<DownloadBlobResponse> downloadBlobStream = this.blobService.DownloadBlobAsync(
                            new DownloadBlobRequest
                            {
                                BlobUri = exportBlob.BlobUri,
                            }
                        );

                        await foreach (var response in downloadBlobStream)
                        {
                            fileStream.Write(response.BlobChunk);
                        }
                    }
                }
            }

            // The primary report takes its extension from the module resources, unlike the linked
            // report below, which is always ".pdf".
            string primaryReportFilePath = Path.Combine(reportFolderPath, exportReportRequest.ReportName + Properties.UIModuleResources.WordDocumentExportFileExtension);
            using (var primaryReportFileStream = new FileStream(primaryReportFilePath, FileMode.Create))
            {
                IAsyncEnumerable<DownloadBlobResponse> downloadBlobStream = this.blobService.DownloadBlobAsync(
                    new DownloadBlobRequest
                    {
                        BlobUri = reportGeneration.PrimaryBlobUri,
                    }
                );

                await foreach (var response in downloadBlobStream)
                {
                    primaryReportFileStream.Write(response.BlobChunk);
                }
            }

            string linkedReportFilePath = Path.Combine(reportFolderPath, exportReportRequest.ReportName + ".pdf");
            using (var fileStream = new FileStream(linkedReportFilePath, FileMode.Create))
            {
                IAsyncEnumerable<DownloadBlobResponse> downloadBlobStream = this.blobService.DownloadBlobAsync(
                    new DownloadBlobRequest
                    {
                        BlobUri = reportGeneration.LinkedReportBlobUri,
                    }
                );

                await foreach (var response in downloadBlobStream)
                {
                    fileStream.Write(response.BlobChunk);
                }
            }

            // Called only after every file is on disk, because it works from the report folder and
            // the names written above.
            FactsReportCitePackageExporter.WriteFromReportFolder(
                reportFolderPath,
                exportReportRequest.ReportName,
                exportReportRequest.SupportingDocumentsFolderName);

            if (exportReportRequest.OpenFileAfterSave)
            {
                // Only the linked PDF is opened, and only if it exists.
                if (File.Exists(linkedReportFilePath))
                {
                    Shell.OpenFile(linkedReportFilePath);
                }
            }
        }

        /// <summary>
        /// Writes an export's bytes to a file and optionally opens it. Nothing happens when
        /// FileData is null or empty.
        /// </summary>
        private void SaveToFile(ExportFile exportFile)
        {
            if (exportFile.FileData != null && exportFile.FileData.Count() > 0)
            {
                string fileName;
                if (string.IsNullOrEmpty(exportFile.SaveToFolderLocation))
                {
                    // With no folder given, a random subfolder of the temp directory is used and
                    // written back to exportFile, so callers can see where it went; FileName is
                    // ignored in this case and a GUID is used.
                    exportFile.SaveToFolderLocation = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    fileName = Path.Combine(exportFile.SaveToFolderLocation, $"{Guid.NewGuid().ToString()}{exportFile.FileExtension}");
                    Directory.CreateDirectory(exportFile.SaveToFolderLocation);
                }
                else
                {
                    if (!Directory.Exists(exportFile.SaveToFolderLocation))
                    {
                        Directory.CreateDirectory(exportFile.SaveToFolderLocation);
                    }
                    // An empty FileName falls back to a GUID, so the save never fails for want of
                    // a name.
                    var generateFileName = string.IsNullOrEmpty(exportFile.FileName)
                        ? Guid.NewGuid().ToString()
                        : exportFile.FileName;
                    fileName = Path.Combine(exportFile.SaveToFolderLocation, generateFileName + exportFile.FileExtension);
                }
                File.WriteAllBytes(fileName, exportFile.FileData);

                if (exportFile.OpenFileAfterSaving)
                {
                    // The value returned by Shell.OpenFile is disposed at once.
                    using var _ = Shell.OpenFile(fileName);
                }
            }
        }
    }

    public class ReportExport
    {
        public ReportGeneration ReportGeneration { get; set; }
        public string SaveToFolderLocation { get; set; }
        public string ReportName { get; set; }
        /// <summary>
        /// Defaults to a folder name from the module resources unless the caller sets one.
        /// </summary>
        public string SupportingDocumentsFolderName { get; set; } = Properties.UIModuleResources.ExportedSupportingDocumentsFolderName;
        public bool OpenFileAfterSave { get; set; }
    }

    public class ReportExportData
    {
        public string PrimaryBlobUri { get; set; }
        public ICollection<SolreTro.Reports.Dto.Export> Exports { get; set; }
    }
}
