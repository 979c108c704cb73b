/*
 * Holds the state of a drag-and-drop indication: the item being dragged, the item under the
 * pointer, the drop position relative to it and a drop index. It derives from ViewModelBase, and
 * three of its properties raise change notifications so that bound views can redraw the drop
 * marker.
 */
using SolreTro.DataTypes.ViewModel;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Documents.Import
{
    /// <summary>
    /// Holds the custom drop indication details
    /// </summary>
    public class DropIndicationDetails : ViewModelBase
    {
        /// <summary>
        /// These are the backing fields for the notifying properties, and they are only written
        /// through the property setters.
        /// </summary>
        private object currentDraggedItem;
        private DropPosition currentDropPosition;
        private object currentDraggedOverItem;

        public DropIndicationDetails()
        {
        }

        public object CurrentDraggedOverItem
        {
            get { return currentDraggedOverItem; }
            set
            {
                // The item is typed as object, so != compares references. Two separately boxed
                // values such as 5 and 5 count as different and still raise the notification.
                if (currentDraggedOverItem != value)
                {
                    currentDraggedOverItem = value;
                    this.OnPropertyChanged("CurrentDraggedOverItem");
                }
            }
        }

        /// <summary>
        /// DropIndex is a plain auto-property and raises no PropertyChanged, so bindings are not
        /// told when it changes.
        /// </summary>
        public int DropIndex { get; set; }

        public DropPosition CurrentDropPosition
        {
            get { return currentDropPosition; }
            set
            {
                // DropPosition is an enum, so this comparison is by value and setting the same
                // position again raises nothing.
                if (currentDropPosition != value)
                {
                    currentDropPosition = value;
                    this.OnPropertyChanged("CurrentDropPosition");
                }
            }
        }

        public object CurrentDraggedItem
        {
            get { return currentDraggedItem; }
            set
            {
                if (currentDraggedItem != value)
                {
                    currentDraggedItem = value;
                    this.OnPropertyChanged("CurrentDraggedItem");
                }
            }
        }
    }
}
