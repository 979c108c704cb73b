/*
 * Holds the state of a drag used for drop indication: the item being dragged, the item under the
 * pointer, the drop position relative to that item, and an index.
 */
using SolreTro.DataTypes.ViewModel;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView.Reordering
{
    public class DropIndicationDetails: ViewModelBase
    {
        private object currentDraggedItem;
        private DropPosition currentDropPosition;
        private object currentDraggedOverItem;

        public object CurrentDraggedOverItem
        {
            get => currentDraggedOverItem;
            set => ChangeProperty(ref currentDraggedOverItem, value);
        }

        /// <summary>
        /// Unlike the other three members, this is set without ChangeProperty, so a change to it
        /// goes through no change routine.
        /// </summary>
        public int DropIndex { get; set; }

        public DropPosition CurrentDropPosition
        {
            get => currentDropPosition;
            set => ChangeProperty(ref currentDropPosition, value);
        }

        public object CurrentDraggedItem
        {
            get => currentDraggedItem;
            set => ChangeProperty(ref currentDraggedItem, value);
        }
    }
}
