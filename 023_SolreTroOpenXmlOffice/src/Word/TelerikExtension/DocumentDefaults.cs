/*
 * Holds a default font size, font name and WPF font weight as plain settable values, with no
 * checks.
 */
using System.Windows;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public class DocumentDefaults
    {
        public double FontSize { get; set; }

        public string Font { get; set; }

        public FontWeight FontWeight { get; set; }
    }
}
