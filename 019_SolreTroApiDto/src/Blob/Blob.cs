using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace SolreTro.Api.Dto.Blob
{
    /// <summary>
    /// Defines the request used to DeleteBlobFolder on Blob.cs
    /// </summary>
    [DataContract]
    public class DeleteBlobFolderRequest
    {
        /// <summary>
        /// Gets or sets the URI of the blob folder.
        /// </summary>
        [DataMember(Order = 1)]
        public string BlobFolderUri { get; set; }
    }

    /// <summary>
    /// Defines the response returned from Blob.DeleteBlobFolder
    /// </summary>
    [DataContract]
    public class DeleteBlobFolderResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether the blob was deleted.
        /// </summary>
        [DataMember(Order = 1)]
        public bool WasDeleted { get; set; }
    }
    
    /// <summary>
    /// Defines the request used to DeleteBlob on Blob.cs
    /// </summary>
    [DataContract]
    public class DeleteBlobRequest
    {
        /// <summary>
        /// Gets or sets the URI of the blob.
        /// </summary>
        [DataMember(Order = 1)]
        public string BlobUri { get; set; }
    }

    /// <summary>
    /// Defines the response returned from Blob.DeleteBlob
    /// </summary>
    [DataContract]
    public class DeleteBlobResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether the blob was deleted.
        /// </summary>
        [DataMember(Order = 1)]
        public bool WasDeleted { get; set; }
    }

    /// <summary>
    /// Defines the request used to DoesBlobExist on Blob.cs
    /// </summary>
    [DataContract]
    public class DoesBlobExistRequest
    {
        /// <summary>
        /// Gets or sets the URI of the blob.
        /// </summary>
        [DataMember(Order = 1)]
        public string BlobUri { get; set; }
    }

    /// <summary>
    /// Defines the response returned from Blob.DoesBlobExist
    /// </summary>
    [DataContract]
    public class DoesBlobExistResponse
    {
        /// <summary>
        /// Gets or sets a value indicating weather the blob exist.
        /// </summary>
        [DataMember(Order = 1)]
        public bool DoesExist { get; set; }
    }

    /// <summary>
    /// Defines the request used to DownloadBlob on Blob.cs
    /// </summary>
    [DataContract]
    public class DownloadBlobRequest
    {
        /// <summary>
        /// Gets or sets the URI of the blob.
        /// </summary>
        [DataMember(Order = 1)]
        public string BlobUri { get; set; }
    }

    /// <summary>
    /// Defines the reponse returned from Blob.DownloadBlob
    /// </summary>
    [DataContract]
    public class DownloadBlobResponse
    {
        /// <summary>
        /// Gets or sets the blob chunk.
        /// </summary>
        [DataMember(Order = 1)]
        public byte[] BlobChunk { get; set; }
    }

    /// <summary>
    /// Defines the request used to UploadBlob on Blob.cs
    /// </summary>
    [DataContract]
    public class UploadBlobRequest
    {
        /// <summary>
        /// Gets or sets the blob chunk.
        /// </summary>
        [DataMember(Order = 1)]
        public byte[] BlobChunk { get; set; }

        /// <summary>
        /// Gets or sets the URI of the blob.
        /// </summary>
        [DataMember(Order = 2)]
        public string BlobUri { get; set; }

        /// <summary>
        /// Gets or sets the should overwrite.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ShouldOverwrite { get; set; }
    }

    /// <summary>
    /// Defines the response returned from Blob.UploadBlob
    /// </summary>
    [DataContract]
    public class UploadBlobResponse
    {
        /// <summary>
        /// Gets or sets a value idicating wether the blob was uploaded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool WasUploaded { get; set; }

        /// <summary>
        /// Gets or sets the Blob Hash.
        /// </summary>
        [DataMember(Order = 2)]
        public string Hash { get; set; }

        /// <summary>
        /// Gets or sets the Blob Hash Algorithm.
        /// </summary>
        [DataMember(Order = 3)]
        public string HashAlgorithm { get; set; }
    }
}
