/*
 * An anchor item on a canvas that belongs to one parent link and carries attachment and
 * relationship flags, each raising change notification through ChangeProperty.
 */
namespace SolreTro.Windows.Controls.ViewModels
{
    public class CanvasAnchorControlViewModel : CanvasItemControlViewModelBase, ICanvasAnchor
    {
        #region Private Members

        private CanvasLinkControlViewModel parentLink;
        private bool hasAttachment;
        private bool hasRelationships;

        #endregion

        #region Public Properties

        /// <summary>
        /// The parent link to which this anchor belongs.
        /// </summary>
        public CanvasLinkControlViewModel ParentLink
        {
            get => parentLink;
            set => ChangeProperty(ref parentLink, value);
        }


        /// <summary>
        /// Both flags are plain stored values that nothing in this class computes, so they change
        /// only when something outside sets them.
        /// </summary>
        public bool HasAttachment
        {
            get => hasAttachment;
            set => ChangeProperty(ref hasAttachment, value);
        }

        public bool HasRelationships
        {
            get => hasRelationships;
            set => ChangeProperty(ref hasRelationships, value);
        }

        #endregion
    }
}
