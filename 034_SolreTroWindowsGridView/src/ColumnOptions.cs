using System.Collections;
using System.Collections.Generic;

namespace SolreTro.Windows.GridView;

public class ColumnOptions
{
	/// <summary>
	/// True leaves ColumnDescriptor.PropertyInfo null, which turns off enum detection and
	/// property-type sort lookup in ColumnFactory.
	/// </summary>
	public bool SetColumnPropertyInfoToNull { get; set; }

	/// <summary>
	/// Setting the value true means nondefault label is required for a modelPropertyMetadata descriptor to be tabulated.
	/// </summary>
	public bool OverrideColumnOrderWithLabel { get; set; }
	    
	/// <summary>
	/// Setting the value true means Mergable is required for a modelPropertyMetadata descriptor to be tabulated.
	/// </summary>
	public bool RequireMergableAttribute { get; set; }

	public bool ShowRowNumberColumn { get;set; }

	public bool ShowToolTipOnTrimmedText { get; set; } = true;

	/// <summary>
	/// Keyed by the editor's ItemsSourceKey parameter; person or business editors expect an
	/// ICollection&lt;IPersonBusiness&gt; here.
	/// </summary>
	public IDictionary<string, IEnumerable> ItemsSourceMap { get; } = new Dictionary<string, IEnumerable>();
}
