namespace SolreTro.Documents.ViewModel {
	using System.ComponentModel.DataAnnotations;
	using SolreTro.Annotations.Attributes;
	using static SolreTro.Documents.ViewModel.Properties.Strings;

	/// <summary>
	/// Defines the viewmodel for OrderedPointF
	/// </summary>
	[In8UIClassDescription(ResourceName = nameof(OrderedPointF), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(OrderedPointF), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(OrderedPointFs), ResourceType = typeof(Properties.Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial class OrderedPointFViewModel : DataTypes.ViewModel.ViewModelBase, IOrderedPointF, DataTypes.IKeyedObjectBase {
		private int order;
		private System.Drawing.PointF pointF;
		private System.Collections.Generic.ICollection<IDocumentPageAnnotationPolygon> documentPageAnnotationPolygons;

		/// <summary>
		/// Gets or sets the order.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = nameof(OrderedPointF_Order), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(OrderedPointF_Order), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(OrderedPointF_Order), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(OrderedPointF_Order), ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = nameof(OrderedPointF_Order),
			ShortName = nameof(OrderedPointF_Order),
			Description = nameof(OrderedPointF_Order),
			Prompt = nameof(OrderedPointF_Order),
			GroupName = nameof(ResourceGroups.AddGroup),
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		public virtual int Order {
			get {
				return order;
			}

			set {
				this.ChangeProperty(ref order, value);
			}
		}

		/// <summary>
		/// Gets or sets the point.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = nameof(OrderedPointF_PointF), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(OrderedPointF_PointF), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(OrderedPointF_PointF), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(OrderedPointF_PointF), ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = nameof(OrderedPointF_PointF),
			ShortName = nameof(OrderedPointF_PointF),
			Description = nameof(OrderedPointF_PointF),
			Prompt = nameof(OrderedPointF_PointF),
			GroupName = nameof(ResourceGroups.AddGroup),
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		public virtual global::System.Drawing.PointF PointF {
			get {
				return pointF;
			}

			set {
				this.ChangeProperty(ref pointF, value);
			}
		}

		/// <summary>
		/// Gets or sets the collection DocumentPageAnnotationPolygon
		/// </summary>
		[SolreTro.Annotations.Attributes.Association(nameof(DocumentPageAnnotationPolygon), null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(DocumentPageAnnotationPolygons), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(DocumentPageAnnotationPolygons), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(DocumentPageAnnotationPolygons), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(DocumentPageAnnotationPolygons), ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = nameof(DocumentPageAnnotationPolygons),
			ShortName = nameof(DocumentPageAnnotationPolygons),
			Description = nameof(DocumentPageAnnotationPolygons),
			Prompt = nameof(DocumentPageAnnotationPolygons),
			GroupName = nameof(ResourceGroups.AddGroup),
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[LinkProperty(nameof(DocumentPageAnnotationPolygonLinks))]
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Generic.ICollection<IDocumentPageAnnotationPolygon> DocumentPageAnnotationPolygons {
			get {
				return this.documentPageAnnotationPolygons;
			}

			set {
				this.ChangeProperty(ref this.documentPageAnnotationPolygons, value);
			}
		}

		/// <summary>
		/// Gets or sets the links for the collection DocumentPageAnnotationPolygon
		/// </summary>
		[SourceProperty(nameof(DocumentPageAnnotationPolygons))]
		public virtual DataTypes.Links DocumentPageAnnotationPolygonLinks { get; set; }
	}
}
