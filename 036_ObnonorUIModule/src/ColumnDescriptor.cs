using System.Reflection;
using System.Windows.Data;

namespace Obnonor.UIModule;

/// <summary>
/// Describes a column in a tabular data control.
/// </summary>
public class ColumnDescriptor
{
    /// <summary>
    /// Gets or sets the header text of the column.
    /// </summary>
    /// <value>
    /// The header text of the column.
    /// </value>
    public string HeaderText { get; set; }

    /// <summary>
    /// Gets or sets the binding used to display data in the column.
    /// </summary>
    /// <value>
    /// The binding used to display data in the column.
    /// </value>
    public BindingBase DisplayMemberBinding { get; set; }

    /// <summary>
    /// Gets or sets the column display order index. The value must be zero or greater.  Zero represents the first column to the left of the DataGrid.
    /// </summary>
    /// <value>
    /// The column display order index.
    /// </value>
    public int ColumnOrder { get; set; }

    /// <summary>
    /// Gets or sets the lookup for element value.
    /// </summary>
    /// <value>
    /// The lookup for element value.
    /// </value>
    public PropertyInfo PropertyInfo { get; set; }
}
