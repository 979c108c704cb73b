/*
 * Builds the list of supporting files for the import wizard and finds the grid columns that
 * display them. AddFile wraps one name in a list and hands it to AddFiles, which sorts the names,
 * wraps each in an ImportSupportingDocumentViewModel, numbers it and appends it both to the bound
 * collection and to a private running list. SetGridViewColumns scans the Columns collection and
 * keeps a reference to each column whose descriptor matches one of five property names. It only
 * finds columns that already exist, so call it after Columns is populated.
 */
using CitationEditor.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls;
using SolreTro.Windows.GridView;

namespace CitationEditor.ViewModels
{
	/// <summary>
	/// Represents the Import Supporting Documents Wizard Viewmodel
	/// </summary>
	public class ImportSupportingDocumentsWizardViewModel : ImportSupportingDocumentsViewModel
	{
		#region Fields
		private SupportingDocumentUtility supportingDocumentUtility;
		private GridViewColumn gridViewColumnConvertToPdf;
		private GridViewColumn gridViewColumnOcrResults;
		private GridViewColumn gridViewColumnOcrPdfFile;
		private GridViewColumn gridViewColumnName;
		private GridViewColumn gridViewColumnImportStatus;
		private List<ImportSupportingDocumentViewModel> ImportSupportingDocumentViewModelsAll = new List<ImportSupportingDocumentViewModel>();
		#endregion

		#region Constructor
		public ImportSupportingDocumentsWizardViewModel(SupportingDocumentUtility supportingDocumentUtility)
		{
			this.supportingDocumentUtility = supportingDocumentUtility;
			// Creates the collection only if the base has not already supplied one, so an existing
			// instance and its bindings are kept.
			if (this.ImportSupportingDocumentViewModels == null)
			{
				this.ImportSupportingDocumentViewModels = new ObservableCollection<ImportSupportingDocumentViewModel>();
			}
		}
		#endregion

		#region Methods

		#region Add Files

		public void AddFile(string fileName)
		{
			List<string> fileNames = new List<string>();
			fileNames.Add(fileName);
			this.AddFiles(fileNames);
		}
		public void AddFiles(IEnumerable<string> fileNames)
		{
			// A null sequence is ignored rather than treated as an error, and nothing is added.
			if (fileNames == null)
			{
				return;
			}
			// Recreated here as well because the collection is settable and may have been set to
			// null after construction.
			if (this.ImportSupportingDocumentViewModels == null)
			{
				this.ImportSupportingDocumentViewModels = new ObservableCollection<ImportSupportingDocumentViewModel>();
			}
			// Names are sorted with the default string comparer, so entries are added
			// alphabetically, not in the order the caller gave them.
			foreach (var file in fileNames.OrderBy(o => o))
			{
				var importSupportingDocumentViewModel = ImportSupportingDocumentViewModel.CreateImportSupportingDocumentViewModel(file);
				// Order is 1-based and continues from the current count. With two items already
				// present, adding "b.pdf" and "a.pdf" gives a.pdf Order 3 and b.pdf Order 4.
				importSupportingDocumentViewModel.Order = this.ImportSupportingDocumentViewModels.Count + 1;
				this.ImportSupportingDocumentViewModels.Add(importSupportingDocumentViewModel);
				ImportSupportingDocumentViewModelsAll.Add(importSupportingDocumentViewModel);
			}
		}
		#endregion
		public void SetGridViewColumns()
		{
			foreach (GridViewColumn gridViewColumn in Columns)
			{
				// Only columns whose Header is a ColumnDescriptor are considered. Names must match
				// exactly, and other names are ignored. If two columns share a name, the later one
				// wins.
				if (gridViewColumn.Header is ColumnDescriptor columnDescriptor)
				{
					if (columnDescriptor.PropertyInfo.Name == "ConvertToPdfFile")
					{
						gridViewColumnConvertToPdf = gridViewColumn;
					}
					else if (columnDescriptor.PropertyInfo.Name == "OcrResults")
					{
						gridViewColumnOcrResults = gridViewColumn;
					}
					else if (columnDescriptor.PropertyInfo.Name == "OcrPdfFile")
					{
						gridViewColumnOcrPdfFile = gridViewColumn;
					}
					else if (columnDescriptor.PropertyInfo.Name == "Name")
					{
						gridViewColumnName = gridViewColumn;
					}
					else if (columnDescriptor.PropertyInfo.Name == "ImportStatus")
					{
						gridViewColumnImportStatus = gridViewColumn;
					}
				}
			}
		}
		#endregion
	}
}
