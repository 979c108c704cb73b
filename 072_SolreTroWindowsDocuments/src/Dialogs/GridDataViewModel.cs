using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Documents.Dialogs;

/// <summary>
/// Represents a viewmodel for a 2-D array in a grid format
/// </summary>
public class GridDataViewModel : ViewModelBase
{
    #region Constants and Fields

    /// <summary>
    /// The data.
    /// </summary>
    private object[,]? data;

    #endregion

    #region Public Properties

    /// <summary>
    /// The cells.
    /// </summary>
    private readonly ObservableCollection<GridDataCell> cells = new();

    /// <summary>
    /// Gets the cells.
    /// </summary>
    public ObservableCollection<GridDataCell> Cells
    {
        get { return cells; }
    }

    /// <summary>
    /// Gets or sets Data.
    /// </summary>
    public object[,]? Data
    {
        get
        {
            return this.data;
        }

        set
        {
            ChangeProperty(ref data, value, "Data");
            // Cells are cleared even when the value is null, so a null Data leaves the grid empty.
            this.cells.Clear();
            if (this.data != null)
            {
                // Cells are added row by row, so for a 2x3 array the order is (0,0), (0,1), (0,2),
                // (1,0), and so on.
                for (int i = 0; i < this.data.GetLength(0); i++)
                {
                    for (int j = 0; j < this.data.GetLength(1); j++)
                    {
                        this.cells.Add(new GridDataCell(i, j, this.data[i, j]));
                    }
                }
            }

            // RowCount and ColumnCount are computed from data, so they are raised by hand whenever
            // Data is set.
            RaisePropertyChanged("RowCount");
            RaisePropertyChanged("ColumnCount");
        }
    }

    /// <summary>
    /// Gets RowCount.
    /// </summary>
    public int RowCount
    {
        get
        {
            // A null array counts as zero rows and zero columns.
            if (data == null)
            {
                return 0;
            }

            return data.GetLength(0);
        }
    }

    /// <summary>
    /// Gets ColumnCount.
    /// </summary>
    public int ColumnCount
    {
        get
        {
            if (data == null)
            {
                return 0;
            }

            return data.GetLength(1);
        }
    }

    #endregion
}
