namespace SolreTro.Documents.ViewModel
{
    using System.CodeDom.Compiler;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Drawing;

    /// <summary>
    /// <inheritdoc cref="IDocumentPageAnnotationLine" />
    /// A line annotation with its two end caps, over the members of <see cref="DocumentPageAnnotationShapeBaseViewModel" />.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationLineViewModel : DocumentPageAnnotationShapeBaseViewModel, IDocumentPageAnnotationLine
    {
        private LineCap endCap;
        private LineCap startCap;

        [LinkProperty(nameof(EndCapLink))]
        public virtual LineCap EndCap
        {
            get
            {
                return this.endCap;
            }
            set
            {
                this.ChangeProperty(ref this.endCap, value, nameof(EndCap));
            }
        }

        [SourceProperty(nameof(EndCap))]
        public virtual Link EndCapLink { get; set; }

        [LinkProperty(nameof(StartCapLink))]
        public virtual LineCap StartCap
        {
            get
            {
                return this.startCap;
            }
            set
            {
                this.ChangeProperty(ref this.startCap, value, nameof(StartCap));
            }
        }

        [SourceProperty(nameof(StartCap))]
        public virtual Link StartCapLink { get; set; }

        /// <summary>
        /// Creates an instance with its defaults set while it is loading, so they do not count as edits.
        /// </summary>
        public static new DocumentPageAnnotationLineViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationLineViewModel instance = new DocumentPageAnnotationLineViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }
    }
}
