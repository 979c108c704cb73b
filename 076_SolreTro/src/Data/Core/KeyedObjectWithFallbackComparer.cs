using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace SolreTro.Data.Core
{
	/// <summary>
	/// Compares by object key when both sides have one, falling back to default equality, so copies
	/// of the same stored node count as equal.
	/// </summary>
	internal class KeyedObjectWithFallbackComparer<T> : IEqualityComparer<T>
	{
		public static KeyedObjectWithFallbackComparer<T> Default { get; } =
			new KeyedObjectWithFallbackComparer<T>();

		public bool Equals(T x, T y)
		{
			// Quick test for referencial equality
			if (ReferenceEquals(x, y))
				return true;

			// We cannot compare them if one of them is null
			if (x is null || y is null)
				return false;

			// Try attempt to compare them via their Keys
			if (x.TryGetObjectKey(out Guid key1) &&
				y.TryGetObjectKey(out Guid key2))
				return key1 == key2;

			// Fall back to Equatable/Default comparison
			return EqualityComparer<object>.Default.Equals(x, y);
		}

		/// <summary>
		/// Hashes by key when present so the hash agrees with key-based equality; null hashes to
		/// zero.
		/// </summary>
		public int GetHashCode([DisallowNull] T obj)
		{
			if (obj is null)
				return 0;

			if (obj.TryGetObjectKey(out Guid key))
				return key.GetHashCode();

			return obj.GetHashCode();
		}
	}
}
