/*
 * An empty Control subclass that adds no members or behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Word
{
    public class StyleDefinitionAdditionalSettings : Control
    {
    }
}
