namespace SolreTro.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A live view over the items of a source collection that pass a filter, seen as
    /// <typeparamref name="TResult"/>. Nothing is copied: every read goes to the source, so the view
    /// follows later changes to it. A null source reads as empty. Adding and removing go to the
    /// source.
    /// </summary>
    public class FilteredCollection<TSource, TResult> : ICollection<TResult>
        where TResult : TSource
    {
        private readonly ICollection<TSource> source;
        private readonly Func<TSource, bool> filter;

        public FilteredCollection(ICollection<TSource> source, Func<TSource, bool> filter)
        {
            this.source = source;
            this.filter = filter ?? throw new ArgumentNullException(nameof(filter));
        }

        public int Count => this.Items.Count();

        public bool IsReadOnly => this.source == null || this.source.IsReadOnly;

        private IEnumerable<TResult> Items =>
            this.source == null ? Enumerable.Empty<TResult>() : this.source.Where(this.filter).OfType<TResult>();

        public void Add(TResult item)
        {
            if (this.source == null)
            {
                throw new NotSupportedException();
            }

            this.source.Add(item);
        }

        public void Clear()
        {
            foreach (TResult item in this.Items.ToList())
            {
                this.source.Remove(item);
            }
        }

        public bool Contains(TResult item) => this.Items.Contains(item);

        public void CopyTo(TResult[] array, int arrayIndex) => this.Items.ToList().CopyTo(array, arrayIndex);

        public bool Remove(TResult item) => this.Contains(item) && this.source.Remove(item);

        public IEnumerator<TResult> GetEnumerator() => this.Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
