// Stand-in for the Neo4j.Driver client (records, nodes, relationships and value conversion), which no package
// registry serves. Only the shapes that the provider reads are declared; the stand-in sessions produce no records.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Neo4j.Driver
{
    public interface IRecord
    {
        object this[string key] { get; }

        IReadOnlyDictionary<string, object> Values { get; }

        IReadOnlyList<string> Keys { get; }
    }

    public interface IEntity
    {
        object this[string key] { get; }

        string ElementId { get; }

        IReadOnlyDictionary<string, object> Properties { get; }
    }

    public interface INode : IEntity
    {
    }

    public interface IRelationship : IEntity
    {
        string Type { get; }
    }

    public static class ValueExtensions
    {
        /// <summary>
        /// Converts a value read from a record to T: a value of that type is returned as it is, a list is converted
        /// item by item, other values through Convert.
        /// </summary>
        public static T As<T>(this object value)
        {
            return (T)As(value, typeof(T));
        }

        private static object As(object value, Type targetType)
        {
            if (value == null)
                return targetType.IsValueType ? Activator.CreateInstance(targetType) : null;

            if (targetType.IsInstanceOfType(value))
                return value;

            if (targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(List<>) &&
                value is IEnumerable items && value is not string)
            {
                var itemType = targetType.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(targetType);
                foreach (var item in items)
                    list.Add(As(item, itemType));
                return list;
            }

            var underlyingType = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return Convert.ChangeType(value, underlyingType);
        }
    }
}
