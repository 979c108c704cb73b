/*
 * Reads query records into entities that the context tracks. The base reader gets two functions:
 * one builds items through the context's set for each type, and one reads property values past
 * proxies. Each related item it loads is registered unmodified with the set for its type. The
 * enumerator wrapper attaches every top-level result to the set for T and swaps in whatever
 * instance the set returns. The static factory builds the closed generic reader for an element
 * type that is known only at run time.
 */
namespace SolreTro.Data.Neo4jProvider.Infrastructure;

using SolreTro.DataTypes;
using SolreTro.Linq.Neo4jProvider;
using Neo4j.Driver;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public class ContextObjectReader<T> : Neo4jObjectReader<T>
	where T : class
{
	/// <summary>
	/// Holds the closed ContextObjectReader&lt;&gt; type for each element type, so MakeGenericType
	/// runs once per type; if two threads miss together, both build the same type and TryAdd keeps
	/// one.
	/// </summary>
	private static readonly ConcurrentDictionary<Type, Type> ContextObjectReaderTypeCache = new ConcurrentDictionary<Type, Type>();

	private readonly Neo4jContext context;

	internal ContextObjectReader(Neo4jContext context, IEnumerable<IRecord> records)
		: base(records, type => context.SetItemCreator(type).Create(), (instance, propertyName) => ProxyTypeHelper.GetBaseValue(instance, propertyName))
	{
		this.context = context;
	}

	public override IEnumerator<T> GetEnumerator()
	{
		return new EnumeratorWrapper(this.context, base.GetEnumerator());
	}

	internal static IEnumerable CreateContextObjectReader(Neo4jContext context, Type elementType, IEnumerable<IRecord> records)
	{
		Type contextObjectReaderType;
		if (!ContextObjectReaderTypeCache.TryGetValue(elementType, out contextObjectReaderType))
		{
			contextObjectReaderType = typeof(ContextObjectReader<>).MakeGenericType(elementType);
			ContextObjectReaderTypeCache.TryAdd(elementType, contextObjectReaderType);
		}

		// The binding flags include NonPublic because the constructor taking the context and
		// records is internal.
		return Activator.CreateInstance(contextObjectReaderType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] {context, records}, null) as IEnumerable;
	}

	protected override object OnRelatedItemLoaded(Type type, object instance)
	{
		var result = base.OnRelatedItemLoaded(type, instance);
		return this.context.SetItemCreator(type).AddUnmodified(result);
	}

	private class EnumeratorWrapper : IEnumerator<T>
	{
		private readonly Neo4jContext context;
		private readonly NodeSet<T> nodeSet;
		private readonly IEnumerator<T> innerEnumerator;
		private readonly System.Reflection.PropertyInfo[] relatedPropertiesCache;
		private T overridenCurrent;

		public EnumeratorWrapper(Neo4jContext context, IEnumerator<T> innerEnumerator)
		{
			this.context = context;
			this.innerEnumerator = innerEnumerator;
			this.nodeSet = this.context.Set<T>();
			this.relatedPropertiesCache = typeof(T).GetProperties().Where(item => !TypeSystem.IsLogicalPrimitive(item)).ToArray();
		}

		public T Current
		{
			get
			{
				if (this.overridenCurrent != null)
				{
					return this.overridenCurrent;
				}

				return this.innerEnumerator.Current;
			}
		}

		object IEnumerator.Current => this.Current;

		public bool MoveNext()
		{
			// Cleared first, so Current yields the inner item until the set has been consulted for
			// it.
			this.overridenCurrent = default(T);
			if (!this.innerEnumerator.MoveNext())
			{
				return false;
			}

			var attachedItem = this.nodeSet.AddUnmodified(this.Current);
			// When the set hands back a different instance for this node, callers see that one
			// instead of the freshly read copy.
			if (!Object.ReferenceEquals(attachedItem, this.Current))
			{
				this.overridenCurrent = attachedItem;
			}

			return true;
		}

		public void Reset()
		{
			this.innerEnumerator.Reset();
		}

		public void Dispose()
		{
			this.Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.innerEnumerator.Dispose();
				GC.SuppressFinalize(this);
			}
		}
	}
}
