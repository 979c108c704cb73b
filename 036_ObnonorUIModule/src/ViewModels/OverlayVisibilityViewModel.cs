/*
 * Holds overlay state with change notification: a WPF Visibility derived from OverlayVisibility,
 * plus column and column span values.
 */
using SolreTro.DataTypes.ViewModel;

using System.Windows;

namespace Obnonor.UIModule.ViewModels;

public sealed class OverlayVisibilityViewModel : ViewModelBase
{
    private OverlayVisibility overlayVisibility = OverlayVisibility.Hidden;
    private Visibility visibility = Visibility.Collapsed;
    public OverlayVisibility OverlayVisibility
    {
        get { return this.overlayVisibility; }
        set
        {
            this.ChangeProperty(ref this.overlayVisibility, value);
            // Hidden maps to Collapsed, and any other OverlayVisibility value maps to Visible. A
            // Visibility set directly lasts only until OverlayVisibility is next assigned.
            this.Visibility = this.overlayVisibility == OverlayVisibility.Hidden ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    public Visibility Visibility
    {
        get { return this.visibility; }
        set { this.ChangeProperty(ref this.visibility, value); }
    }

    private int column;
    public int Column
    {
        get { return this.column; }
        set { this.ChangeProperty(ref this.column, value); }
    }

    private int columnSpan;
    public int ColumnSpan
    {
        get { return this.columnSpan; }
        set { this.ChangeProperty(ref this.columnSpan, value); }
    }
}
