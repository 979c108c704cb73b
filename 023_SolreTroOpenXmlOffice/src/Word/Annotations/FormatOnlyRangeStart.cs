/*
 * Start marker of a format-only range. It stores a XAML-serializable Name and a formatting flag
 * that DocumentAnnotationManager switches through ToggleFormatting. The flag alone decides
 * IsRangeDeletable and IsRangeEditable, so a disabled range can be neither edited nor deleted. The
 * range is never spellchecked.
 */
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.Annotations
{
    public class FormatOnlyRangeStart : AnnotationRangeStart
    {
        #region Properties 
        /// <summary>
        /// Starts as true, so a new range is editable and deletable until a selection change or
        /// ToggleAllDocumentFormatRanges turns it off.
        /// </summary>
        private bool isFormattingEnabled { get; set; } = true;

        [XamlSerializable]
        public string Name { get; set; }

        public override bool SkipPositionBefore
        {
            get { return false; }
        }

        public override bool IsCopyable
        {
            get { return true; }
        }

        public override bool IsRangeDeletable
        {
            get { return isFormattingEnabled; }
        }

        public override bool IsRangeEditable
        {
            get { return isFormattingEnabled; }
        }

        public override bool ShouldSpellcheck
        {
            get { return false; }
        }
        #endregion

        public void ToggleFormatting(bool formattingEnabled)
        {
            this.isFormattingEnabled = formattingEnabled;
        }

        protected override DocumentElement CreateNewElementInstance()
        {
            return new FormatOnlyRangeStart();
        }

        /// <summary>
        /// Copies the base properties and then the Name. The flag is not copied, so a copy starts
        /// enabled. The cast throws InvalidCastException if fromElement is not a
        /// FormatOnlyRangeStart.
        /// </summary>
        protected override void CopyContentFromOverride(DocumentElement fromElement)
        {
            base.CopyPropertiesFromOverride(fromElement);
            this.Name = ((FormatOnlyRangeStart)fromElement).Name;
        }

        public override AnnotationMarkerDeleteBehavior DeleteBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteOther; }
        }

        public override AnnotationMarkerDeleteBehavior BackspaceBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteOther; }
        }

        public override AnnotationMarkerDeleteBehavior DeleteSelectedBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteSelf; }
        }
    }
}
