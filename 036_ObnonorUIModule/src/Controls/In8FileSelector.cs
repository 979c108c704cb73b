/*
 * Lets the user pick one file, through a browse dialog or drag and drop, and records it in the
 * bound FileContainer view model. Each pick fills in the container's name, extension, size, import
 * time and hash. For document view models, it then uploads the file and its preview images to the
 * blob service under a fresh folder and builds the page list: PDFs are split into per-page files
 * with thumbnails, and other kinds get a single page. IsProcessing is true while a pick is being
 * handled, and the remove command clears the list and metadata and deletes the uploaded folder.
 */
using SolreTro.Windows.Themes.Default.Icons;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using SolreTro.Api.Dto.Blob;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Documents;
using SolreTro.Documents.Extensions;
using SolreTro.Documents.ViewModel;
using SolreTro.DocumentProcessing;
using SolreTro.Reflection;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// A custom <see cref="ListBox"/> that can be used to select a binary content fole from a specific location or with the file browse dialog.
    /// </summary>
    public class In8FileSelector : ListBox
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="In8FileSelector"/>
        /// </summary>
        public In8FileSelector()
        {
            // Resolved once at construction; stays null when no dependency container locator
            // instance exists or no IBlobService is registered.
            this.BlobService = DependencyContainerLocator.Instance?.Services.GetService<IBlobService>();

            // Both commands are assigned through their dependency properties here, so a later
            // assignment or binding can replace them.
            this.BrowseCommand = new AsyncRelayCommand(this.OnExecuteBrowseCommandAsync);
            this.RemoveCommand = new RelayCommand(this.OnExecuteRemoveCommand);
        }
        #endregion Pulic Constructors

        #region Public Properties
        /// <summary>
        /// Gets the (optional) Blob service.
        /// </summary>
        public IBlobService? BlobService { get; private set; }

        /// <summary>
        /// Gets the value indicating if the browse command is executing.
        /// </summary>
        public bool IsProcessing
        {
            get => (bool)this.GetValue(IsProcessingProperty);
            // The setter uses the private key, so only this class can change the value while
            // callers can still read and bind to it.
            private set => this.SetValue(IsProcessingPropertyKey, value);
        }
        #endregion Public Properties

        #region Dependency Properties
        /// <summary>
        /// Dependency property for <see cref="BrowseCommand"/>.
        /// </summary>
        public static readonly DependencyProperty BrowseCommandProperty = DependencyProperty.Register(
            nameof(BrowseCommand),
            typeof(ICommand),
            typeof(In8FileSelector));

        /// <summary>
        /// Gets or sets a <see cref="ICommand"/> that can be used to finish file selection.
        /// </summary>
        public ICommand BrowseCommand
        {
            get => (ICommand)this.GetValue(BrowseCommandProperty);
            set => this.SetValue(BrowseCommandProperty, value);
        }

        /// <summary>
        /// Dependency property for <see cref="RemoveCommand"/>.
        /// </summary>
        public static readonly DependencyProperty RemoveCommandProperty = DependencyProperty.Register(
            nameof(RemoveCommand),
            typeof(ICommand),
            typeof(In8FileSelector));

        /// <summary>
        /// Gets or sets a <see cref="ICommand"/> that can be used to remove an file selection.
        /// </summary>
        public ICommand RemoveCommand
        {
            get => (ICommand)this.GetValue(RemoveCommandProperty);
            set => this.SetValue(RemoveCommandProperty, value);
        }

        /// <summary>
        /// Dependency property for <see cref="FileContainer"/>.
        /// </summary>
        public static readonly DependencyProperty FileContainerProperty = DependencyProperty.Register(
            nameof(FileContainer),
            typeof(ViewModelBase),
            typeof(In8FileSelector));

        /// <summary>
        /// Gets or sets the <see cref="In8FileViewModel"/> to be used for storing information about selected file.
        /// </summary>
        public In8FileViewModel? FileContainer
        {
            // The registered property type is ViewModelBase; the getter casts the stored value to
            // In8FileViewModel.
            get => (In8FileViewModel)this.GetValue(FileContainerProperty);
            set => this.SetValue(FileContainerProperty, value);
        }

        /// <summary>
        /// Registered read-only with a default of false; IsProcessingProperty below exposes it for
        /// bindings and triggers.
        /// </summary>
        private static readonly DependencyPropertyKey IsProcessingPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(IsProcessing),
            typeof(bool),
            typeof(In8FileSelector),
            new PropertyMetadata(false));

        /// <summary>
        /// Dependency property for <see cref="IsProcessing" />.
        /// </summary>
        public static readonly DependencyProperty IsProcessingProperty = IsProcessingPropertyKey.DependencyProperty;
        #endregion Dependency Properties

        #region Protected Methods
        /// <summary>
        /// Executes the browse command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected virtual async Task OnExecuteBrowseCommandAsync(object? parameter)
        {
            // Multiselect is enabled when SelectionMode is Multiple or Extended, but only
            // dialog.FileName, the first selected file, is processed below.
            var dialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Multiselect = this.SelectionMode != SelectionMode.Single
            };

            var result = dialog.ShowDialog();
            // A cancelled dialog returns false, and GetValueOrDefault also maps null to false, so
            // in both cases nothing is processed.
            if (result.GetValueOrDefault())
            {
                await this.ProcessSelectedFileAsync(dialog.FileName);
            }
        }

        /// <summary>
        /// Executes the remove command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected virtual void OnExecuteRemoveCommand(object? parameter)
        {
            // The visible item is removed first; SetNullDocument then resets the container and
            // deletes its uploaded blobs.
            this.Items.Clear();
            this.SetNullDocument();
        }

        /// <summary>
        /// Raises the System.Windows.UIElement.DragEnter event.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnDragEnter(DragEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            base.OnDragEnter(e);

            // Only file drops get the Copy effect and are marked handled; for other data, the
            // effects set by the base handler stay as they are.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.Copy;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Raises the System.Windows.UIElement.Drop event.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnDrop(DragEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            base.OnDrop(e);

            string[]? files = e.Data?.GetData(DataFormats.FileDrop) as string[];
            // A drop without a file list, or with an empty one, is ignored.
            if (files == null || files.Length == 0)
            {
                return;
            }

            // Only the first dropped file is used. The task is not awaited, so the event is marked
            // handled while processing continues, with IsProcessing covering the work.
            _ = this.ProcessSelectedFileAsync(files[0]);

            e.Handled = true;
        }
        #endregion Protected Methods

        #region Private Static Fields
        /// <summary>
        /// Background fill for the whole-PDF icon and for each page thumbnail.
        /// </summary>
        private static readonly Color ThumbnailBackgroundColor = System.Drawing.Color.White;
        #endregion Private Static Fields

        #region Private Constants
        /// <summary>
        /// Thumbnail size in pixels passed to every image and PDF thumbnail call.
        /// </summary>
        private const int ThumbnailWidth = 200;
        private const int ThumbnailHeight = 200;
        #endregion Private Constants

        #region Private Static Methods
        private static byte[]? GetImageIcon(FileInfo fileInfo)
        {
            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }

            // Loads the whole image from disk; the image and the thumbnail are both disposed when
            // the method returns.
            using var image = System.Drawing.Image.FromFile(fileInfo.FullName);
            // GetThumbnailImage requires an abort callback; this one returns false, so generation
            // is never cancelled.
            var callback = new System.Drawing.Image.GetThumbnailImageAbort(() => { return false; });
            using var thumbnail = image.GetThumbnailImage(ThumbnailWidth, ThumbnailHeight, callback, IntPtr.Zero);
            // Returns null when no thumbnail was produced, and the generic path then uploads no
            // custom icon.
            return thumbnail?.GetBytes();
        }

        /// <summary>
        /// Throws ArgumentNullException for an empty or whitespace path as well as for null.
        /// </summary>
        private static byte[]? GetPdfIcon(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            using var pdfIcon = PdfDocumentUtility.GetThumbnail(filePath, ThumbnailWidth, ThumbnailHeight, ThumbnailBackgroundColor);
            return pdfIcon?.GetBytes();
        }
        #endregion Private Static Methods

        #region Private Methods
        private Task ProcessFileAsync(In8FileViewModel file, FileInfo fileInfo)
        {
            // Only containers that are DocumentBaseViewModel get blob uploads and pages; any other
            // In8FileViewModel keeps just the metadata set by SetDocumentAsync and completes at
            // once.
            if (file is DocumentBaseViewModel document)
            {
                // Chooses the upload path from the type set by SetViewableFileType: Image makes a
                // thumbnail icon, Audio and Video use a bundled bitmap, and any unlisted type goes
                // to the generic path without an icon.
                var viewableType = file.ViewableFileType;
                switch (viewableType)
                {
                    case ViewableFileType.Pdf:
                        return this.ProcessPdfDocumentAsync(document, fileInfo);
                    case ViewableFileType.Image:
                        return this.ProcessImageDocumentAsync(document, fileInfo);
                    case ViewableFileType.Audio:
                        return this.ProcessAudioDocumentAsync(document, fileInfo);
                    case ViewableFileType.Video:
                        return this.ProcessVideoDocumentAsync(document, fileInfo);

                    default:
                        return this.ProcessGenericDocumentAsync(document, fileInfo);
                }
            }

            return Task.CompletedTask;
        }

        private async Task ProcessPdfDocumentAsync(DocumentBaseViewModel document, FileInfo fileInfo)
        {
            // A file removed since it was selected leaves the document without any upload or
            // pages.
            if (!fileInfo.Exists)
            {
                return;
            }

            // Custom icon path.
            var pdfIcon = GetPdfIcon(fileInfo.FullName);
            // Every blob of this import shares one folder named by a new hyphenated GUID, so
            // SetNullDocument can later delete them all through the folder.
            var documentFolderName = Guid.NewGuid().ToString("D");
            // Path.Combine uses the platform separator, giving for example
            // _Documents\<guid>\DocumentIcon.png on Windows.
            var iconUri = Path.Combine("_Documents", documentFolderName, "DocumentIcon.png");
            // CustomIconUri is set only after a non-empty icon has been uploaded; otherwise the
            // document keeps its current value.
            if (pdfIcon != null && pdfIcon.Length > 0)
            {
                using (var iconStream = new MemoryStream(pdfIcon))
                {
                    await this.BlobService.UploadBlobAsync(iconUri, iconStream);
                }

                document.CustomIconUri = iconUri;
            }

            // Document path. 
            var documentUri = Path.Combine("_Documents", documentFolderName, "Document.pdf");
            // The whole PDF is stored as Document.pdf whatever its original name, and BlobUri is
            // assigned only after that upload completes.
            using (var documentFileStream = File.OpenRead(fileInfo.FullName))
            {
                await this.BlobService.UploadBlobAsync(documentUri, documentFileStream);
            }

            document.BlobUri = documentUri;

            // Page previews.
            var temporaryFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A random folder under the system temp path receives the split page files, and the
            // finally block deletes it recursively even if splitting or an upload fails.
            _ = Directory.CreateDirectory(temporaryFolder);
            try
            {
                // The file is opened again here because the stream used for the whole-document
                // upload was already closed.
                using (var documentFileStream = File.OpenRead(fileInfo.FullName))
                {
                    var pageNumber = 0;
                    // Split yields one single-page document per page, backed by files under
                    // temporaryFolder, each carrying its FilePath, size and text.
                    foreach (var pageAsDocument in PdfDocumentUtility.Split(documentFileStream, temporaryFolder, SolreTro.Documents.Pdf.PdfSplitOptions.None))
                    {
                        // pageNumber is incremented before use, so pages count from 1. The first
                        // page yields Page1Thumbnail.png, Page1.pdf and Code D, and every later
                        // page gets an empty Code.
                        pageNumber++;

                        // Each page thumbnail uses the same 200 by 200 size and white background
                        // as the document icon.
                        var thumbnail = pageAsDocument.GetThumbnail(ThumbnailWidth, ThumbnailHeight, ThumbnailBackgroundColor);
                        var iconContent = thumbnail?.GetBytes();

                        var pageThumbnailUri = Path.Combine("_Documents", documentFolderName, $"Page{pageNumber}Thumbnail.png");
                        using (var iconStream = new MemoryStream(iconContent!))
                        {
                            await this.BlobService.UploadBlobAsync(pageThumbnailUri, iconStream);
                        }

                        // Create the page instance.
                        var page = DocumentPageViewModel.CreateWithDefaults();
                        page.PageNumber = pageNumber;
                        page.FileName = Path.GetFileNameWithoutExtension(pageAsDocument.FilePath);
                        page.FileExtension = Path.GetExtension(pageAsDocument.FilePath);
                        page.FileSize = pageAsDocument.FileSize;
                        // Pages copy the document's ImportDate, which SetDocumentAsync set just
                        // before processing began.
                        page.ImportDate = document.ImportDate;
                        page.Code = pageNumber == 1 ? "D" : string.Empty;
                        page.OcrText = pageAsDocument.DocumentText;
                        page.CustomIconUri = pageThumbnailUri;

                        // Pages is created on first use, and pages are appended in split order.
                        document.Pages ??= new System.Collections.ObjectModel.ObservableCollection<SolreTro.Documents.IDocumentPage>();
                        document.Pages.Add(page);

                        // Backreference.
                        page.Document = document;

                        // Upload the page at last.
                        var pageUri = Path.Combine("_Documents", documentFolderName, $"Page{pageNumber}.pdf");
                        // The page file is uploaded after its page object is already in Pages. Its
                        // stream is disposed at the end of each iteration, before the temporary
                        // folder is deleted.
                        using var pageFileStream = File.OpenRead(pageAsDocument.FilePath);
                        await this.BlobService.UploadBlobAsync(pageUri, pageFileStream);
                    }
                }
            }
            finally
            {
                Directory.Delete(temporaryFolder, true);
            }
        }

        /// <summary>
        /// Shared by image, audio, video and unlisted types: it uploads an optional icon, adds one
        /// page, then uploads the file itself.
        /// </summary>
        private async Task ProcessGenericDocumentAsync(DocumentBaseViewModel document, FileInfo fileInfo, byte[]? customIcon = null)
        {
            // Custom icon path.
            string? iconUri = null;
            var documentFolderName = Guid.NewGuid().ToString("D");
            // A null or empty icon skips the upload, leaving iconUri null for both the document
            // and its page.
            if (customIcon != null && customIcon.Length > 0)
            {
                iconUri = Path.Combine("_Documents", documentFolderName, "DocumentIcon.png");
                using (var iconStream = new MemoryStream(customIcon))
                {
                    await this.BlobService.UploadBlobAsync(iconUri, iconStream);
                }
                
                document.CustomIconUri = iconUri;
            }

            var page = DocumentPageViewModel.CreateWithDefaults();
            page.PageNumber = 1;
            page.FileName = Path.GetFileNameWithoutExtension(fileInfo.FullName);
            page.FileExtension = Path.GetExtension(fileInfo.FullName);
            page.FileSize = fileInfo.Length;
            page.ImportDate = document.ImportDate;
            // The single page is page 1 with Code D, matching the first page of a split PDF.
            page.Code = "D";
            page.CustomIconUri = iconUri;

            document.Pages ??= new System.Collections.ObjectModel.ObservableCollection<SolreTro.Documents.IDocumentPage>();
            document.Pages.Add(page);

            // Backreference.
            page.Document = document;

            // Document path.
            var documentUri = Path.Combine("_Documents", documentFolderName, fileInfo.Name);
            // Unlike the PDF path, the blob keeps the original file name and extension; for
            // example, photo.jpg becomes _Documents\<guid>\photo.jpg. BlobUri is set only after
            // the upload completes.
            using (var documentStream = File.OpenRead(fileInfo.FullName))
            {
                await this.BlobService.UploadBlobAsync(documentUri, documentStream);
            }

            document.BlobUri = documentUri;
        }

        private Task ProcessImageDocumentAsync(DocumentBaseViewModel document, FileInfo fileInfo)
        {
            // Builds the icon from the image file itself; GetImageIcon throws
            // ArgumentNullException if fileInfo is null.
            var customIcon = GetImageIcon(fileInfo);
            return this.ProcessGenericDocumentAsync(document, fileInfo, customIcon);
        }

        private Task ProcessAudioDocumentAsync(DocumentBaseViewModel document, FileInfo fileInfo)
        {
            // Uses the bytes of a bitmap embedded in the theme icon assembly as the icon, stored
            // under the blob name DocumentIcon.png.
            var customIcon = typeof(ResourceNames).Assembly.GetResourceBytes("SolreTro.Windows.Themes.Default.Icons.Audio.bmp");
            return this.ProcessGenericDocumentAsync(document, fileInfo, customIcon);
        }

        private Task ProcessVideoDocumentAsync(DocumentBaseViewModel document, FileInfo fileInfo)
        {
            // Same as the audio path, with the embedded video bitmap.
            var customIcon = typeof(ResourceNames).Assembly.GetResourceBytes("SolreTro.Windows.Themes.Default.Icons.Video.bmp");
            return this.ProcessGenericDocumentAsync(document, fileInfo, customIcon);
        }

        private async Task ProcessSelectedFileAsync(string filePath)
        {
            try
            {
                // The try/finally resets IsProcessing even when SetDocumentAsync throws, so bound
                // UI does not stay in the processing state.
                this.IsProcessing = true;
                await this.SetDocumentAsync(filePath);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        private async Task SetDocumentAsync(string filePath)
        {
            // Returns with no change for a blank path, a path that no longer exists, or when no
            // FileContainer is bound.
            if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath) || this.FileContainer == null)
            {
                return;
            }

            // Pages from a previous pick are dropped before the new import adds its own.
            this.ClearDocumentPages();

            var fileInfo = new FileInfo(filePath);
            // For example, C:\in\scan.pdf gives FileName scan and FileExtension .pdf.
            this.FileContainer.FileName = Path.GetFileNameWithoutExtension(filePath);
            this.FileContainer.FileExtension = Path.GetExtension(filePath);
            this.FileContainer.FileSize = fileInfo.Length;
            // Set before ProcessFileAsync because the page view models copy this ImportDate.
            this.FileContainer.ImportDate = DateTimeOffset.Now;
            // Hashes the file on disk and stores the hash and algorithm on the container.
            In8FileImportHashing.Apply(this.FileContainer, fileInfo);

            var file = this.FileContainer;
            // Must run before ProcessFileAsync, which switches on ViewableFileType.
            file.SetViewableFileType();

            await this.ProcessFileAsync(file, fileInfo);

            // After processing, the list shows exactly one item, the container, replacing any
            // earlier one.
            this.Items.Clear();
            this.Items.Add(this.FileContainer);
        }

        private void SetNullDocument()
        {
            // When no container is bound there is nothing to reset, so the remove command only
            // empties the list.
            if (this.FileContainer == null)
            {
                return;
            }

            // Clear previous pages.
            this.ClearDocumentPages();

            // FileSize becomes 0 and the hash fields are cleared; ImportDate and CustomIconUri are
            // not touched here.
            this.FileContainer.FileName = null;
            this.FileContainer.FileExtension = null;
            this.FileContainer.FileSize = 0;
            In8FileImportHashing.Clear(this.FileContainer);

            // If there was something already created, we need to remove it.
            if (!string.IsNullOrWhiteSpace(this.FileContainer.BlobUri))
            {
                // GetDirectoryName turns _Documents\<guid>\Document.pdf into _Documents\<guid>, so
                // the request removes the icon, page files and thumbnails of that import together.
                var blobFolder = Path.GetDirectoryName(this.FileContainer.BlobUri);
                this.BlobService!.DeleteBlobFolder(new DeleteBlobFolderRequest
                {
                    BlobFolderUri = blobFolder
                });
            }

            // Cleared whether or not a folder was deleted, so a later pick starts without a blob
            // reference.
            this.FileContainer.BlobUri = null;
        }

        private void ClearDocumentPages()
        {
            if (this.FileContainer is DocumentBaseViewModel document)
            {
                // Only document view models have pages, and a null Pages collection is skipped.
                document.Pages?.Clear();
            }
        }
        #endregion Private Methods
    }
}
