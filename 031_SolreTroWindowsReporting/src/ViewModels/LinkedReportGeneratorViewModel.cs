/*
 * Drives the linked-report workflow in three steps, inspect, analyze and generate, each exposed as
 * an always-enabled command. Setting StartingFolderPath or ParentFolderOption re-runs inspection,
 * and each run replaces the inspection view model whose Results the view shows. Analize builds one
 * PdfBuilder and one folder record per report folder into LinkedReportGenerators, and
 * GenerateReport consumes that list and writes each report file. A null list means analysis has
 * not run or found issues, and generation then does nothing.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DocumentProcessing;
using SolreTro.Extensions;
using SolreTro.Documents.Pdf;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public class LinkedReportGeneratorViewModel : ViewModelBase
    {
        /// <summary>
        /// Options loaded into every PdfBuilder during analysis and passed back when the
        /// instructions are exported.
        /// </summary>
        private LinkedReportSaveOptionsViewModel linkedReportSaveOptionsViewModel;
        private bool parentFolderOption;
        private string startingFolderPath;
        private bool validFolderPath;
        private LinkedReportGeneratorInspectionViewModel linkedReportGeneratorInspection;
        private bool exportToDifferentFolder;
        private string exportFolderPath;
        /// <summary>
        /// Set to true only while the current inspection view model has flagged results.
        /// </summary>
        private bool showResults;

        public LinkedReportGeneratorViewModel()
        {
            InspectGenerationCommand = new RelayCommand(ExecuteInspectGenerationCommand, o => { return true; });
            AnalizeGenerationCommand = new RelayCommand(ExecuteAnalizeGenerationCommand, o => { return true; });
            GenerateReportCommand = new RelayCommand(ExecuteGenerateReportCommand, o => { return true; });
            LinkedReportGeneratorInspection = new LinkedReportGeneratorInspectionViewModel();
            LinkedReportSaveOptionsViewModel = new LinkedReportSaveOptionsViewModel();
            LinkedReportSaveOptionsViewModel.StatsVisible = false;
        }
        public System.Windows.Input.ICommand InspectGenerationCommand { get; private set; }
        public System.Windows.Input.ICommand AnalizeGenerationCommand { get; private set; }
        public System.Windows.Input.ICommand GenerateReportCommand { get; private set; }

        public LinkedReportSaveOptionsViewModel LinkedReportSaveOptionsViewModel
        {
            get { return linkedReportSaveOptionsViewModel; }
            set { ChangeProperty(ref linkedReportSaveOptionsViewModel, value); }
        }
        public LinkedReportGeneratorInspectionViewModel LinkedReportGeneratorInspection
        {
            get { return linkedReportGeneratorInspection; }
            set { ChangeProperty(ref linkedReportGeneratorInspection, value); }
        }

        public bool ParentFolderOption
        {
            get { return parentFolderOption; }
            set { ChangeProperty(ref parentFolderOption, value); }
        }
        public bool ExportToDifferentFolder
        {
            get { return exportToDifferentFolder; }
            set { ChangeProperty(ref exportToDifferentFolder, value); }
        }
        public string StartingFolderPath
        {
            get { return startingFolderPath; }
            set { ChangeProperty(ref startingFolderPath, value); }
        }
        public string ExportFolderPath
        {
            get { return exportFolderPath; }
            set { ChangeProperty(ref exportFolderPath, value); }
        }

        public bool ValidFolderPath
        {
            get { return validFolderPath; }
            set { ChangeProperty(ref validFolderPath, value); }
        }

        public bool ShowResults
        {
            get { return showResults; }
            set { ChangeProperty(ref showResults, value); }
        }

        public BackgroundWorker BackgroundWorker { get; set; }
        public DirectoryInfo DirectoryInfo { get; private set; }
        /// <summary>
        /// Filled by Analize and read by GenerateReport; it is null until an analysis passes
        /// inspection.
        /// </summary>
        private List<LinkedReportGenerator> LinkedReportGenerators { get; set; }
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base call runs first so bindings hear of the change before the dependent state
            // below is recomputed.
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "StartingFolderPath":
                    // An empty path gives a null directory, which inspection reports as "Directory
                    // not selected".
                    DirectoryInfo = StartingFolderPath == string.Empty ? null : new DirectoryInfo(StartingFolderPath);
                    ValidFolderPath = DirectoryInfo != null && DirectoryInfo.Exists;
                    Inspect();
                    break;
                case "ParentFolderOption":
                    Inspect();
                    break;
            }
        }

        public void Inspect()
        {
            // A new instance is made each time, so earlier results and its one-time inspection
            // flag start over.
            LinkedReportGeneratorInspection = new LinkedReportGeneratorInspectionViewModel(DirectoryInfo);
            LinkedReportGeneratorInspection.ParentFolderOption = ParentFolderOption;
            LinkedReportGeneratorInspection.Inspect();
            ShowResults = LinkedReportGeneratorInspection.HasIssues;
        }
        public void Analize()
        {
            Inspect();
            if (LinkedReportGeneratorInspection.HasIssues)
            {
                LinkedReportGenerators = null;
                return;
            }

            LinkedReportGenerators = new List<LinkedReportGenerator>();
            // Results is cleared after the issue check. Inside each folder's Analize the
            // inspection model then sees no flagged results and proceeds, and the log holds only
            // analysis steps.
            LinkedReportGeneratorInspection.Results = new ObservableCollection<InspectionResult>();
            if (ParentFolderOption)
            {
                foreach (DirectoryInfo subdirectory in DirectoryInfo.GetDirectories())
                {
                    // Each report is saved beside its own folder unless a separate export folder
                    // is chosen.
                    string saveFolderLocation = ExportToDifferentFolder ? ExportFolderPath : subdirectory.FullName;
                    AddLinkedReportDirectory(subdirectory, saveFolderLocation);
                }
            }
            else
            {
                string saveFolderLocation = ExportToDifferentFolder ? ExportFolderPath : DirectoryInfo.FullName;
                AddLinkedReportDirectory(DirectoryInfo, saveFolderLocation);
            }
            // Based only on the entries recorded during analysis.
            LinkedReportGeneratorInspection.AllowGeneration = !LinkedReportGeneratorInspection.HasIssues;
            ShowResults = LinkedReportGeneratorInspection.HasIssues;
        }

        private void AddLinkedReportDirectory(DirectoryInfo directoryInfo, string saveFolderLocation)
        {
            // A fresh builder per folder keeps citations and streams from different folders apart.
            PdfBuilder pdfBuilder = new PdfBuilder();
            pdfBuilder.CitedItemDescription = "Citations";
            LinkedReportExtensions.LoadOptions(pdfBuilder, LinkedReportSaveOptionsViewModel, "C:\\CheckAfterSet.tmp");

            // Uses the field behind LinkedReportGeneratorInspection, which is the instance Inspect
            // just rebuilt.
            LinkedReportInspectionDirectoryViewModel linkedReportInspection = linkedReportGeneratorInspection.Analize(pdfBuilder, directoryInfo, LinkedReportSaveOptionsViewModel, saveFolderLocation);

            LinkedReportGenerators.Add(new LinkedReportGenerator()
            {
                PdfBuilder = pdfBuilder,
                LinkedReportInspectionDirectory = linkedReportInspection
            });
        }
        private void ExecuteInspectGenerationCommand(object obj)
        {
            Inspect();
        }
        private void ExecuteAnalizeGenerationCommand(object obj)
        {
            Analize();
        }
        private void ExecuteGenerateReportCommand(object obj)
        {
            GenerateReport();
        }

        public void GenerateReport()
        {
            if (LinkedReportGenerators == null)
            {
                return;
            }
            // A fresh inspection model with empty Results keeps the generation log apart from the
            // analysis output; ShowResults is therefore false until an issue is added.
            LinkedReportGeneratorInspection = new LinkedReportGeneratorInspectionViewModel(DirectoryInfo);
            LinkedReportGeneratorInspection.ParentFolderOption = ParentFolderOption;
            LinkedReportGeneratorInspection.Results = new ObservableCollection<InspectionResult>();
            ShowResults = LinkedReportGeneratorInspection.HasIssues;
            if (ParentFolderOption)
            {
                foreach (LinkedReportGenerator linkedReportGenerator in LinkedReportGenerators)
                {
                    string saveFolderPath = ExportToDifferentFolder ? ExportFolderPath : linkedReportGenerator.LinkedReportInspectionDirectory.SaveFolderPath;
                    GenerateReport(linkedReportGenerator, saveFolderPath);
                }
            }
            else
            {
                string saveFolderPath = ExportToDifferentFolder ? ExportFolderPath : DirectoryInfo.FullName;
                // In single-folder mode only the first generator is used, and Analize adds one
                // entry in that mode.
                GenerateReport(LinkedReportGenerators[0], saveFolderPath);
            }
        }
        /// <summary>
        /// Writes one report. The file goes to ReportExportFileName, which was fixed during Analize
        /// from the save folder chosen then; assigning SaveFolderPath here does not change it.
        /// </summary>
        private void GenerateReport(LinkedReportGenerator linkedReportGenerator, string saveFolderPath)
        {
            PdfBuilder pdfBuilder = linkedReportGenerator.PdfBuilder;
            LinkedReportInspectionDirectoryViewModel linkedReportInspection = linkedReportGenerator.LinkedReportInspectionDirectory;
            linkedReportInspection.SaveFolderPath = saveFolderPath;

            // Create truncates an existing file, which avoids leftover bytes from an older file.
            using (FileStream outputStream = new FileStream(linkedReportInspection.ReportExportFileName, FileMode.Create))
            {
                // BackgroundWorker is whatever the caller assigned, possibly null, and is passed
                // through unchanged.
                pdfBuilder.ConvertToLinkedReport(linkedReportInspection.FilesForReport, outputStream, BackgroundWorker);
                LinkedReportExtensions.ExportInstructionsOption(LinkedReportSaveOptionsViewModel);
                LinkedReportGeneratorInspection.Results.Add(new InspectionResult("Generated Report", linkedReportInspection.ReportExportFileName));
                ShowResults = LinkedReportGeneratorInspection.HasIssues;
            }
        }
    }
}
