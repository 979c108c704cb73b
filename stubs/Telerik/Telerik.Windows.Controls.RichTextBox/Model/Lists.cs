// Stand-in for Telerik UI for WPF's document model: list styles and the document's list manager.
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.Lists
{
    public enum ListNumberingFormat
    {
        Bullet,
        Decimal,
        LowerLetter,
        UpperLetter,
        LowerRoman,
        UpperRoman
    }

    public class ListLevelStyle
    {
        public ListNumberingFormat NumberingFormat { get; set; }

        public string LevelText { get; set; }
    }

    public class ListStyle
    {
        public ListStyle()
        {
            this.Levels = new List<ListLevelStyle>();
        }

        public int ID { get; internal set; } = -1;

        public List<ListLevelStyle> Levels { get; }

        internal static ListStyle Create(ListNumberingFormat format, string levelText)
        {
            ListStyle style = new ListStyle();
            for (int level = 0; level < 9; level++)
            {
                style.Levels.Add(new ListLevelStyle { NumberingFormat = format, LevelText = levelText });
            }

            return style;
        }
    }

    public static class DefaultListStyles
    {
        public static readonly ListStyle Bulleted = ListStyle.Create(ListNumberingFormat.Bullet, "\u2022");

        public static readonly ListStyle Numbered = ListStyle.Create(ListNumberingFormat.Decimal, "{0}.");
    }

    public class ListManager
    {
        private readonly List<ListStyle> listStyles = new List<ListStyle>();

        internal ListManager(RadDocument document)
        {
            this.Document = document;
        }

        public RadDocument Document { get; }

        public IEnumerable<ListStyle> GetAllListStyles()
        {
            return this.listStyles;
        }

        public ListStyle GetListStyleById(int id)
        {
            return this.listStyles.FirstOrDefault(style => style.ID == id);
        }

        internal ListStyle RegisterListStyle(ListStyle listStyle)
        {
            if (!this.listStyles.Contains(listStyle))
            {
                if (listStyle.ID < 0 || this.GetListStyleById(listStyle.ID) != null)
                {
                    listStyle.ID = this.listStyles.Count == 0 ? 1 : this.listStyles.Max(style => style.ID) + 1;
                }

                this.listStyles.Add(listStyle);
            }

            return listStyle;
        }
    }
}
