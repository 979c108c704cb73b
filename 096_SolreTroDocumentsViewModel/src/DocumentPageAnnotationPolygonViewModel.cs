namespace SolreTro.Documents.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;

    /// <summary>
    /// <inheritdoc cref="IDocumentPageAnnotationPolygon" />
    /// A polygon annotation given by its ordered points, over the members of
    /// <see cref="DocumentPageAnnotationShapeBaseViewModel" />.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationPolygonViewModel : DocumentPageAnnotationShapeBaseViewModel, IDocumentPageAnnotationPolygon
    {
        private ICollection<IOrderedPointF> orderedPoints;

        [Association("OrderedPoint", null, null)]
        [LinkProperty(nameof(OrderedPointLinks))]
        public virtual ICollection<IOrderedPointF> OrderedPoints
        {
            get
            {
                return this.orderedPoints;
            }
            set
            {
                this.ChangeProperty(ref this.orderedPoints, value, nameof(OrderedPoints));
            }
        }

        [SourceProperty(nameof(OrderedPoints))]
        public virtual Links OrderedPointLinks { get; set; }

        /// <summary>
        /// Creates an instance with its defaults set while it is loading, so they do not count as edits.
        /// </summary>
        public static new DocumentPageAnnotationPolygonViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationPolygonViewModel instance = new DocumentPageAnnotationPolygonViewModel();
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

        /// <summary>
        /// Starts with an empty observable point list, so a new polygon has a non-null list.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.OrderedPoints = new ObservableCollection<IOrderedPointF>();
        }
    }
}
