namespace SolreTro.Documents.ViewModel
{
	using System.Collections.ObjectModel;
	using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using static SolreTro.Documents.ViewModel.Properties.Strings;
    
    public partial class OrderedPointFViewModel
    {
        /// <summary>
        /// Creates an instance of OrderedPointFViewModel with its defaults set.
        /// </summary>
        /// <returns>An instance of OrderedPointFViewModel.</returns>
        public static OrderedPointFViewModel CreateWithDefaults()
        {
            OrderedPointFViewModel result = new OrderedPointFViewModel();
            try
            {
                // Marks the object as loading while defaults are applied; the finally block clears
                // the flag even if SetDefaults throws.
                result.IsLoading = true;
                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }

            return result;
        }
        
        /// <summary>
        /// A method set the defaults of its properties
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            // Starts with an empty observable collection, so a new point has a non-null polygon
            // list and the UI is told of additions and removals.
            this.DocumentPageAnnotationPolygons = new ObservableCollection<IDocumentPageAnnotationPolygon>();
        }
	}
}
