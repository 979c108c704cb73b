/*
 * One piece of formatted text that ConvertTextBlock turns into a run. It defaults to no underline,
 * no color and not bold.
 */
using System.Drawing;

namespace SolreTro.OpenXml.Office.Word
{
    public class TextBlock
    {
        public TextBlock()
        {
            UnderlineValue = XmlUnderlineValue.None;
            Color = null;
        }

        public string Content { get; set; }

        public bool Bold { get; set; }

        public XmlUnderlineValue UnderlineValue { get; set; }

        public Color? Color { get; set; }

        public int Order { get; set; }
    }
}
