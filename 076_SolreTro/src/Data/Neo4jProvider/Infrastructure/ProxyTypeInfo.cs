/*
 * Holds, for one proxy type, its real type and per-property delegates keyed by property name: base
 * getters, base setters, and checks for whether a property has been evaluated. All three maps are
 * exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
	public class ProxyTypeInfo
	{
		public ProxyTypeInfo(System.Type realType, System.Type proxyType, 
			IDictionary<string, Func<object, object>> baseGetMethods, IDictionary<string, Action<object, object>> baseSetMethods,
			IDictionary<string, Func<object, bool>> hasEvaluatedMethods)
		{
			this.RealType = realType;
			this.ProxyType = proxyType;
			// ReadOnlyDictionary wraps rather than copies, so later changes to the passed
			// dictionaries still show through these views.
			this.BaseGetMethods = new ReadOnlyDictionary<string, Func<object, object>>(baseGetMethods);
			this.BaseSetMethods = new ReadOnlyDictionary<string, Action<object, object>>(baseSetMethods);
			this.HasEvaluatedMethods = new ReadOnlyDictionary<string, Func<object, bool>>(hasEvaluatedMethods);
		}
		public Type ProxyType { get; private set; }
		public Type RealType { get; private set; }

		public IReadOnlyDictionary<string, Func<object, object>> BaseGetMethods { get; private set; }
		public IReadOnlyDictionary<string, Action<object, object>> BaseSetMethods { get; private set; }

		public IReadOnlyDictionary<string, Func<object, bool>> HasEvaluatedMethods { get; private set; }
	}
}
