/*
 * Holds the shared state of viewer annotations: position, size, rotation, capability flags,
 * authoring text and identity, and implements IPdfAnnotationBase. Each instance gets a fresh Guid
 * and a local creation time. Selection is governed by two linked flags.
 */
using System;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public abstract class PdfAnnotationBase : IPdfAnnotationBase
    {
        private bool userSelectable = true;

        private bool canSelect = true;

        public bool CanMove { get; set; } = true;

        public bool CanResize { get; set; } = true;

        public bool CanRotate { get; set; } = true;

        public bool CanDelete { get; set; } = true;

        public string Subject { get; set; } = string.Empty;

        public string Author { get; set; } = string.Empty;

        public string Tag { get; set; } = string.Empty;

        public int Zorder { get; set; } = 1;

        public bool Visible { get; set; } = true;

        public bool Printable { get; set; } = true;

        protected PdfAnnotationBase()
        {
            // StoredGuid is left empty and ModificationTime keeps its default; only Guid and
            // CreationTime are filled here.
            Guid = Guid.NewGuid();
            CreationTime = DateTime.Now;
        }

        public float Top { get; set; }

        public bool CanSelect
        {
            get
            {
                return canSelect;
            }

            set
            {
                // Once UserSelectable is false, writes to CanSelect are ignored, so setting
                // CanSelect to true afterwards leaves it false.
                if (!UserSelectable)
                {
                    return;
                }

                canSelect = value;
            }
        }

        public bool CanEdit { get; set; }

        public float Height { get; set; }

        public float Width { get; set; }

        public bool PreventBurning { get; set; }

        public float Left { get; set; }

        public float Rotation { get; set; }

        public DateTime ModificationTime { get; set; }

        public DateTime CreationTime { get; set; }

        public bool UserSelectable
        {
            get
            {
                return this.userSelectable;
            }

            set
            {
                // This setter writes both flags, so the later of the two setters wins: setting
                // CanSelect false and then UserSelectable true ends with CanSelect true.
                this.userSelectable = value;
                this.canSelect = value;
            }
        }

        public Guid StoredGuid { get; set; }

        public string LinkedAnnotationType { get; set; }

        public string AnnotationDescription { get; set; }

        public string Text { get; set; }

        public Guid Guid { get; set; }

    }
}
