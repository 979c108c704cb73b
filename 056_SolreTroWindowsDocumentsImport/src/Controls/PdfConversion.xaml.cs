/*
 * Wizard page with two bulk commands. One sets the OCR flag on every selected file that implements
 * IOcrSettings, and the other sets the convert-to-PDF flag on every file that implements
 * IPdfSettings. It also inherits the move and remove commands from the base page.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using SolreTro.DocumentProcessing;
using SolreTro.IO;
using SolreTro.Windows.Input;
using ICommand = System.Windows.Input.ICommand;

namespace SolreTro.Windows.Documents.Import.Controls
{
    public partial class PdfConversion : FileWizardPageBase
    {
        #region Fields
        public static readonly DependencyProperty OcrAllFilesCommandProperty = DependencyProperty.Register(nameof(OcrAllFilesCommand), typeof(ICommand), typeof(PdfConversion));

        public static readonly DependencyProperty ConvertAllFilesToPdfCommandProperty = DependencyProperty.Register(nameof(ConvertAllFilesToPdfCommand), typeof(ICommand), typeof(PdfConversion));

        public static readonly DependencyProperty IsConvertAllFilesToPdfProperty = DependencyProperty.Register(
            nameof(IsConvertAllFilesToPdf), typeof(bool), typeof(PdfConversion), new PropertyMetadata(false));
        #endregion

        #region Properties
        public ICommand ConvertAllFilesToPdfCommand
        {
            get { return (ICommand) GetValue(ConvertAllFilesToPdfCommandProperty); }
            set { SetValue(ConvertAllFilesToPdfCommandProperty, value); }
        }

        public bool IsConvertAllFilesToPdf
        {
            get { return (bool) GetValue(IsConvertAllFilesToPdfProperty); }
            set { SetValue(IsConvertAllFilesToPdfProperty, value); }
        }

        public ICommand OcrAllFilesCommand
        {
            get { return (ICommand)GetValue(OcrAllFilesCommandProperty); }
            set { SetValue(OcrAllFilesCommandProperty, value); }
        }
        #endregion

        #region Construction
        public PdfConversion()
        {
            InitializeComponent();
            // Both bulk commands are always executable, even with no files selected.
            ConvertAllFilesToPdfCommand = new RelayCommand(ConvertAllFilesToPdfCommandHandler, (o => true));
            OcrAllFilesCommand = new RelayCommand(OcrAllFilesCommandHandler, (o => true));
        }
        #endregion

        /// <summary>
        /// Only sets the flag to true and never clears it. Files that do not implement IOcrSettings
        /// are skipped, and running it again changes nothing.
        /// </summary>
        private void OcrAllFilesCommandHandler(object obj)
        {
            foreach (var file in SelectedFiles)
            {
                var item = file as IOcrSettings;
                if (item != null) item.ShouldOcrFile = true;
            }
        }

        /// <summary>
        /// Only sets the flag to true. Files that do not implement IPdfSettings keep their current
        /// behaviour.
        /// </summary>
        private void ConvertAllFilesToPdfCommandHandler(object obj)
        {
            foreach (var file in SelectedFiles)
            {
                var item = file as IPdfSettings;
                if (item != null)
                    item.ShouldConvertToPdf = true;
            }
        }

    }
}
