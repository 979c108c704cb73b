// Stand-in for Telerik UI for WPF's document model: the ordered child collections of document elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Documents.Model
{
    public class DocumentElementCollection : IList<DocumentElement>
    {
        private readonly List<DocumentElement> items = new List<DocumentElement>();
        private readonly DocumentElement owner;

        internal DocumentElementCollection(DocumentElement owner)
        {
            this.owner = owner;
        }

        public DocumentElement Owner
        {
            get { return this.owner; }
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public DocumentElement First
        {
            get { return this.items.Count > 0 ? this.items[0] : null; }
        }

        public DocumentElement Last
        {
            get { return this.items.Count > 0 ? this.items[this.items.Count - 1] : null; }
        }

        public DocumentElement this[int index]
        {
            get { return this.items[index]; }
            set
            {
                this.Detach(this.items[index]);
                this.Attach(value);
                this.items[index] = value;
            }
        }

        public void Add(DocumentElement item)
        {
            this.Attach(item);
            this.items.Add(item);
        }

        public void AddRange(IEnumerable<DocumentElement> elements)
        {
            foreach (DocumentElement element in elements.ToList())
            {
                this.Add(element);
            }
        }

        public void Insert(int index, DocumentElement item)
        {
            this.Attach(item);
            this.items.Insert(index, item);
        }

        public void AddAfter(DocumentElement existing, DocumentElement item)
        {
            int index = this.items.IndexOf(existing);
            if (index < 0)
            {
                throw new InvalidOperationException("The element is not in this collection.");
            }

            this.Insert(index + 1, item);
        }

        public void AddBefore(DocumentElement existing, DocumentElement item)
        {
            int index = this.items.IndexOf(existing);
            if (index < 0)
            {
                throw new InvalidOperationException("The element is not in this collection.");
            }

            this.Insert(index, item);
        }

        public bool Remove(DocumentElement item)
        {
            if (!this.items.Remove(item))
            {
                return false;
            }

            this.Detach(item);
            return true;
        }

        public void RemoveAt(int index)
        {
            DocumentElement item = this.items[index];
            this.items.RemoveAt(index);
            this.Detach(item);
        }

        public void Clear()
        {
            foreach (DocumentElement item in this.items)
            {
                this.Detach(item);
            }

            this.items.Clear();
        }

        public bool Contains(DocumentElement item)
        {
            return this.items.Contains(item);
        }

        public int IndexOf(DocumentElement item)
        {
            return this.items.IndexOf(item);
        }

        public void CopyTo(DocumentElement[] array, int arrayIndex)
        {
            this.items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<DocumentElement> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void Attach(DocumentElement item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            if (item.Parent != null && item.Parent != this.owner)
            {
                throw new InvalidOperationException("The element already belongs to another parent.");
            }

            if (this.items.Contains(item))
            {
                throw new InvalidOperationException("The element is already in this collection.");
            }

            if (!this.owner.CanHaveChild(item))
            {
                throw new InvalidOperationException(item.GetType().Name + " cannot be a child of " + this.owner.GetType().Name + ".");
            }

            item.Parent = this.owner;
        }

        private void Detach(DocumentElement item)
        {
            if (item.Parent == this.owner)
            {
                item.Parent = null;
            }
        }
    }

    /// <summary>A typed view over the children of one element.</summary>
    public class SpecializedDocumentElementCollection<T> : IList<T> where T : DocumentElement
    {
        private readonly DocumentElementCollection children;

        internal SpecializedDocumentElementCollection(DocumentElement owner)
        {
            this.children = owner.Children;
        }

        public int Count
        {
            get { return this.children.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public T First
        {
            get { return (T)this.children.First; }
        }

        public T Last
        {
            get { return (T)this.children.Last; }
        }

        public T this[int index]
        {
            get { return (T)this.children[index]; }
            set { this.children[index] = value; }
        }

        public void Add(T item)
        {
            this.children.Add(item);
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
            {
                this.children.Add(item);
            }
        }

        public void Insert(int index, T item)
        {
            this.children.Insert(index, item);
        }

        public void AddAfter(T existing, T item)
        {
            this.children.AddAfter(existing, item);
        }

        public void AddBefore(T existing, T item)
        {
            this.children.AddBefore(existing, item);
        }

        public bool Remove(T item)
        {
            return this.children.Remove(item);
        }

        public void RemoveAt(int index)
        {
            this.children.RemoveAt(index);
        }

        public void Clear()
        {
            this.children.Clear();
        }

        public bool Contains(T item)
        {
            return this.children.Contains(item);
        }

        public int IndexOf(T item)
        {
            return this.children.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.children.Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class SectionCollection : SpecializedDocumentElementCollection<Section>
    {
        internal SectionCollection(RadDocument owner) : base(owner)
        {
        }
    }

    public class BlockCollection : SpecializedDocumentElementCollection<Block>
    {
        internal BlockCollection(DocumentElement owner) : base(owner)
        {
        }
    }

    public class InlineCollection : SpecializedDocumentElementCollection<Inline>
    {
        internal InlineCollection(Paragraph owner) : base(owner)
        {
        }
    }

    public class TableRowCollection : SpecializedDocumentElementCollection<TableRow>
    {
        internal TableRowCollection(Table owner) : base(owner)
        {
        }
    }

    public class TableCellCollection : SpecializedDocumentElementCollection<TableCell>
    {
        internal TableCellCollection(TableRow owner) : base(owner)
        {
        }
    }
}
