using System.ComponentModel;
using System.Windows;

namespace SolreTro.Windows.Word.StatusBar
{
    /// <summary>
    /// Generic transform double callback.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public delegate double TransformCallback(double value);
}
