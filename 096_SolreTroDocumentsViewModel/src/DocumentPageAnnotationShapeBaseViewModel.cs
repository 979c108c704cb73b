namespace SolreTro.Documents.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Drawing;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Drawing;

    /// <summary>
    /// <inheritdoc cref="IDocumentPageAnnotationShapeBase" />
    /// The border, dash and fill of an annotation drawn as a shape, over the members of
    /// <see cref="DocumentPageAnnotationBaseViewModel" />.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationShapeBaseViewModel : DocumentPageAnnotationBaseViewModel, IDocumentPageAnnotationShapeBase
    {
        private float borderWidth;
        private DashCap dashCap;
        private DashStyle dashStyle;
        private bool fill;
        private Color fillColor;
        private float opacity;
        private bool stroke;
        private Color strokeColor;

        public virtual float BorderWidth
        {
            get
            {
                return this.borderWidth;
            }
            set
            {
                this.ChangeProperty(ref this.borderWidth, value, nameof(BorderWidth));
            }
        }

        [LinkProperty(nameof(DashCapLink))]
        public virtual DashCap DashCap
        {
            get
            {
                return this.dashCap;
            }
            set
            {
                this.ChangeProperty(ref this.dashCap, value, nameof(DashCap));
            }
        }

        [SourceProperty(nameof(DashCap))]
        public virtual Link DashCapLink { get; set; }

        [LinkProperty(nameof(DashStyleLink))]
        public virtual DashStyle DashStyle
        {
            get
            {
                return this.dashStyle;
            }
            set
            {
                this.ChangeProperty(ref this.dashStyle, value, nameof(DashStyle));
            }
        }

        [SourceProperty(nameof(DashStyle))]
        public virtual Link DashStyleLink { get; set; }

        public virtual bool Fill
        {
            get
            {
                return this.fill;
            }
            set
            {
                this.ChangeProperty(ref this.fill, value, nameof(Fill));
            }
        }

        public virtual Color FillColor
        {
            get
            {
                return this.fillColor;
            }
            set
            {
                this.ChangeProperty(ref this.fillColor, value, nameof(FillColor));
            }
        }

        public virtual float Opacity
        {
            get
            {
                return this.opacity;
            }
            set
            {
                this.ChangeProperty(ref this.opacity, value, nameof(Opacity));
            }
        }

        public virtual bool Stroke
        {
            get
            {
                return this.stroke;
            }
            set
            {
                this.ChangeProperty(ref this.stroke, value, nameof(Stroke));
            }
        }

        public virtual Color StrokeColor
        {
            get
            {
                return this.strokeColor;
            }
            set
            {
                this.ChangeProperty(ref this.strokeColor, value, nameof(StrokeColor));
            }
        }

        /// <summary>
        /// Creates an instance with its defaults set while it is loading, so they do not count as edits.
        /// </summary>
        public static new DocumentPageAnnotationShapeBaseViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationShapeBaseViewModel instance = new DocumentPageAnnotationShapeBaseViewModel();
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
