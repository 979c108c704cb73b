using System.Windows;

namespace SolreTro.Windows.Documents
{
    /// <summary>
    /// Marks, inside an overlay template, where the adorned element sits; <see cref="ControlAdorner"/>
    /// positions its overlay relative to it.
    /// </summary>
    public class AdornedPlaceholder : FrameworkElement
    {
    }
}
