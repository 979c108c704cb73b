/*
 * Holds the stored-file record of one export as change-notifying properties, plus a reference to
 * its parent export. Each setter goes through ChangeProperty with the property's name.
 * CreateWithDefaults builds an instance with IsLoading set while SetDefaults runs, and the finally
 * block clears the flag whether SetDefaults returns or throws.
 */
namespace SolreTro.Reports.ViewModel
{
    /// <summary>
    /// The stored file of one export: the folder path relative to the blob store, the file name and
    /// extension, the blob address, and the export it belongs to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ExportBlobViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Reports.IExportBlob, SolreTro.DataTypes.IKeyedObjectBase
    {
        private string relativeFolderPath;

        private string fileName;

        private string fileExtension;

        private string blobUri;

        private SolreTro.Reports.IExport export;

        public virtual string RelativeFolderPath
        {
            get { return this.relativeFolderPath; }
            set { this.ChangeProperty<string>(ref this.relativeFolderPath, value, "RelativeFolderPath"); }
        }

        public virtual string FileName
        {
            get { return this.fileName; }
            set { this.ChangeProperty<string>(ref this.fileName, value, "FileName"); }
        }

        public virtual string FileExtension
        {
            get { return this.fileExtension; }
            set { this.ChangeProperty<string>(ref this.fileExtension, value, "FileExtension"); }
        }

        public virtual string BlobUri
        {
            get { return this.blobUri; }
            set { this.ChangeProperty<string>(ref this.blobUri, value, "BlobUri"); }
        }

        /// <summary>
        /// Attributes mark this as the foreign-key side of the ExportBlob association and pair it
        /// with ExportLink, which carries the link form of the same reference.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("ExportBlob", null, null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("ExportLink")]
        public virtual SolreTro.Reports.IExport Export
        {
            get { return this.export; }
            set { this.ChangeProperty<SolreTro.Reports.IExport>(ref this.export, value, "Export"); }
        }

        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("Export")]
        public virtual SolreTro.DataTypes.Link ExportLink { get; set; }

        public static ExportBlobViewModel CreateWithDefaults()
        {
            ExportBlobViewModel result = new ExportBlobViewModel();
            try
            {
                // IsLoading stays true for the whole of SetDefaults, so the defaults are set while
                // the object counts as loading.
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
    }
}
