// Stand-in for Telerik UI for WPF's document model: the base of every element of a RadDocument tree.
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model.Styles;

namespace Telerik.Windows.Documents.Model
{
    public abstract class DocumentElement
    {
        private readonly Dictionary<IStylePropertyDefinition, object> localValues = new Dictionary<IStylePropertyDefinition, object>();
        private DocumentElementCollection children;

        protected DocumentElement()
        {
            this.children = new DocumentElementCollection(this);
        }

        public DocumentElement Parent { get; internal set; }

        public DocumentElementCollection Children
        {
            get { return this.children; }
        }

        public virtual RadDocument Document
        {
            get
            {
                DocumentElement element = this;
                while (element != null && !(element is RadDocument))
                {
                    element = element.Parent;
                }

                return element as RadDocument;
            }
        }

        public string Tag { get; set; }

        public string StyleName { get; set; }

        public StyleDefinition Style
        {
            get
            {
                if (string.IsNullOrEmpty(this.StyleName))
                {
                    return null;
                }

                return this.Document?.StyleRepository.GetValueOrNull(this.StyleName);
            }
            set
            {
                this.StyleName = value?.Name;
            }
        }

        public DocumentElement NextSibling
        {
            get
            {
                if (this.Parent == null)
                {
                    return null;
                }

                int index = this.Parent.Children.IndexOf(this);
                return index >= 0 && index + 1 < this.Parent.Children.Count ? this.Parent.Children[index + 1] : null;
            }
        }

        public DocumentElement PreviousSibling
        {
            get
            {
                if (this.Parent == null)
                {
                    return null;
                }

                int index = this.Parent.Children.IndexOf(this);
                return index > 0 ? this.Parent.Children[index - 1] : null;
            }
        }

        public event StylePropertyChangeEventHandler PropertyValueChanged;

        /// <summary>Depth-first, document order, not including this element.</summary>
        public IEnumerable<T> EnumerateChildrenOfType<T>() where T : DocumentElement
        {
            foreach (DocumentElement child in this.Children.ToList())
            {
                if (child is T typed)
                {
                    yield return typed;
                }

                foreach (T descendant in child.EnumerateChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }

        public T GetParentOfType<T>() where T : DocumentElement
        {
            DocumentElement element = this.Parent;
            while (element != null && !(element is T))
            {
                element = element.Parent;
            }

            return element as T;
        }

        public RadDocument GetRootDocument()
        {
            return this.Document;
        }

        internal DocumentElement CreateShallowCopy()
        {
            DocumentElement copy = this.CreateNewElementInstance();
            copy.CopyPropertiesFrom(this);
            return copy;
        }

        public DocumentElement CreateDeepCopy()
        {
            DocumentElement copy = this.CreateShallowCopy();
            foreach (DocumentElement child in this.Children)
            {
                copy.Children.Add(child.CreateDeepCopy());
            }

            if (copy is RadDocument document)
            {
                DocumentEditing.PairCopiedMarkers(document);
            }

            return copy;
        }

        protected virtual DocumentElement CreateNewElementInstance()
        {
            return (DocumentElement)Activator.CreateInstance(this.GetType(), true);
        }

        internal void CopyPropertiesFrom(DocumentElement fromElement)
        {
            this.StyleName = fromElement.StyleName;
            this.Tag = fromElement.Tag;
            this.localValues.Clear();
            foreach (KeyValuePair<IStylePropertyDefinition, object> pair in fromElement.localValues)
            {
                this.localValues[pair.Key] = pair.Value;
            }

            this.CopyPropertiesFromOverride(fromElement);
            this.CopyContentFromOverride(fromElement);
        }

        protected virtual void CopyPropertiesFromOverride(DocumentElement fromElement)
        {
        }

        protected virtual void CopyContentFromOverride(DocumentElement fromElement)
        {
        }

        /// <summary>The plain layout keeps one box per element.</summary>
        public IEnumerable<LayoutBox> GetAssociatedLayoutBoxes()
        {
            // Any element gets a single box built on demand. In Telerik's layout, an element split
            // over several lines or pages has one box per piece.
            yield return LayoutBox.For(this);
        }

        public void ClearValue(IStylePropertyDefinition propertyDefinition)
        {
            if (this.localValues.Remove(propertyDefinition))
            {
                this.PropertyValueChanged?.Invoke(this, new StylePropertyChangeEventArgs(propertyDefinition));
            }
        }

        internal T GetValue<T>(StylePropertyDefinition<T> propertyDefinition)
        {
            if (this.localValues.TryGetValue(propertyDefinition, out object value))
            {
                return (T)value;
            }

            // The element's own style, then (for a span value) its paragraph's style, then the
            // document's default style; each followed along the styles it is based on.
            RadDocument document = this.Document;
            if (document != null)
            {
                string paragraphStyleName = this is Inline inline && !propertyDefinition.IsParagraphProperty ? inline.Paragraph?.StyleName : null;
                foreach (string styleName in new[] { this.StyleName, paragraphStyleName, document.StyleName })
                {
                    if (TryGetStyleValue(document, styleName, propertyDefinition, out object styled))
                    {
                        return (T)styled;
                    }
                }
            }

            return propertyDefinition.DefaultValue;
        }

        private static bool TryGetStyleValue(RadDocument document, string styleName, IStylePropertyDefinition propertyDefinition, out object value)
        {
            StyleDefinition style = string.IsNullOrEmpty(styleName) ? null : document.StyleRepository.GetValueOrNull(styleName);
            for (int depth = 0; style != null && depth < 16; depth++)
            {
                if (style.ParagraphProperties.TryGetLocal(propertyDefinition, out value) || style.SpanProperties.TryGetLocal(propertyDefinition, out value))
                {
                    return true;
                }

                style = string.IsNullOrEmpty(style.BasedOnName) ? null : document.StyleRepository.GetValueOrNull(style.BasedOnName);
            }

            value = null;
            return false;
        }

        internal void SetValue(IStylePropertyDefinition propertyDefinition, object value)
        {
            this.localValues[propertyDefinition] = value;
            this.PropertyValueChanged?.Invoke(this, new StylePropertyChangeEventArgs(propertyDefinition));
        }

        internal IEnumerable<KeyValuePair<IStylePropertyDefinition, object>> LocalValues
        {
            get { return this.localValues; }
        }

        internal virtual bool CanHaveChild(DocumentElement child)
        {
            return true;
        }
    }
}
