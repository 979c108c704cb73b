/*
 * Extends the OCR progress view model with a linked PDF path, its size and a flag that shows them.
 * When a "ProcessComplete" change is reported, the file's size is read into a readable string and
 * the flag is set. The open command opens the file if it exists and then closes the RadWindow
 * passed as its parameter.
 */
using System.IO;
using System.Windows.Input;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Input;
using SolreTro.IO;
using Telerik.Windows.Controls;

namespace CitationEditor.ViewModels
{
	/// <summary>
	/// Represents the Linked PDF Detail Progress Update ViewModel
	/// </summary>
	public class LinkedPDFDetailProgressUpdateViewModel : OCRDetailProgressUpdateViewModel
	{
		#region Fields
		private string linkedPdfFilePath;
		private bool displayLinkedPdfFilePathData;
		private string linkedPdfFilePathSize;
		#endregion

		#region Constructors and Setup
		public LinkedPDFDetailProgressUpdateViewModel()
		{
			// The command can always execute. Whether the file exists is checked only when it
			// runs.
			this.OpenLinkedFileCommand = new RelayCommand(this.ExecuteOpenLinkedFileCommand, o => true);
		}

		private void ExecuteOpenLinkedFileCommand(object obj)
		{
			// A missing file is skipped silently, but the window below is still closed.
			if (File.Exists(this.LinkedPdfFilePath))
			{
				Shell.OpenFile(this.LinkedPdfFilePath);
			}
			// The command parameter is expected to be the hosting RadWindow. A null or non-window
			// parameter means nothing is closed.
			RadWindow radWindow = obj as RadWindow;
			radWindow?.Close();
		}

		#region OpenLinkedFileCommand
		public ICommand OpenLinkedFileCommand { get; private set; }
		#endregion
		#region LinkedPdfFilePath
		public string LinkedPdfFilePath
		{
			get { return linkedPdfFilePath; }
			set { this.ChangeProperty(ref linkedPdfFilePath, value, "LinkedPdfFilePath"); }
		}
		#endregion
		#region LinkedPdfFilePathSize
		public string LinkedPdfFilePathSize
		{
			get { return linkedPdfFilePathSize; }
			set { this.ChangeProperty(ref linkedPdfFilePathSize, value, "LinkedPdfFilePathSize"); }
		}
		#endregion
		#region DisplayLinkedPdfFilePathData
		public bool DisplayLinkedPdfFilePathData
		{
			get { return displayLinkedPdfFilePathData; }
			set { this.ChangeProperty(ref displayLinkedPdfFilePathData, value, "DisplayLinkedPdfFilePathData"); }
		}
		#endregion
		#endregion

		#region Change Handlers
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// The base handler runs first. LinkedPdfFilePath must name the finished file before
			// completion is reported, because its size is read here.
			if (propertyName == "ProcessComplete")
			{
				FileInfo fileInfo = new FileInfo(this.LinkedPdfFilePath);
				this.LinkedPdfFilePathSize = fileInfo.LengthFriendly();
				// The flag is set after the size string, so the size is already filled in when the
				// data becomes visible.
				this.DisplayLinkedPdfFilePathData = true;
			}
		}
		#endregion
	}
}
