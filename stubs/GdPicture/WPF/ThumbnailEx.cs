// Stand-in for GdPicture.NET 14 (GdPicture14.WPF.ThumbnailEx): the page list beside the viewer, as a plain
// WPF list with one labelled item per page of the viewer's document. Page images are not drawn.
using System;
using System.Windows;
using System.Windows.Controls;

namespace GdPicture14.WPF
{
    public class ThumbnailEx : ListBox, IDisposable
    {
        public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public ThumbnailEx()
        {
            SelectionMode = SelectionMode.Single;
        }

        public Size ThumbnailSize { get; set; } = new Size(128, 128);

        /// <summary>
        /// One item for each page of the viewer's document, labelled with its page number.
        /// </summary>
        public GdPictureStatus LoadFromGdViewer(GdViewer gdViewer)
        {
            ClearAllItems();
            if (gdViewer == null)
            {
                return GdPictureStatus.InvalidParameter;
            }
            for (int page = 1; page <= gdViewer.PageCount; page++)
            {
                Items.Add(new ListBoxItem { Content = page.ToString(System.Globalization.CultureInfo.CurrentCulture), MinWidth = ThumbnailSize.Width });
            }
            return GdPictureStatus.OK;
        }

        public void ClearAllItems()
        {
            Items.Clear();
        }

        public void SetItemText(int itemIndex, string text)
        {
            if (itemIndex >= 0 && itemIndex < Items.Count && Items[itemIndex] is ListBoxItem item)
            {
                item.Content = text;
            }
        }

        public void SelectItem(int itemIndex)
        {
            if (itemIndex >= 0 && itemIndex < Items.Count)
            {
                SelectedIndex = itemIndex;
            }
        }

        public bool GetItemSelectState(int itemIndex)
        {
            return itemIndex >= 0 && itemIndex < Items.Count && SelectedIndex == itemIndex;
        }

        /// <summary>
        /// Items show their label only, so there is nothing to draw again.
        /// </summary>
        public void RedrawItem(int itemIndex)
        {
        }

        public void Dispose()
        {
            ClearAllItems();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            foreach (var removed in e.RemovedItems)
            {
                ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(Items.IndexOf(removed), false));
            }
            foreach (var added in e.AddedItems)
            {
                ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(Items.IndexOf(added), true));
            }
        }

        public class ItemSelectionChangedEventArgs : EventArgs
        {
            public ItemSelectionChangedEventArgs(int idx, bool selected)
            {
                Idx = idx;
                Selected = selected;
            }

            /// <summary>
            /// Index of the item, from 0.
            /// </summary>
            public int Idx { get; }

            public bool Selected { get; }
        }
    }

    /// <summary>
    /// Named by the project only in a using alias.
    /// </summary>
    public enum Orientation
    {
    }

    /// <summary>
    /// Where the viewer places the document; the project only copies it from one viewer to another.
    /// </summary>
    public enum ViewerDocumentPosition
    {
    }
}
