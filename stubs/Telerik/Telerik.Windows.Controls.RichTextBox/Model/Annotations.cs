// Stand-in for Telerik UI for WPF's document model: annotation range markers (fields, bookmarks, comments, hyperlinks, notes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
using Telerik.Windows.Documents.Model.Notes;

namespace Telerik.Windows.Documents.Model
{
    public enum AnnotationMarkerDeleteBehavior
    {
        DeleteSelf,
        DeleteOther,
        Skip
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlSerializableAttribute : Attribute
    {
    }

    /// <summary>An inline that marks a place and takes no caret position of its own.</summary>
    public abstract class AnnotationMarkerBase : Inline
    {
        public virtual bool SkipPositionBefore
        {
            get { return false; }
        }

        public virtual bool SkipPositionAfter
        {
            get { return false; }
        }

        public virtual bool IsCopyable
        {
            get { return true; }
        }

        public virtual AnnotationMarkerDeleteBehavior DeleteBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteSelf; }
        }

        public virtual AnnotationMarkerDeleteBehavior BackspaceBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteSelf; }
        }

        public virtual AnnotationMarkerDeleteBehavior DeleteSelectedBehavior
        {
            get { return AnnotationMarkerDeleteBehavior.DeleteSelf; }
        }
    }

    public abstract class AnnotationRangeMarkerBase : AnnotationMarkerBase
    {
        [XamlSerializable]
        public int AnnotationID { get; set; }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            this.AnnotationID = ((AnnotationRangeMarkerBase)fromElement).AnnotationID;
        }
    }

    public class AnnotationRangeStart : AnnotationRangeMarkerBase
    {
        public AnnotationRangeEnd End { get; internal set; }

        public virtual bool IsRangeDeletable
        {
            get { return true; }
        }

        public virtual bool IsRangeEditable
        {
            get { return true; }
        }

        public virtual bool ShouldSpellcheck
        {
            get { return true; }
        }

        /// <summary>The inlines between this start and its end, in document order.</summary>
        internal IEnumerable<Inline> GetInlinesInRange()
        {
            RadDocument document = this.Document;
            if (document == null || this.End == null)
            {
                return Enumerable.Empty<Inline>();
            }

            List<Inline> inlines = document.EnumerateChildrenOfType<Inline>().ToList();
            int startIndex = inlines.IndexOf(this);
            int endIndex = inlines.IndexOf(this.End);
            if (startIndex < 0 || endIndex <= startIndex)
            {
                return Enumerable.Empty<Inline>();
            }

            return inlines.Skip(startIndex + 1).Take(endIndex - startIndex - 1).ToList();
        }
    }

    public class AnnotationRangeEnd : AnnotationRangeMarkerBase
    {
        public AnnotationRangeStart Start { get; internal set; }

        internal void PairWithStart(AnnotationRangeStart start)
        {
            this.Start = start;
            start.End = this;
            if (start.AnnotationID == 0)
            {
                start.AnnotationID = AnnotationIds.Next();
            }

            this.AnnotationID = start.AnnotationID;
        }

        internal AnnotationRangeStart CreatePairedStart()
        {
            return this.CreateRangeStartInstance();
        }

        protected virtual AnnotationRangeStart CreateRangeStartInstance()
        {
            return new AnnotationRangeStart();
        }
    }

    internal static class AnnotationIds
    {
        private static int last;

        internal static int Next()
        {
            return System.Threading.Interlocked.Increment(ref last);
        }

        /// <summary>Keeps new ids above the ids a read document already uses.</summary>
        internal static void EnsureAbove(int id)
        {
            int current;
            while ((current = last) < id && System.Threading.Interlocked.CompareExchange(ref last, id, current) != current)
            {
            }
        }
    }

    [ContentProperty("Field")]
    public class FieldRangeStart : AnnotationRangeStart
    {
        public Field Field { get; set; }

        public new FieldRangeEnd End
        {
            get { return (FieldRangeEnd)base.End; }
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            base.CopyPropertiesFromOverride(fromElement);
            this.Field = ((FieldRangeStart)fromElement).Field?.CreateInstance();
        }
    }

    public class FieldRangeEnd : AnnotationRangeEnd
    {
        public new FieldRangeStart Start
        {
            get { return (FieldRangeStart)base.Start; }
        }

        protected override AnnotationRangeStart CreateRangeStartInstance()
        {
            return new FieldRangeStart();
        }
    }

    public class HyperlinkRangeStart : AnnotationRangeStart
    {
        public HyperlinkRangeStart()
        {
        }

        public HyperlinkRangeStart(HyperlinkInfo hyperlinkInfo)
        {
            this.HyperlinkInfo = hyperlinkInfo;
        }

        public HyperlinkInfo HyperlinkInfo { get; set; }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            base.CopyPropertiesFromOverride(fromElement);
            this.HyperlinkInfo = ((HyperlinkRangeStart)fromElement).HyperlinkInfo;
        }
    }

    public class HyperlinkRangeEnd : AnnotationRangeEnd
    {
        protected override AnnotationRangeStart CreateRangeStartInstance()
        {
            return new HyperlinkRangeStart();
        }
    }

    public enum HyperlinkTargets
    {
        Self,
        Blank
    }

    public class HyperlinkInfo
    {
        public string NavigateUri { get; set; }

        public HyperlinkTargets Target { get; set; }

        public bool IsAnchor { get; set; }
    }

    public class Comment
    {
        public Comment()
        {
            this.Body = new RadDocument();
        }

        public string Author { get; set; }

        public string Name { get; set; }

        public RadDocument Body { get; set; }
    }

    public class CommentRangeStart : AnnotationRangeStart
    {
    }

    public class CommentRangeEnd : AnnotationRangeEnd
    {
        public Comment Comment { get; set; }

        protected override AnnotationRangeStart CreateRangeStartInstance()
        {
            return new CommentRangeStart();
        }

        protected override void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
            base.CopyPropertiesFromOverride(fromElement);
            this.Comment = ((CommentRangeEnd)fromElement).Comment;
        }
    }
}

namespace Telerik.Windows.Documents.Model.Notes
{
    public class Note
    {
        public Note()
        {
            this.Body = new RadDocument();
        }

        public RadDocument Body { get; set; }
    }

    public abstract class NoteRangeEndBase : AnnotationRangeEnd
    {
        public Note Note { get; set; }
    }
}
