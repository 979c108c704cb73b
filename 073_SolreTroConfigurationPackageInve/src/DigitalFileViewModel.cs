using System;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A file imported into the investigation, kept by its name, size and hash.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DigitalFileViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private string blobUri;
        private string fileExtension;
        private string fileHash;
        private string fileHashAlgorithm;
        private string fileName;
        private long fileSize;
        private DateTimeOffset importDate;
        private InvestigationProjectViewModel investigationProject;

        /// <summary>Gets or sets the address of the stored file.</summary>
        public virtual string BlobUri { get => this.blobUri; set => this.ChangeProperty(ref this.blobUri, value); }

        /// <summary>Gets or sets the extension of the file.</summary>
        public virtual string FileExtension { get => this.fileExtension; set => this.ChangeProperty(ref this.fileExtension, value); }

        /// <summary>Gets or sets the hash of the file's content.</summary>
        public virtual string FileHash { get => this.fileHash; set => this.ChangeProperty(ref this.fileHash, value); }

        /// <summary>Gets or sets the algorithm of <see cref="FileHash"/>.</summary>
        public virtual string FileHashAlgorithm { get => this.fileHashAlgorithm; set => this.ChangeProperty(ref this.fileHashAlgorithm, value); }

        /// <summary>Gets or sets the name of the file.</summary>
        public virtual string FileName { get => this.fileName; set => this.ChangeProperty(ref this.fileName, value); }

        /// <summary>Gets or sets the size of the file in bytes.</summary>
        public virtual long FileSize { get => this.fileSize; set => this.ChangeProperty(ref this.fileSize, value); }

        /// <summary>Gets or sets when the file was imported.</summary>
        public virtual DateTimeOffset ImportDate { get => this.importDate; set => this.ChangeProperty(ref this.importDate, value); }

        /// <summary>Gets or sets the investigation the file belongs to.</summary>
        [LinkProperty("InvestigationProjectLink")]
        public virtual InvestigationProjectViewModel InvestigationProject { get => this.investigationProject; set => this.ChangeProperty(ref this.investigationProject, value); }

        /// <summary>
        /// The link associated with Investigation Project.
        /// </summary>
        [SourceProperty("InvestigationProject")]
        public virtual Link InvestigationProjectLink { get; set; }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static DigitalFileViewModel CreateWithDefaults()
        {
            var result = new DigitalFileViewModel();
            try
            {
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
