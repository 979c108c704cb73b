/*
 * End marker that closes a format-only range. It holds no data of its own, so copying it moves
 * nothing. It pairs with FormatOnlyRangeStart through CreateRangeStartInstance, and both markers
 * use the same delete behaviors.
 */
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.Annotations
{
    public class FormatOnlyRangeEnd : AnnotationRangeEnd
    {
        /// <summary>
        /// The position just before this marker is skipped, and the position after it is not.
        /// </summary>
        public override bool SkipPositionBefore
        {
            get { return true; }
        }

        public override bool SkipPositionAfter
        {
            get { return false; }
        }

        public override bool IsCopyable
        {
            get { return true; }
        }

        protected override DocumentElement CreateNewElementInstance()
        {
            return new FormatOnlyRangeEnd();
        }

        protected override AnnotationRangeStart CreateRangeStartInstance()
        {
            return new FormatOnlyRangeStart();
        }

        /// <summary>
        /// Left empty because the Name and formatting flag live on the start marker.
        /// </summary>
        protected override void CopyContentFromOverride(DocumentElement fromElement)
        {
        }

        public override AnnotationMarkerDeleteBehavior DeleteBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteOther; }
        }

        public override AnnotationMarkerDeleteBehavior BackspaceBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteOther; }
        }

        /// <summary>
        /// Delete and Backspace use DeleteOther, while deleting a selection uses DeleteSelf.
        /// </summary>
        public override AnnotationMarkerDeleteBehavior DeleteSelectedBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteSelf; }
        }
    }
}
