namespace SolreTro.Documents.ViewModel
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// <inheritdoc cref="IDocumentPageAnnotationRectangle" />
    /// A rectangle annotation, over the members of <see cref="DocumentPageAnnotationShapeBaseViewModel" />.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationRectangleViewModel : DocumentPageAnnotationShapeBaseViewModel, IDocumentPageAnnotationRectangle
    {
        private float radiusFactor;
        private bool squaredBox;

        public virtual float RadiusFactor
        {
            get
            {
                return this.radiusFactor;
            }
            set
            {
                this.ChangeProperty(ref this.radiusFactor, value, nameof(RadiusFactor));
            }
        }

        public virtual bool SquaredBox
        {
            get
            {
                return this.squaredBox;
            }
            set
            {
                this.ChangeProperty(ref this.squaredBox, value, nameof(SquaredBox));
            }
        }

        /// <summary>
        /// Creates an instance with its defaults set while it is loading, so they do not count as edits.
        /// </summary>
        public static new DocumentPageAnnotationRectangleViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationRectangleViewModel instance = new DocumentPageAnnotationRectangleViewModel();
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
