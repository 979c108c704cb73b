namespace SolreTro.Windows.Documents.Dialogs;

/// <summary>
/// Represents a cell of data in a grid
/// </summary>
public sealed class GridDataCell
{
    /// <summary>
    /// Initializes a new instance of the <see cref="GridDataCell"/> class.
    /// </summary>
    /// <param name="row">The row.</param>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public GridDataCell(int row, int column, object value)
    {
        // Indices are stored without checks, and Value may be null.
        Row = row;
        Column = column;
        Value = value;
    }

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>
    public object Value
    {
        get;
    }

    /// <summary>
    /// Gets the row.
    /// </summary>
    /// <value>The row.</value>
    public int Row
    {
        get;
    }

    /// <summary>
    /// Gets the column.
    /// </summary>
    /// <value>The column.</value>
    public int Column
    {
        get;
    }
}
