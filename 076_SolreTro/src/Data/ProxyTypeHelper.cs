/*
 * Tells proxy types from entity types and reads proxied properties without going through the
 * proxy's overrides. A type counts as a proxy when it implements IContextProxy, and its real type
 * is then its direct base. For a proxiable property on a proxy instance, both readers take
 * per-property delegates from the proxy type info that LazyLoadProxyFactory returns for the real
 * type. They throw when that info or the delegate is absent. Any other property counts as already
 * evaluated and is read by plain reflection.
 */
namespace SolreTro.Data;

using SolreTro.Data.Neo4jProvider.Infrastructure;
using System;
using System.Linq;
using System.Reflection;

public static class ProxyTypeHelper
{
	public static Type GetRealType(Type type)
	{
		if (type == null)
		{
			throw new ArgumentNullException(nameof(type));
		}

		// The interface is looked up by name, and only one level is stripped: the proxy's base
		// type is returned as is.
		if (type.GetInterface("IContextProxy") == null)
		{
			return type;
		}

		return type.BaseType;
	}

	public static bool IsProxyType(Type type)
	{
		return typeof(IContextProxy).IsAssignableFrom(type);
	}

	public static bool IsProxiableProperty(PropertyInfo propertyInfo)
	{
		// Requires a mapped property with a public getter and setter, a getter that is not sealed,
		// and a virtual accessor returning a class or interface type. Because a setter returns
		// void, in effect the getter must be virtual and return a reference type, so a virtual
		// string or collection property qualifies and a virtual int does not.
		return propertyInfo.GetCustomAttributes<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>().Count() == 0 && propertyInfo.GetGetMethod() != null && propertyInfo.GetSetMethod() != null && !propertyInfo.GetGetMethod().IsFinal && propertyInfo.GetAccessors(false).Any(item => item.IsVirtual && (item.ReturnType.IsClass || item.ReturnType.IsInterface));
	}

	public static bool HasProxyPropertyEvaluated(object instance, string propertyName)
	{
		if (instance == null)
		{
			throw new ArgumentNullException(nameof(instance));
		}

		var type = instance.GetType();
		var propertyInfo = type.GetProperty(propertyName);
		if (propertyInfo == null)
		{
			throw new ArgumentException($"The {propertyName} property could not be found on type {type.Name}.", nameof(propertyName));
		}

		if (IsProxiableProperty(propertyInfo) && IsProxyType(type))
		{
			var factory = new LazyLoadProxyFactory();
			var proxyTypeInfo = factory.GetProxyTypeInfo(ProxyTypeHelper.GetRealType(instance.GetType()));
			if (proxyTypeInfo == null)
			{
				throw new InvalidOperationException("The proxy type was not found in the cache.");
			}

			Func<object, bool> hasEvaluatedMethod;
			proxyTypeInfo.HasEvaluatedMethods.TryGetValue(propertyInfo.Name, out hasEvaluatedMethod);
			if (hasEvaluatedMethod == null)
			{
				throw new InvalidOperationException("The has proxy property evaluated method was not found.");
			}

			return hasEvaluatedMethod(instance);
		}

		return true;
	}

	public static object GetBaseValue(object instance, string propertyName)
	{
		if (instance == null)
		{
			throw new ArgumentNullException(nameof(instance));
		}

		var type = instance.GetType();
		var propertyInfo = type.GetProperty(propertyName);
		if (propertyInfo == null)
		{
			throw new ArgumentException($"The {propertyName} property could not be found on type {type.Name}.", nameof(propertyName));
		}

		if (IsProxiableProperty(propertyInfo) && IsProxyType(type))
		{
			var factory = new LazyLoadProxyFactory();
			var proxyTypeInfo = factory.GetProxyTypeInfo(ProxyTypeHelper.GetRealType(instance.GetType()));
			if (proxyTypeInfo == null)
			{
				throw new InvalidOperationException("The proxy type was not found in the cache.");
			}

			Func<object, object> baseGetMethod;
			proxyTypeInfo.BaseGetMethods.TryGetValue(propertyInfo.Name, out baseGetMethod);
			if (baseGetMethod == null)
			{
				throw new InvalidOperationException("The non-proxied get value delegate was not found.");
			}

			return baseGetMethod(instance);
		}

		return propertyInfo.GetValue(instance);
	}
}
