/*
 * Finds the set properties declared on a Neo4jContext subclass and assigns each one the context's
 * own Set<T>() result. On first use for a context type, reflection over its public properties
 * builds compiled setter delegates and a map from element type to property names. Both are cached
 * per context type in a static dictionary, so later contexts of that type only run the delegates.
 * InitializeSets is the entry point; the remaining methods decide which property types count as
 * sets.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    internal class Neo4jSetDiscoveryService
    {
        /// <summary>
        /// The parameterless generic Set method on Neo4jContext. SingleOrDefault leaves this null
        /// if none is declared and throws if there are several.
        /// </summary>
        private static readonly MethodInfo SetMethod = typeof(Neo4jContext)
            .GetTypeInfo()
            .GetDeclaredMethods("Set")
            .SingleOrDefault(m => m.GetParameters().Select(p => p.ParameterType).SequenceEqual(Enumerable.Empty<Type>()));

        /// <summary>
        /// Keyed by concrete context type. Item1 maps each set element type to its property names,
        /// and Item2 runs every compiled setter for a given context.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Tuple<Dictionary<Type, List<string>>, Action<Neo4jContext>>> ContextInitializers
            = new ConcurrentDictionary<Type, Tuple<Dictionary<Type, List<string>>, Action<Neo4jContext>>>();

        public static void InitializeSets(Neo4jContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            AssureSetInitializer(context);
            var contextInitializers = ContextInitializers[context.GetType()];

            contextInitializers.Item2(context);
        }


        /// <summary>
        /// Returns the property - name map of set for the in de graph for this context type
        /// </summary>
        private static Dictionary<Type, List<string>> AssureSetInitializer(Neo4jContext context)
        {
            // Racing threads may both build an entry. TryAdd keeps the first one, and
            // InitializeSets reads back whichever was stored.
            if (!ContextInitializers.TryGetValue(context.GetType(), out var tuple))
            {
                // Indexers and properties declared directly on Neo4jContext are skipped, so only
                // members added by derived context types are examined.
                var setInfo = context.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(item => item.GetIndexParameters().Length == 0 && item.DeclaringType != typeof(Neo4jContext));

                var entityTypeParameter = Expression.Parameter(typeof(Neo4jContext), "context");
                var initializeDelegates = new List<Action<Neo4jContext>>();
                var contextProperties = new Dictionary<Type, List<string>>();

                foreach (var setOnContext in setInfo)
                {
                    // Properties that are not sets of some entity are skipped silently. A set over
                    // an invalid element type throws instead.
                    var setType = GetSetType(setOnContext.PropertyType);
                    if (setType == null)
                    {
                        continue;
                    }

                    if (!IsValidSetType(setType))
                    {
                        throw new InvalidOperationException("The set type is not valid to be used as a set!");
                    }

                    if (!contextProperties.TryGetValue(setType, out var list))
                    {
                        list = new List<string>();
                        contextProperties[setType] = list;
                    }

                    // Several properties may share an element type, and every name is kept. A
                    // read-only set property is still listed here, though it gets no initializer.
                    list.Add(setOnContext.Name);

                    var propertySetter = setOnContext.SetMethod;

                    if (propertySetter != null && propertySetter.IsPublic)
                    {
                        var setMethod = SetMethod.MakeGenericMethod(setType);
                        var callSetOnContext = Expression.Call(entityTypeParameter, setMethod);
                        // Builds context => ((Derived)context).Prop = context.Set<T>(). The
                        // convert is needed because the setter belongs to the derived context
                        // type.
                        var callSetterOnContext = Expression.Call(Expression.Convert(entityTypeParameter, context.GetType()), propertySetter, callSetOnContext);
                        initializeDelegates.Add(Expression.Lambda<Action<Neo4jContext>>(callSetterOnContext, entityTypeParameter).Compile());
                    }
                }

                Action<Neo4jContext> action = (innerContext) =>
                {
                    foreach (var innerDelegate in initializeDelegates)
                    {
                        innerDelegate(innerContext);
                    }
                };

                tuple = Tuple.Create(contextProperties, action);
                ContextInitializers.TryAdd(context.GetType(), tuple);
            }

            return tuple.Item1;
        }

        private static bool IsValidSetType(Type setType)
        {
            // Element types must be non-generic reference types. For example, sets of int, string,
            // object, an interface or a List<T> are all rejected.
            return !setType.IsGenericType
                && !setType.IsValueType
                && !setType.IsPrimitive
                && !setType.IsInterface
                && !setType.IsArray
                && setType != typeof(string) // string is IEnumerable
                && !setType.IsGenericTypeDefinition
                && !setType.IsPointer
                && setType != typeof(object); // object is not allowed
        }

        /// <summary>
        /// Gets the element type of a set container such as IExtendedDbSet so it can later be found in the context list.
        /// </summary>
        private static Type GetSetType(Type containerType)
        {
            if (containerType.IsArray)
            {
                return default;
            }

            var setType = GetSetElementType(containerType);

            if (setType == null)
            {
                return default;
            }

            var iLinqObject = typeof(IExtendedDbSet<>).MakeGenericType(setType);

            // The property type must accept an IExtendedDbSet<T>. For example, a property typed
            // IDbSet<Order> qualifies if IExtendedDbSet<Order> is assignable to it; any other
            // property type yields null.
            return containerType.IsAssignableFrom(iLinqObject) ? setType : default;
        }

        private static Type GetSetElementType(Type containerType)
        {
            if (containerType == null)
            {
                throw new ArgumentNullException(nameof(containerType));
            }

            // A constructed generic whose definition is IDbSet<> is used as is. Otherwise the
            // type's IDbSet<> interface is looked up by its full name.
            var setInterface = containerType.IsGenericType && typeof(IDbSet<>).IsAssignableFrom(containerType.GetGenericTypeDefinition())
                ? containerType
                : containerType.GetInterface(typeof(IDbSet<>).FullName);

            // Any constructed generic container is kept as it is. For IExtendedDbSet<Order> that
            // implements IDbSet<Order>, this is the container itself, and its first argument,
            // Order, becomes the element type.
            var genericSetType = containerType.IsGenericType && setInterface != null ? containerType : setInterface;

            // Open generic types yield null, as do non-generic types with no IDbSet<> interface.
            if (genericSetType == null || genericSetType.ContainsGenericParameters)
            {
                return null;
            }

            var elementType = genericSetType.GetGenericArguments()[0];
            return elementType;
        }
    }
}
