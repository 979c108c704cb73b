/*
 * Reports how two objects differ on the public properties whose names they share, returning a map
 * from property path to a "Source: '…' - Target: '…'" description. Shared properties are found by
 * intersecting names over per-type property lists kept in a static cache. Values that are both
 * non-simple are compared by calling the same generic method again on their runtime types, so
 * nested differences come back with dotted keys such as "Address.City".
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SolreTro.Reflection
{
    public static class CompareCommonProperties
    {
        public static IReadOnlyDictionary<string, string> FindPropertyValueDifferences<T1, T2>(this T1 source, T2 target)
        {
            var differences = new Dictionary<string, string>();

            foreach (var (sourceProp, targetProp) in GetCommonProperties(typeof(T1), typeof(T2)))
            {
                // Indexers are skipped because GetValue is called here without index arguments.
                if (sourceProp.GetIndexParameters().Length > 0 || targetProp.GetIndexParameters().Length > 0) continue;

                var sourceValue = sourceProp.GetValue(source);
                var targetValue = targetProp.GetValue(target);


                // If both values are null, we're done with this property
                if (sourceValue == null && targetValue == null) continue;

                // Check if we are dealing with complex types
                if (!IsSimpleType(sourceValue) && !IsSimpleType(targetValue))
                {
                    // Invoked through reflection so the nested comparison uses the values' runtime
                    // types rather than the declared property types.
                    var nested = (IReadOnlyDictionary<string, string>)typeof(CompareCommonProperties)
                        .GetMethod(nameof(FindPropertyValueDifferences))
                        .MakeGenericMethod(sourceValue.GetType(), targetValue.GetType())
                        .Invoke(null, new[] { sourceValue, targetValue });
                    foreach (var result in nested)
                    {
                        differences.Add($"{sourceProp.Name}.{result.Key}", result.Value);
                    }

                    continue;
                }

                // Example: source 5 and target 7 give "Source: '5' - Target: '7'", and a null side
                // prints as NULL. Boxed values of different types, such as int 5 and long 5, count
                // as unequal.
                if (sourceValue == null || targetValue == null || !sourceValue.Equals(targetValue))
                {
                    differences.Add(sourceProp.Name, $"Source: '{(sourceValue == null ? "NULL" : sourceValue.ToString())}' - Target: '{(targetValue == null ? "NULL" : targetValue.ToString())}'");
                }
            }

            return differences;
        }

        private static IEnumerable<(PropertyInfo SourceProperty, PropertyInfo TargetProperty)> GetCommonProperties(Type source, Type target)
        {
            var sourceProperties = GetCachedProperties(source).ToDictionary(p => p.Name);
            var targetProperties = GetCachedProperties(target).ToDictionary(p => p.Name);

            foreach (var propertyName in sourceProperties.Keys.Intersect(targetProperties.Keys))
            {
                yield return (sourceProperties[propertyName], targetProperties[propertyName]);
            }
        }

        private static bool IsSimpleType(object value)
        {
            if (value == null) return true;

            var type = value.GetType();
            return type.IsPrimitive || type.IsEnum || type == typeof(string) ||
                   type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateTimeOffset);
        }

        private static IDictionary<Type, IEnumerable<PropertyInfo>> propertyCache = new ConcurrentDictionary<Type, IEnumerable<PropertyInfo>>();

        private static IEnumerable<PropertyInfo> GetCachedProperties(Type type)
        {
            // Two threads may both miss and build the list; the later write replaces an equivalent
            // result.
            if (!propertyCache.TryGetValue(type, out var properties))
            {
                properties = type.GetProperties();
                propertyCache[type] = properties;
            }
            return properties;
        }
    }
}
