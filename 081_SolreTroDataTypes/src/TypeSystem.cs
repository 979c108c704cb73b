/*
 * Sorts the public properties of entity types into logical primitives, which are stored as values,
 * and related properties, which are stored as relationships, and turns types and values into Neo4j
 * labels and literals. Most classifiers read properties through GetProperties, whose per-type
 * cache they share. IsLogicalPrimitive and IsPersistableEnumerable call each other through
 * GetElementType, so a collection of primitives counts as a single value. Keys come either from a
 * [Key] property or from the Guid Id of IKeyedObjectBase, and runtime proxy types are first
 * unwrapped by GetRealType. The static ConcurrentDictionary caches are filled on demand and are
 * not cleared anywhere in this class.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SolreTro.Annotations.Attributes;
using SolreTro.Extensions;
using SolreTro.Reflection;

namespace SolreTro.DataTypes
{
    public static class TypeSystem
    {
        /// <summary>
        /// Interfaces that GetLabels leaves out when it adds one label per implemented interface.
        /// The filter uses Except, which tests for exact type equality, so only these types are
        /// skipped. A closed generic such as IComparable&lt;T&gt; still becomes a label.
        /// </summary>
        private static readonly IReadOnlyList<Type> InterfacesToSkipAsLabels = new List<Type>
        {
            typeof(INotifyPropertyChanged),
            typeof(INotifyDataErrorInfo),
            typeof(INotifyPropertyChanging),
            typeof(ILoadable),
            typeof(IObjectDescription),
            typeof(IViewModelBase),
            typeof(IFormattable),
            typeof(IComparable),
            typeof(IDateTimeOffset),
        }.AsReadOnly();

        /// <summary>
        /// Base class names that GetLabels skips while walking the class chain. They are matched
        /// against Type.Name alone, so any class with one of these simple names is skipped,
        /// whatever its namespace.
        /// </summary>
        private static readonly IReadOnlyList<string> ClassesToSkipAsLabels = new List<string>
        {
            "ViewModelBase", "NotifyPropertyBase", "KeyedObjectBase",
        }.AsReadOnly();

        /// <summary>
        /// Holds the result of Type.GetProperties() for each type, which is the public instance and
        /// static properties. It is filled on first request and read by every lookup that goes
        /// through GetProperties.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> AllPropertiesCache = new();

        /// <summary>
        /// Each entry is a lazy LINQ query, not a built list, so every enumeration runs
        /// IsLogicalPrimitive again over the cached property array.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, IEnumerable<PropertyInfo>> LogicalPrimitivePropertiesCache = new();

        /// <summary>
        /// Maps a runtime type to its single [Key] logical primitive property. A type with no key
        /// maps to null, and that null is cached as well, so the attribute search runs once per
        /// type.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo> KeyPropertyCache = new();

        /// <summary>
        /// Keyed by assembly full name. Each entry keeps only the types in that assembly that carry
        /// SearchCategoryAttribute directly, so later category searches skip the full type scan.
        /// </summary>
        private static readonly ConcurrentDictionary<string, IEnumerable<Type>> AssemblyTypesCache = new();

        /// <summary>
        /// Returns T when the type implements IEnumerable&lt;T&gt;, and the type itself otherwise.
        /// For example, List&lt;int&gt; and int[] both give int. A string gives string, because
        /// FindIEnumerableType excludes string. A non-generic ArrayList gives ArrayList, because
        /// none of its interfaces is generic.
        /// </summary>
        public static Type GetElementType(Type targetType)
        {
            return FindIEnumerableType(targetType)?.GetGenericArguments()[0] ?? targetType;
        }

        public static PropertyInfo[] GetProperties(this object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            return GetProperties(item.GetType());
        }

        /// <summary>
        /// GetOrAdd stores the array, and the indexer reads back that same instance. Every caller
        /// therefore receives the cached array itself, and it must not be modified.
        /// </summary>
        public static PropertyInfo[] GetProperties(Type type)
        {
            AllPropertiesCache.GetOrAdd(type, item => item.GetProperties());
            return AllPropertiesCache[type];
        }

        /// <summary>
        /// Maps the names listed in DependentPropertyAttribute, including inherited attributes, to
        /// properties of the reflected type. A name that matches no public property is dropped
        /// without error.
        /// </summary>
        public static PropertyInfo[] GetDependentProperties(PropertyInfo propertyInfo)
        {
            var dependentProperties = propertyInfo.GetCustomAttributes<DependentPropertyAttribute>(true);
            if (!dependentProperties.Any())
            {
                Array.Empty<PropertyInfo>();
            }

            var dependentPropertyNames = dependentProperties.Select(item => item.Name).ToArray();

            return GetProperties(propertyInfo.ReflectedType).Where(item => dependentPropertyNames.Contains(item.Name)).ToArray()
                ?? Array.Empty<PropertyInfo>();
        }

        /// <summary>
        /// Returns the property whose name is given by LinkPropertyAttribute, searched on the same
        /// reflected type. It returns null when the attribute is missing or when no public property
        /// has that name.
        /// </summary>
        public static PropertyInfo GetLinkProperty(PropertyInfo propertyInfo)
        {
            var linkedPropertyAttribute = propertyInfo.GetCustomAttribute<LinkPropertyAttribute>();
            if (linkedPropertyAttribute == null)
            {
                return null;
            }

            return GetProperties(propertyInfo.ReflectedType).Where(item => item.Name == linkedPropertyAttribute.Name).FirstOrDefault();
        }

        /// <summary>
        /// Selects every public property whose type implements non-generic IEnumerable, except
        /// string. Unlike the relationship helpers, the result also contains collections of
        /// primitives, such as List&lt;int&gt;, and dictionaries.
        /// </summary>
        public static PropertyInfo[] GetCollectionProperties(Type type)
        {
            // Fills the same cache that GetProperties uses, so both methods see one property array
            // per type.
            AllPropertiesCache.GetOrAdd(type, item => item.GetProperties());
            return AllPropertiesCache[type].Where(item => item.PropertyType != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(item.PropertyType)).ToArray();
        }

        public static IEnumerable<PropertyInfo> GetPersistableProperties(this object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            return GetPersistableProperties(entity.GetType());
        }

        /// <summary>
        /// A property is persistable when it has no NotMappedAttribute and has a public setter that
        /// is not static. A get-only property, or one whose setter is private, is left out, because
        /// GetSetMethod() returns only public accessors.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetPersistableProperties(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return GetProperties(type).Where(item => item.GetMostDerivedCustomAttribute<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>() == null 
                && item.GetSetMethod() != null && !item.GetSetMethod().IsStatic);
        }

        /// <summary>
        /// A null entity is passed on as a null type, so the Type overload throws
        /// ArgumentNullException with the parameter name "type".
        /// </summary>
        public static IEnumerable<PropertyInfo> GetRelatedProperties(object entity)
        {
            return GetRelatedProperties(entity?.GetType());
        }

        public static IEnumerable<PropertyInfo> GetRelatedProperties(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Related properties are those whose type is not a logical primitive, such as a
            // reference to another entity or a collection of entities.
            return GetProperties(type).Where(item => !IsLogicalPrimitive(item.PropertyType));
        }

        public static IEnumerable<PropertyInfo> GetPersistableRelatedProperties(this object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Uses the PropertyInfo overload of IsLogicalPrimitive. That overload also treats an
            // [ExtendedProperties] IDictionary<string, object> as primitive. The Type overload
            // below checks only the property type, so the two variants return different results
            // for such a dictionary.
            return GetPersistableProperties(entity).Where(item => !IsLogicalPrimitive(item));
        }

        public static IEnumerable<PropertyInfo> GetPersistableRelatedProperties(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return GetPersistableProperties(type).Where(item => !IsLogicalPrimitive(item.PropertyType));
        }

        public static IEnumerable<PropertyInfo> GetLogicalPrimitiveProperties(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // The factory reads the outer type variable, which holds the same value as its own
            // parameter. The stored query is deferred, as noted on the cache field.
            LogicalPrimitivePropertiesCache.GetOrAdd(type, item => GetProperties(type).Where(propertyInfo => IsLogicalPrimitive(propertyInfo.PropertyType)));
            return LogicalPrimitivePropertiesCache[type];
        }

        public static IEnumerable<PropertyInfo> GetPersistableLogicalPrimitiveProperties(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Narrows the cached logical primitives to those that pass
            // IsPersistableLogicalPrimitive, which requires no NotMapped attribute, a public
            // setter somewhere in the chain, and a public getter.
            return GetLogicalPrimitiveProperties(type).Where(item => IsPersistableLogicalPrimitive(item));
        }

        public static IEnumerable<PropertyInfo> GetLogicalPrimitiveProperties(object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            return GetLogicalPrimitiveProperties(entity.GetType());
        }

        public static IEnumerable<PropertyInfo> GetPersistableLogicalPrimitiveProperties(this object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            return GetPersistableLogicalPrimitiveProperties(entity.GetType());
        }

        /// <summary>
        /// Also accepts properties that IsPersistableEnumerable accepts. That includes an
        /// [ExtendedProperties] IDictionary&lt;string, object&gt;, which the Type overload alone
        /// rejects because its element type is KeyValuePair.
        /// </summary>
        public static bool IsLogicalPrimitive(this PropertyInfo propertyInfo)
        {
            return IsLogicalPrimitive(propertyInfo.PropertyType) || IsPersistableEnumerable(propertyInfo);
        }

        /// <summary>
        /// Any Nullable&lt;&gt; counts as primitive. Through IsPersistableEnumerable, collections
        /// of primitives also count, for example int[], List&lt;string&gt; and, by recursion,
        /// List&lt;List&lt;int&gt;&gt;. String is tested before the enumerable check, and
        /// FindIEnumerableType excludes it, so a string is never treated as a sequence of chars.
        /// </summary>
        public static bool IsLogicalPrimitive(this Type type)
        {
            if (type.IsPrimitive ||
                type == typeof(string) ||
                type == typeof(decimal) ||
                type == typeof(Guid) ||
                type == typeof(DateTime) ||
                type == typeof(DateTimeOffset) ||
                type == typeof(TimeSpan) ||
                type.IsEnum ||
                (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) ||
                IsPersistableEnumerable(type))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The property type must be enumerable, and either its element type is a logical primitive
        /// or the property is an extended properties dictionary.
        /// </summary>
        public static bool IsPersistableEnumerable(this PropertyInfo propertyInfo)
        {
            return typeof(System.Collections.IEnumerable).IsAssignableFrom(propertyInfo.PropertyType)
                && (IsLogicalPrimitive(GetElementType(propertyInfo.PropertyType)) || IsExtendedPropertiesDictionary(propertyInfo));
        }

        /// <summary>
        /// The loop starts at the declaring type and moves up the base chain until a public setter
        /// is found or object is reached. A setter that only an ancestor exposes therefore still
        /// counts.
        /// </summary>
        public static bool IsPersistableLogicalPrimitive(this PropertyInfo propertyInfo)
        {
            bool hasSetter = false;
            var type = propertyInfo.DeclaringType;
            do
            {
                var declaredProperty = type.GetProperty(propertyInfo.Name);
                if (declaredProperty != null)
                {
                    hasSetter = declaredProperty.GetSetMethod() != null;
                }

                type = type.BaseType;
            }
            while (!hasSetter && type != typeof(object));

            // A public getter is also required, so that the value can be read when the entity is
            // saved.
            return IsLogicalPrimitive(propertyInfo) 
                && !Attribute.IsDefined(propertyInfo, typeof(System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute))
                && hasSetter
                && propertyInfo.GetGetMethod() != null;
        }

        /// <summary>
        /// Builds the lambda x =&gt; x.Property == value. Expression.Constant takes the runtime
        /// type of propertyValue. Expression.Equal therefore throws when that type differs from the
        /// property type, for example an int property compared with a long value, or a null value
        /// compared with a non-nullable value property.
        /// </summary>
        public static Expression<Func<T, bool>> BuildWhereExpression<T>(string propertyName, object propertyValue)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            var instanceParameter = Expression.Parameter(typeof(T));

            // Throws ArgumentException when T has no property with this name.
            var propertyAccess = Expression.Property(instanceParameter, propertyName);
            var propertyValueConstant = Expression.Constant(propertyValue);

            var equalityCheck = Expression.Equal(propertyAccess, propertyValueConstant);

            var lambda = Expression.Lambda<Func<T, bool>>(equalityCheck, instanceParameter);

            return lambda;
        }

        /// <summary>
        /// Both conditions are required: the ExtendedPropertiesAttribute must be present, and the
        /// property type must be assignable to IDictionary&lt;string, object&gt;.
        /// </summary>
        public static bool IsExtendedPropertiesDictionary(this PropertyInfo propertyInfo)
        {
            return propertyInfo.GetMostDerivedCustomAttribute(typeof(ExtendedPropertiesAttribute)) != null 
                && typeof(IDictionary<string, object>).IsAssignableFrom(propertyInfo.PropertyType);
        }

        /// <summary>
        /// This Type overload checks the element type only. It has no attribute to inspect, so an
        /// extended properties dictionary is not accepted here.
        /// </summary>
        public static bool IsPersistableEnumerable(this Type type)
        {
            return typeof(System.Collections.IEnumerable).IsAssignableFrom(type) && IsLogicalPrimitive(GetElementType(type));
        }

        /// <summary>
        /// Matches a reference to a single entity, that is, a type that is neither a logical
        /// primitive nor enumerable.
        /// </summary>
        public static bool IsSingleRelationshipEnd(this Type type)
        {
            return !IsLogicalPrimitive(type) && !typeof(System.Collections.IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// Matches a collection of entities, such as List&lt;Order&gt;, whose element type is not
        /// primitive.
        /// </summary>
        public static bool IsMultipleRelationshipEnd(this Type type)
        {
            return !IsLogicalPrimitive(type) && typeof(System.Collections.IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// Uses the Name from PropertyAttribute when the attribute is present, and the CLR property
        /// name otherwise.
        /// </summary>
        public static string GetPersistedPropertyName(this PropertyInfo propertyInfo)
        {
            if (propertyInfo.GetMostDerivedCustomAttribute(typeof(PropertyAttribute)) is PropertyAttribute property)
            {
                return property.Name;
            }
            else
            {
                return propertyInfo.Name;
            }
        }

        /// <summary>
        /// Produces Cypher literal text. A null value becomes the keyword NULL, and any other value
        /// is formatted by the private overload according to its TypeCode.
        /// </summary>
        public static string ConvertToNeo4jValue(object value)
        {
            if (value == null)
            {
                return "NULL";
            }

            var targetType = value.GetType();
            TypeCode typeCode;
            if (targetType.IsGenericParameter && targetType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                typeCode = Type.GetTypeCode(targetType.GetGenericArguments()[0]);
            }
            else
            {
                typeCode = Type.GetTypeCode(targetType);
            }

            return ConvertToNeo4jValue(targetType, typeCode, value);
        }

        // Converts a value but leaves strings and numbers as-is (the datasources decoding/encoding takes care of basic primitives)
        public static object ConvertToNeo4jValue_Raw(this object value)
        {
            if (value == null)
            {
                return null;
            }

            var targetType = value.GetType();
            TypeCode typeCode;
            if (targetType.IsGenericParameter && targetType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                typeCode = Type.GetTypeCode(targetType.GetGenericArguments()[0]);
            }
            else
            {
                typeCode = Type.GetTypeCode(targetType);
            }

            // The private overload chooses the driver-ready form from the TypeCode computed above.
            return ConvertToNeo4jValue_Raw(targetType, typeCode, value);
        }

        /// <summary>
        /// Reverses the raw encoding. Types whose TypeCode is Object are handled one by one, and
        /// DateTime is added because its TypeCode is not Object. Enums are rebuilt from their
        /// stored integer, and every other type goes through Convert.ChangeType. For example, a
        /// stored long 5 becomes an int 5 when the target is int.
        /// </summary>
        public static object ConvertFromNeo4jValue(this Type targetType, object value)
        {
            if (Type.GetTypeCode(targetType) == TypeCode.Object || targetType == typeof(DateTime))
            {
                if (targetType == typeof(Guid))
                {
                    return Guid.Parse(Convert.ToString(value));
                }
                else if (targetType == typeof(DateTime))
                {
                    // Parsing with InvariantCulture and RoundtripKind reads back the "O" format
                    // written by the encoder and keeps the Kind. A "Z" suffix gives Utc, and a
                    // value without an offset gives Unspecified.
                    return DateTime.Parse(Convert.ToString(value), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                }
                else if (targetType == typeof(DateTimeOffset))
                {
                    return DateTimeOffset.Parse(Convert.ToString(value));
                }
                else if (targetType == typeof(TimeSpan))
                {
                    // TimeSpans are stored as tick counts, so 10000000 becomes one second.
                    return TimeSpan.FromTicks(Convert.ToInt64(value));
                }
                else if (targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    // Nullable<T> is converted as T. A null value comes back as null.
                    if (value == null)
                    {
                        return null;
                    }

                    return ConvertFromNeo4jValue(targetType.GetGenericArguments()[0], value);
                }
                else if (IsPersistableEnumerable(targetType))
                {
                    var elementType = GetElementType(targetType);
                    // Arrays need a typed array of known size. The source is read by index, so it
                    // must implement IList. Each element is converted recursively, for example a
                    // list of strings into a Guid[].
                    if (typeof(Array).IsAssignableFrom(targetType))
                    {
                        var valueItemsCount = ((System.Collections.IEnumerable)value).Count();

                        var convertedItems = Array.CreateInstance(elementType, valueItemsCount);

                        var listValue = (System.Collections.IList)value;
                        for (int i = 0; i < valueItemsCount; i++)
                        {
                            convertedItems.SetValue(ConvertFromNeo4jValue(elementType, listValue[i]), i);
                        }

                        return convertedItems;
                    }

                    // A non-array target receives a Collection<T> of the element type, not an
                    // instance of the target type. The property it is assigned to must therefore
                    // accept Collection<T>.
                    var convertedValues = (System.Collections.IList)Activator.CreateInstance(typeof(System.Collections.ObjectModel.Collection<>).MakeGenericType(elementType));

                    foreach (var item in (System.Collections.IEnumerable)value)
                    {
                        convertedValues.Add(ConvertFromNeo4jValue(elementType, item));
                    }

                    return convertedValues;
                }

                // Any other Object type is rejected here, including entity references and
                // dictionaries.
                throw new NotSupportedException($"The object for '{value}' is not supported.");
            }
            else if (targetType.IsEnum)
            {
                // Enum.ToObject accepts the stored integer of any integral type, for example long
                // 2, and returns the enum member with that value.
                return Enum.ToObject(targetType, value);
            }

            return Convert.ChangeType(value, targetType);
        }

        /// <summary>
        /// Matches types that implement non-generic IDictionary, such as Dictionary&lt;K,V&gt;, or
        /// that are exactly a closed IDictionary&lt;K,V&gt; interface. A custom class that
        /// implements only the generic interface is not matched.
        /// </summary>
        public static bool IsDictionary(this Type type)
        {
            return typeof(System.Collections.IDictionary).IsAssignableFrom(type) ||
                (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDictionary<,>));
        }

        /// <summary>
        /// SingleOrDefault throws InvalidOperationException when more than one property carries the
        /// attribute. A missing property, or one that is not an IDictionary&lt;string, object&gt;,
        /// gives false.
        /// </summary>
        public static bool HasExtendedPropertiesDictionaryProperty(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            var extendedPropertiesDictionaryProperty = GetProperties(instance.GetType())
                .Where(item => item.GetMostDerivedCustomAttribute(typeof(ExtendedPropertiesAttribute)) != null)
                .SingleOrDefault();

            if (extendedPropertiesDictionaryProperty == null)
            {
                return false;
            }

            if (!typeof(IDictionary<string, object>).IsAssignableFrom(extendedPropertiesDictionaryProperty.PropertyType))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same lookup as HasExtendedPropertiesDictionaryProperty. It returns null when no
        /// property carries the attribute, but throws ArgumentException when the attributed
        /// property has the wrong type.
        /// </summary>
        public static PropertyInfo GetExtendedPropertiesDictionaryProperty(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            var extendedPropertiesDictionaryProperty = GetProperties(instance.GetType())
                .Where(item => item.GetMostDerivedCustomAttribute(typeof(ExtendedPropertiesAttribute)) != null)
                .SingleOrDefault();

            if (extendedPropertiesDictionaryProperty == null)
            {
                return null;
            }

            if (!typeof(IDictionary<string, object>).IsAssignableFrom(extendedPropertiesDictionaryProperty.PropertyType))
            {
                throw new ArgumentException($"The {nameof(ExtendedPropertiesAttribute)} property on the object is not a dictionary of <string, object>.");
            }

            return extendedPropertiesDictionaryProperty;
        }

        /// <summary>
        /// Returns null when the instance has no attributed property. Two attributed properties
        /// make SingleOrDefault throw.
        /// </summary>
        public static string GetExtendedPropertiesPrefix(this object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            var extendedPropertiesDictionaryProperty = GetProperties(instance.GetType())
                .Where(item => item.GetMostDerivedCustomAttribute(typeof(ExtendedPropertiesAttribute)) != null)
                .SingleOrDefault();

            if (extendedPropertiesDictionaryProperty == null)
            {
                return null;
            }

            return GetExtendedPropertiesPrefix(extendedPropertiesDictionaryProperty);
        }

        /// <summary>
        /// The property must carry ExtendedPropertiesAttribute, because the attribute is
        /// dereferenced without a null check.
        /// </summary>
        public static string GetExtendedPropertiesPrefix(this PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            var attribute = propertyInfo.GetMostDerivedCustomAttribute<ExtendedPropertiesAttribute>();

            return attribute.PropertyPrefix;
        }

        /// <summary>
        /// Returns the live dictionary, creating it on first use. When the property currently holds
        /// null, a new Dictionary is written back through the property's setter, so later calls and
        /// the caller share the same instance. Returns null when the type has no extended
        /// properties property.
        /// </summary>
        public static IDictionary<string, object> AssureExtendedPropertiesDictionary(this object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            PropertyInfo extendedPropertyDictionaryProperty = GetExtendedPropertiesDictionaryProperty(instance);

            if (extendedPropertyDictionaryProperty == null)
            {
                return null;
            }

            var extendedPropertyDictionary = (IDictionary<string, object>)extendedPropertyDictionaryProperty?.GetValue(instance);
            if (extendedPropertyDictionary == null)
            {
                extendedPropertyDictionary = new Dictionary<string, object>();
                extendedPropertyDictionaryProperty.SetValue(instance, extendedPropertyDictionary);
            }

            return extendedPropertyDictionary;
        }

        public static bool HasObjectKey(this object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            return HasObjectKey(instance.GetType());
        }

        /// <summary>
        /// Looks only for a [Key] attribute on a logical primitive property. A type keyed only
        /// through IKeyedObjectBase.Id therefore gives false here, even though
        /// GetObjectKeyPropertyInfo succeeds for it.
        /// </summary>
        public static bool HasObjectKey(this Type type)
        {
            return GetLogicalPrimitiveProperties(type)
                .Any(item => item.GetMostDerivedCustomAttribute(typeof(System.ComponentModel.DataAnnotations.KeyAttribute)) != null);
        }

        /// <summary>
        /// Never returns null for a type without a key, because GetObjectKeyPropertyInfo throws in
        /// that case.
        /// </summary>
        public static string GetObjectKeyName(this Type type)
        {
            return GetObjectKeyPropertyInfo(type)?.Name;
        }

        public static PropertyInfo GetObjectKeyPropertyInfo(this Type type)
        {
            if(type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Proxy types from dynamic assemblies are first replaced by their first non-dynamic
            // base type, so the key attributes of the entity class are found.
            type = GetRealType(type);
            // SingleOrDefault throws InvalidOperationException when more than one logical
            // primitive property carries [Key].
            PropertyInfo propertyInfo = GetLogicalPrimitiveProperties(type)
                .SingleOrDefault(item => item.GetMostDerivedCustomAttribute(typeof(System.ComponentModel.DataAnnotations.KeyAttribute)) != null);

            // Fallback for keyed objects: the Guid property named Id is used when no [Key]
            // attribute exists.
            if (propertyInfo == null && typeof(IKeyedObjectBase).IsAssignableFrom(type))
            {
                propertyInfo = GetProperties(type).SingleOrDefault(item => item.Name == nameof(IKeyedObjectBase.Id) && item.PropertyType == typeof(Guid));
            }

            if (propertyInfo == null)
            {
                throw new ArgumentException("The type " + type.FullName + " has no key defined.");
            }

            return propertyInfo;
        }

        public static string GetObjectKeyName(this object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            // Unwraps proxies here as well, although the Type overload repeats the unwrapping
            // itself.
            return GetObjectKeyName(GetRealType(instance.GetType()));
        }

        public static PropertyInfo GetObjectKeyPropertyInfo(this object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            return GetObjectKeyPropertyInfo(instance.GetType());
        }

        /// <summary>
        /// Returns false with Guid.Empty for null or for a type without a [Key] property.
        /// IKeyedObjectBase instances return their Id without any reflection. A [Key] property that
        /// is not a Guid throws instead of returning false.
        /// </summary>
        public static bool TryGetObjectKey(this object instance, out Guid objectKey)
        {
            objectKey = Guid.Empty;
            if (instance == null)
            {
                return false;
            }

            if (instance is IKeyedObjectBase keyedObjectBase)
            {
                objectKey = keyedObjectBase.Id;
                return true;
            }

            var instanceType = instance.GetType();
            // When two [Key] properties exist, SingleOrDefault throws inside the factory, nothing
            // is cached, and each later call throws again.
            KeyPropertyCache.GetOrAdd(instanceType, item => GetLogicalPrimitiveProperties(instance).SingleOrDefault(propertyInfo => propertyInfo.GetMostDerivedCustomAttribute(typeof(System.ComponentModel.DataAnnotations.KeyAttribute)) != null));

            var propertyInfo = KeyPropertyCache[instanceType];
            if (propertyInfo == null)
            {
                return false;
            }

            if (propertyInfo.PropertyType != typeof(Guid))
            {
                throw new ArgumentException($"The key property {propertyInfo.Name} on type {propertyInfo.DeclaringType} must be of type Guid.");
            }

            objectKey = (Guid)propertyInfo.GetValue(instance);
            return true;
        }

        /// <summary>
        /// Looks the property up by exact name among the public properties. A missing name throws
        /// InvalidOperationException rather than returning a default.
        /// </summary>
        public static RelationshipDirection GetRelationshipDirection(object instance, string propertyName)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            PropertyInfo propertyInfo = GetProperties(instance.GetType()).Where(item => item.Name == propertyName).SingleOrDefault();
            if (propertyInfo == null)
            {
                throw new InvalidOperationException("The instance does not have a property with name " + propertyName);
            }

            return GetRelationshipDirection(propertyInfo);
        }

        /// <summary>
        /// Returns Backward only when an AssociationAttribute is present with IsForeignKey set.
        /// Otherwise it returns Forward, including when there is no attribute. The primitive check
        /// looks at ReflectedType, the type the member was read from, not at the member's own type.
        /// </summary>
        public static RelationshipDirection GetRelationshipDirection(MemberInfo memberInfo)
        {
            if (memberInfo.ReflectedType.IsPrimitive || (memberInfo.ReflectedType == typeof(string)))
            {
                throw new ArgumentException("A basic type is not a valid type used in finding a relationship name.");
            }


            if (memberInfo.GetMostDerivedCustomAttribute(typeof(AssociationAttribute)) is AssociationAttribute association && association.IsForeignKey)
            {
                return RelationshipDirection.Backward;
            }

            return RelationshipDirection.Forward;
        }

        /// <summary>
        /// Rejects value properties first, and then applies the attribute rule through the
        /// MemberInfo overload.
        /// </summary>
        public static RelationshipDirection GetRelationshipDirection(PropertyInfo propertyInfo)
        {
            if (IsLogicalPrimitive(propertyInfo))
            {
                throw new ArgumentException("A logical primitive type is not a valid type used in finding a relationship name.");
            }

            return GetRelationshipDirection((MemberInfo)propertyInfo);
        }

        /// <summary>
        /// Calls the PropertyInfo overload, so a primitive property, or one read from a dictionary
        /// type, gives null rather than an exception.
        /// </summary>
        public static string GetRelationshipName(this object instance, string propertyName)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            PropertyInfo propertyInfo = GetProperties(instance.GetType()).Where(item => item.Name == propertyName).SingleOrDefault() ;
            if (propertyInfo == null)
            {
                throw new InvalidOperationException("The instance does not have a property with name " + propertyName);
            }

            return GetRelationshipName(propertyInfo);
        }

        /// <summary>
        /// Returns the Name of the AssociationAttribute when it is present, and the member name
        /// otherwise. This overload throws for a primitive, string or dictionary reflected type,
        /// whereas the PropertyInfo overload returns null in those cases.
        /// </summary>
        public static string GetRelationshipName(MemberInfo memberInfo)
        {
            if (memberInfo.ReflectedType.IsPrimitive || (memberInfo.ReflectedType == typeof(string)))
            {
                throw new ArgumentException("A basic type is not a valid type used in finding a relationship name.");
            }

            if (IsDictionary(memberInfo.ReflectedType))
            {
                throw new NotSupportedException("A dictionary property " + memberInfo.Name + " is not supported as a related property.");
            }

            if (memberInfo.GetMostDerivedCustomAttribute(typeof(AssociationAttribute)) is AssociationAttribute association)
            {
                return association.Name;
            }

            return memberInfo.Name;
        }

        /// <summary>
        /// Returns null for logical primitive properties and for properties read from a dictionary
        /// type, which marks them as not being relationships.
        /// </summary>
        public static string GetRelationshipName(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (IsLogicalPrimitive(propertyInfo))
            {
                return null;
            }

            if (IsDictionary(propertyInfo.ReflectedType))
            {
                return null;
            }

            if (propertyInfo.GetMostDerivedCustomAttribute(typeof(AssociationAttribute)) is AssociationAttribute association)
            {
                return association.Name;
            }

            return propertyInfo.Name;
        }

        /// <summary>
        /// Uses the same by-name lookup as GetRelationshipName. It reaches the PropertyInfo
        /// overload, which gives null for primitive properties.
        /// </summary>
        public static IDictionary<string, object> GetRelationshipProperties(object instance, string propertyName)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            PropertyInfo propertyInfo = GetProperties(instance.GetType()).Where(item => item.Name == propertyName).SingleOrDefault();
            if (propertyInfo == null)
            {
                throw new InvalidOperationException("The instance does not have a property with name " + propertyName);
            }

            return GetRelationshipProperties(propertyInfo);
        }

        /// <summary>
        /// Throws for primitive, string or dictionary reflected types, and otherwise builds the
        /// property map from attributes.
        /// </summary>
        public static IDictionary<string, object> GetRelationshipProperties(MemberInfo memberInfo)
        {
            if (memberInfo.ReflectedType.IsPrimitive || (memberInfo.ReflectedType == typeof(string)))
            {
                throw new ArgumentException("A basic type is not a valid type used in finding relationship properties.");
            }

            if (IsDictionary(memberInfo.ReflectedType))
            {
                throw new NotSupportedException("A dictionary property " + memberInfo.Name + " is not supported as a related property.");
            }

            return BuildRelationshipProperties(memberInfo);
        }

        /// <summary>
        /// Returns null for value properties and for dictionary reflected types, and otherwise
        /// returns a map that is never null, though it may be empty.
        /// </summary>
        public static IDictionary<string, object> GetRelationshipProperties(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (IsLogicalPrimitive(propertyInfo))
            {
                return null;
            }

            if (IsDictionary(propertyInfo.ReflectedType))
            {
                return null;
            }

            return BuildRelationshipProperties(propertyInfo);
        }

        /// <summary>
        /// Labels come from the element type, so a property of type List&lt;Order&gt; gives the
        /// labels of Order.
        /// </summary>
        public static string[] GetPropertyLabels(this object instance, string propertyName, ICollection<string> labelsToExclude)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            PropertyInfo propertyInfo = instance.GetType().GetProperty(propertyName);
            if (propertyInfo == null)
            {
                throw new ArgumentException("The property does not exist on the instance.");
            }

            return GetLabels(GetElementType(propertyInfo.PropertyType), labelsToExclude);
        }

        public static string[] GetLabels(this Type type)
        {
            return GetLabels(type, Array.Empty<string>());
        }

        /// <summary>
        /// Label order is the class chain from most derived upward, then the interfaces, then
        /// search category names with spaces removed. For example, a class OrderViewModel that
        /// derives from object, implements IOrder and INotifyPropertyChanged, and carries a
        /// category named "Sales Order" gives Order, IOrder and SalesOrder.
        /// </summary>
        public static string[] GetLabels(this Type type, IEnumerable<string> labelsToExclude)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            Type inspectedType = type;
            IList<string> labels = new List<string>();
            while (type != null && type != typeof(object))
            {
                if (ClassesToSkipAsLabels.Contains(type.Name))
                {
                    type = type.BaseType;
                    continue;
                }

                labels.Add(ConvertTypeNameToNeo4jLabel(type));
                type = type.BaseType;
            }

            // GetInterfaces also returns interfaces inherited from base classes, including skipped
            // ones. Those interfaces still become labels unless they are listed in
            // InterfacesToSkipAsLabels.
            foreach (var interfaceType in inspectedType.GetInterfaces().Except(InterfacesToSkipAsLabels))
            {
                labels.Add(ConvertTypeNameToNeo4jLabel(interfaceType));
            }

            var categoryLabels = inspectedType.GetCustomAttributes(typeof(SearchCategoryAttribute));
            foreach (var categoryLabel in categoryLabels)
            {
                var searchCategoryAttribute = (SearchCategoryAttribute)categoryLabel;
                if (!string.IsNullOrWhiteSpace(searchCategoryAttribute.CategoryName))
                {
                    labels.Add(searchCategoryAttribute.CategoryName.Replace(" ", string.Empty));
                }
            }

            // Except also removes duplicates, so a label produced twice appears once. The first
            // occurrence keeps its position.
            return labels.Except(labelsToExclude).ToArray();
        }

        /// <summary>
        /// When some types cannot be loaded, the types that did load are still returned. Any other
        /// failure gives an empty sequence.
        /// </summary>
        private static IEnumerable<Type> SafeGetTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types?.Where(t => t != null) ?? Array.Empty<Type>();
            }
            catch
            {
                return Array.Empty<Type>();
            }
        }

        /// <summary>
        /// Scans every loaded assembly that is not dynamic. An exception from one assembly is
        /// swallowed so the scan continues, and Distinct removes duplicate types.
        /// </summary>
        public static IEnumerable<Type> GetSearchCategoryTypes(string searchCategory)
        {
            if (string.IsNullOrWhiteSpace(searchCategory))
            {
                throw new ArgumentNullException(nameof(searchCategory));
            }

            List<Type> searchCategoryTypes = new List<Type>();
            var currentDomainAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in currentDomainAssemblies)
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }

                try
                {
                    searchCategoryTypes.AddRange(GetSearchCategoryTypes(assembly, searchCategory));
                }
                catch (Exception)
                {
                    // Something happened attempting to load assembly or find the type = try the next one
                }
            }

            return searchCategoryTypes.Distinct();
        }

        public static IEnumerable<Type> GetSearchCategoryTypes(System.Reflection.Assembly assembly, string searchCategory)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            if (string.IsNullOrWhiteSpace(searchCategory))
            {
                throw new ArgumentNullException(nameof(searchCategory));
            }

            // The filtered type list is computed once per assembly full name. Later calls reuse
            // it, even for a different category.
            var assemblyTypes = AssemblyTypesCache.GetOrAdd(assembly.FullName, item => SafeGetTypes(assembly)
                .Where(x => x.IsDefined(typeof(SearchCategoryAttribute), false)).ToList());

            if (assemblyTypes == null)
            {
                return Enumerable.Empty<Type>();
            }

            // CategoryName must equal searchCategory exactly, with case and spaces kept. Only
            // attributes declared on the type itself count.
            return assemblyTypes.Where(typeItem => typeItem.GetCustomAttributes(typeof(SearchCategoryAttribute), false)
                .OfType<SearchCategoryAttribute>()
                .Any(attribute => attribute.CategoryName == searchCategory));
        }

        /// <summary>
        /// Unlike GetLabels, this returns only the type's own converted name and ignores both skip
        /// lists.
        /// </summary>
        public static string GetPrimaryLabel(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (type == typeof(object))
            {
                throw new ArgumentException("The type must not be of type object.");
            }

            return ConvertTypeNameToNeo4jLabel(type);
        }

        /// <summary>
        /// Copies the persistable logical primitive properties of the target type from the source,
        /// matched by name, and skips [Key] properties so the target keeps its identity. The two
        /// types must be related in either direction. Properties the source lacks are skipped, and
        /// collection values are copied by reference.
        /// </summary>
        public static void ShallowCopyExcludingKey(object source, object target)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            var sourceType = source.GetType();
            var targetType = target.GetType();
            if (!sourceType.IsAssignableFrom(targetType) &&
                !targetType.IsAssignableFrom(sourceType))
            {
                throw new ArgumentException("The source and target types are not compatible for a copy operation.");
            }

            foreach (var propertyInfo in GetPersistableLogicalPrimitiveProperties(targetType))
            {
                if (Attribute.IsDefined(propertyInfo, typeof(System.ComponentModel.DataAnnotations.KeyAttribute)))
                {
                    continue;
                }

                var sourcePropertyInfo = sourceType.GetProperty(propertyInfo.Name);
                if (sourcePropertyInfo == null)
                {
                    continue;
                }

                propertyInfo.SetValue(target, sourcePropertyInfo.GetValue(source));
            }
        }

        /// <summary>
        /// Dynamic assemblies are created at run time, for example by Reflection.Emit when it
        /// builds proxy classes.
        /// </summary>
        public static bool IsDynamicType(Type sourceType)
        {
            if(sourceType == null)
            {
                throw new ArgumentNullException(nameof(sourceType));
            }

            return sourceType.Assembly.IsDynamic;
        }

        /// <summary>
        /// Recurses up the base chain to the first type declared in a non-dynamic assembly. For
        /// example, a runtime proxy deriving from Order gives Order.
        /// </summary>
        public static Type GetRealType(Type sourceType)
        {
            if(sourceType == null)
            {
                throw new ArgumentNullException(nameof(sourceType));
            }

            if(!sourceType.Assembly.IsDynamic)
            {
                return sourceType;
            }

            return GetRealType(sourceType.BaseType);
        }

        /// <summary>
        /// The returned map may be empty but is never null. The only entry it can hold is EagerLoad
        /// set to true, added when EagerLoadAttribute is present.
        /// </summary>
        private static IDictionary<string, object> BuildRelationshipProperties(MemberInfo memberInfo)
        {
            IDictionary<string, object> relationshipProperties = new Dictionary<string, object>();
            if (memberInfo.GetMostDerivedCustomAttribute(typeof(EagerLoadAttribute)) is EagerLoadAttribute)
            {
                relationshipProperties.Add("EagerLoad", true);
            }

            return relationshipProperties;
        }

        /// <summary>
        /// Strips the generic arity suffix and a trailing "ViewModel", changes a trailing
        /// "ViewModelBase" to "Base", and then appends the labels of the generic arguments joined
        /// by "__". For example, Dictionary&lt;string, OrderViewModel&gt; becomes
        /// Dictionary__String__Order, and PersonViewModelBase becomes PersonBase.
        /// </summary>
        private static string ConvertTypeNameToNeo4jLabel(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            var typeName = type.Name;

            var nameIndex = typeName.IndexOf('`');
            string convertedTypeName = typeName;
            if (nameIndex != -1)
            {
                convertedTypeName = typeName.Remove(nameIndex);
            }

            // Because EndsWith has matched, LastIndexOf finds the suffix itself, and Remove cuts
            // only that suffix.
            if(convertedTypeName.EndsWith("ViewModel"))
            {
                convertedTypeName = convertedTypeName.Remove(convertedTypeName.LastIndexOf("ViewModel"));
            }

            if (convertedTypeName.EndsWith("ViewModelBase"))
            {
                convertedTypeName = convertedTypeName.Remove(convertedTypeName.LastIndexOf("ViewModelBase")) + "Base";
            }

            if (!type.IsGenericType)
            {
                return convertedTypeName;
            }

            // Arguments are converted recursively, so nested generics produce nested "__"
            // segments. For an open definition they are the parameter names, as in List__T.
            IList<string> genericTypeLabels = new List<string>();
            foreach (var item in type.GetGenericArguments())
            {
                genericTypeLabels.Add(ConvertTypeNameToNeo4jLabel(item));
            }

            return convertedTypeName + "__" + string.Join("__", genericTypeLabels);
        }

        /// <summary>
        /// Returns Cypher literal text. Values in the Char, Double and String branch are wrapped in
        /// single quotes. Booleans are written in lower case, Int32 and the fallback case are
        /// written with plain formatting, and collections become list literals.
        /// </summary>
        private static string ConvertToNeo4jValue(Type type, TypeCode typeCode, object value)
        {
            if (value == null)
            {
                return "NULL";
            }

            switch (typeCode)
            {
                case TypeCode.Int32:
                    // An enum's TypeCode is its underlying type, so an int-based enum arrives in
                    // this branch and is written as its number, not its name.
                    if (type.IsEnum)
                    {
                        // Enums must be converted to numbers for Neo4j
                        return $"{((int)value)}";
                    }
                    return $"{value}";
                case TypeCode.Boolean:
                    return (bool)value == false ? "false" : "true";
                case TypeCode.Char:
                case TypeCode.Double:
                case TypeCode.String:
                    // Backslashes are doubled before quotes are escaped. In the reverse order, the
                    // backslash added before each quote would itself be doubled. For example,
                    // O'Brien becomes 'O\'Brien'.
                    return $"'{value?.ToString().Replace(@"\", @"\\").Replace("'", @"\'")}'";
                case TypeCode.DateTime:
                    if (value is DateTime dateTimeValue)
                    {
                        // The "O" round-trip format keeps fractional seconds and the Kind marker,
                        // which ConvertFromNeo4jValue reads back.
                        return $"'{dateTimeValue.ToString("O")}'";
                    }
                    throw new NotSupportedException($"The date time for '{value}' is not supported.");
                case TypeCode.Object:
                    if (value is Guid guidValue)
                    {
                        // The "B" format wraps the Guid in braces. Guid.Parse accepts that form
                        // when the value is read back.
                        return $"'{guidValue.ToString("B")}'";
                    }
                    else if (value is DateTimeOffset dateTimeOffset)
                    {
                        return $"'{dateTimeOffset.ToString("O")}'";
                    }
                    else if (value is TimeSpan timeSpanValue)
                    {
                        // TimeSpan is written as an unquoted tick count, which matches what
                        // ConvertFromNeo4jValue expects.
                        return $"{timeSpanValue.Ticks}";
                    }
                    else if (IsPersistableEnumerable(type) || value is List<object>)
                    {
                        var items = value as System.Collections.IEnumerable;

                        ICollection<object> convertedValue = new System.Collections.ObjectModel.Collection<object>();
                        foreach (var item in items)
                        {
                            // Each element is converted through the public overload, so nulls
                            // become NULL. For example, a List<int> holding 1 and 2 becomes [1,
                            // 2].
                            convertedValue.Add(ConvertToNeo4jValue(item));
                        }

                        return "[" + string.Join(", ", convertedValue) + "]";
                    }

                    throw new NotSupportedException($"The object for '{value}' is not supported.");
                default:
                    return $"{value}";
            }
        }

        /// <summary>
        /// Returns values ready for the driver rather than Cypher text. Numbers, booleans and
        /// strings are mostly passed through, and the remaining types become strings, ticks or
        /// arrays.
        /// </summary>
        private static object ConvertToNeo4jValue_Raw(Type type, TypeCode typeCode, object value)
        {
            if (value == null)
            {
                return null;
            }

            // Enums are tested before the switch because an enum's TypeCode is that of its
            // underlying integer type.
            if (type.IsEnum)
            {
                return (int)value;
            }

            switch (typeCode)
            {
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    // These integers are widened to Int64. A UInt64 above long.MaxValue makes
                    // Convert.ChangeType throw OverflowException. Int16, Byte and Int64 are not
                    // listed and pass through the default branch unchanged.
                    return Convert.ChangeType(value, TypeCode.Int64);
                case TypeCode.Boolean:
                    return value;
                case TypeCode.Char:
                case TypeCode.Double:
                case TypeCode.String:
                    // Char and Double values are sent as their ToString() text.
                    return value?.ToString();
                case TypeCode.DateTime:
                    if (value is DateTime dateTimeValue)
                    {
                        return dateTimeValue.ToString("O");
                    }
                    throw new NotSupportedException($"The date time for '{value}' is not supported.");
                case TypeCode.Object:
                    if (value is Guid guidValue)
                    {
                        return guidValue.ToString("B");
                    }
                    else if (value is DateTimeOffset dateTimeOffset)
                    {
                        return dateTimeOffset.ToString("O");
                    }
                    else if (value is TimeSpan timeSpanValue)
                    {
                        return timeSpanValue.Ticks;
                    }
                    else if (value is Google.Protobuf.WellKnownTypes.StringValue stringValue)
                    {
                        // A protobuf StringValue wrapper is unwrapped to its plain string.
                        return stringValue.Value;
                    }
                    else if (IsPersistableEnumerable(type) || value is List<object>)
                    {
                        var items = value as System.Collections.IEnumerable;

                        ICollection<object> convertedValue = new System.Collections.ObjectModel.Collection<object>();
                        foreach (var item in items)
                        {
                            convertedValue.Add(ConvertToNeo4jValue_Raw(item));
                        }

                        // Elements are converted recursively, and the collection is returned as an
                        // object[].
                        return convertedValue.ToArray();
                    }

                    throw new NotSupportedException($"The object for '{value}' is not supported.");
                default:
                    return value;
            }
        }

        /// <summary>
        /// Searches in a fixed order: string is rejected, then arrays, then IEnumerable&lt;Arg&gt;
        /// for each generic argument, then each interface recursively, and finally the base type.
        /// Dictionary&lt;string,int&gt; fails the argument step and is found at the interface step
        /// as IEnumerable&lt;KeyValuePair&lt;string,int&gt;&gt;.
        /// </summary>
        private static Type FindIEnumerableType(Type targetType)
        {
            if (targetType == null || targetType == typeof(string))
            {
                return null;
            }

            if (targetType.IsArray)
            {
                return typeof(IEnumerable<>).MakeGenericType(targetType.GetElementType());
            }

            if (targetType.IsGenericType)
            {
                foreach (Type arg in targetType.GetGenericArguments())
                {
                    var enumerableType = typeof(IEnumerable<>).MakeGenericType(arg);
                    if (enumerableType.IsAssignableFrom(targetType))
                    {
                        return enumerableType;
                    }
                }
            }

            Type[] interfaceTypes = targetType.GetInterfaces();
            if (interfaceTypes != null && interfaceTypes.Length > 0)
            {
                // GetInterfaces returns interfaces in no guaranteed order. If a type implements
                // IEnumerable<T> for two different T, either one may be returned.
                foreach (Type interfaceType in interfaceTypes)
                {
                    Type enumType = FindIEnumerableType(interfaceType);
                    if (enumType != null)
                    {
                        return enumType;
                    }
                }
            }

            // GetInterfaces already includes inherited interfaces, so the base type step only
            // matters when no interface matched.
            if (targetType.BaseType != null && targetType.BaseType != typeof(object))
            {
                return FindIEnumerableType(targetType.BaseType);
            }

            return null;
        }
    }
}
