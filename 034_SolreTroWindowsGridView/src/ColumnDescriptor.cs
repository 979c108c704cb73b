/*
 * Carries what ColumnFactory.CreateColumn needs to build one grid column: header text, member
 * binding, 1-based order, visibility, read-only flag, optional editor template and source
 * property.
 */
using System.Reflection;
using System.Windows.Data;
using SolreTro.DataTypes;

namespace SolreTro.Windows.GridView;

public class ColumnDescriptor
{
	public string HeaderText { get; set; }

	public string Description { get; set; }

	public Binding DisplayMemberBinding { get; set; }

	public int ColumnOrder { get; set; }

	public PropertyInfo PropertyInfo { get; set; }

	public bool HiddenByDefault { get; set; }

	public UIEditor UIEditor { get; set; }

	public bool IsReadOnly { get; set; }

	public override string ToString()
	{
		// The descriptor itself becomes the column header, so this text is what the header shows.
		return HeaderText;
	}
}
