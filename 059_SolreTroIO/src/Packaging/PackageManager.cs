using System.IO.Packaging;

namespace SolreTro.IO.Packaging
{
    /// <summary>
    /// Ignores both arguments: it always opens the same fixed path and sets the same two fixed
    /// property values.
    /// </summary>
    public class PackageManager
    {
        public void UpdatePackage(string fileName, XMLPackageProperties xMLPackageProperties)
        {
            // Package.Open throws if the path is missing; disposing the package saves the changed
            // properties.
            using (Package package = Package.Open(@"C:\Users\sampleuser\Desktop\Doc1.docx"))
            {
                package.PackageProperties.Creator = "TestName";
                package.PackageProperties.LastModifiedBy = "LastModName";
            }
        }
    }

    /// <summary>
    /// Mirrors the core document properties of a package; nothing shown reads these values yet.
    /// </summary>
    public class XMLPackageProperties
    {
        public string? Subject { get; set; }

        /// <summary>
        /// Gets or sets the revision of the package.
        /// </summary>
        public string? Revision { get; set; }

        /// <summary>
        /// Gets or sets the date and time the package was last modified.
        /// </summary>
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Gets or sets the date and time the package was last printed.
        /// </summary>
        public DateTime? LastPrinted { get; set; }

        /// <summary>
        /// Gets or sets the user who last modified the package.
        /// </summary>
        public string? LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the language of the package.
        /// </summary>
        public string? Language { get; set; }

        /// <summary>
        /// Gets or sets the keywords of the package.
        /// </summary>
        public string? Keywords { get; set; }

        /// <summary>
        /// Gets or sets the title of the package.
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the package.
        /// </summary>
        public string? Identifier { get; set; }

        /// <summary>
        /// Gets or sets the creator of the package.
        /// </summary>
        public string? Creator { get; set; }

        /// <summary>
        /// Gets or sets the date and time the package was created.
        /// </summary>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Gets or sets the content type of the package.
        /// </summary>
        public string? ContentType { get; set; }

        /// <summary>
        /// Gets or sets the content status of the package.
        /// </summary>
        public string? ContentStatus { get; set; }

        /// <summary>
        /// Gets or sets the category of the package.
        /// </summary>
        public string? Category { get; set; }

        /// <summary>
        /// Gets or sets the description of the package.
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Gets or sets the version of the package.
        /// </summary>
        public string? Version { get; set; }
    }
}
