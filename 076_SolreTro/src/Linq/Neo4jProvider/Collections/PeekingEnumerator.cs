namespace SolreTro.Linq.Neo4jProvider.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Wraps an enumerator so the item after the current one can be looked at without moving to
    /// it.
    /// </summary>
    internal class PeekingEnumerator<T> : IEnumerator<T>
    {
        private readonly IEnumerator<T> inner;
        private bool hasPeeked;
        private bool peekedAvailable;
        private T peeked;
        private T current;

        public PeekingEnumerator(IEnumerator<T> inner)
        {
            this.inner = inner ?? throw new ArgumentNullException(nameof(inner));
        }

        public T Current => current;

        object IEnumerator.Current => current;

        public bool MoveNext()
        {
            if (hasPeeked)
            {
                hasPeeked = false;
                current = peeked;
                peeked = default;
                return peekedAvailable;
            }

            if (inner.MoveNext())
            {
                current = inner.Current;
                return true;
            }

            current = default;
            return false;
        }

        /// <summary>
        /// Gives the next item without moving to it; false (and default) at the end.
        /// </summary>
        public bool TryPeek(out T item)
        {
            if (!hasPeeked)
            {
                peekedAvailable = inner.MoveNext();
                peeked = peekedAvailable ? inner.Current : default;
                hasPeeked = true;
            }

            item = peeked;
            return peekedAvailable;
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
