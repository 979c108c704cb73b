/*
 * Snapshots an object's persistable property values when tracking starts, then compares the live
 * values with that snapshot to find changed properties and added, removed or updated related
 * objects. The constructor unwraps proxy types, collects the properties and caches the originals.
 * DetectChanges runs the comparison, clearing and refilling most result lists on each call.
 * Compare reuses this by snapshotting one object and pointing Entry at another object of the same
 * real type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Extensions;

namespace SolreTro.Data.Core
{
	public class ObjectStateEntry
	{
		/// <summary>
		/// Suffix for the extra OriginalValues entry that holds a single related object's hash, so
		/// a property Owner also gets Owner_Hash.
		/// </summary>
		private const string HashKeySuffix = "_Hash";

		public ObjectStateEntry(object instance, ObjectState state)
		{
			if (instance is null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			Entry = instance;
			ObjectState = state;
			// Properties come from the real type, so a lazy-load proxy and a plain instance of the
			// same class get the same property list.
			properties = ProxyTypeHelper.GetRealType(instance.GetType())
				.GetPersistableProperties()
				.ToArray();

			// Must run after properties is set, since the snapshot walks that array.
			CacheOriginalValues();
		}
		public object Entry { get; internal set; }

		public ObjectState ObjectState { get; private set; }

		public IList<string> ModifiedProperties { get; } = new List<string>();

		public IDictionary<string, List<object>> AddedRelatedObjects { get; } = new Dictionary<string, List<object>>();

		public IDictionary<string, List<object>> UpdatedRelatedObjects { get; } = new Dictionary<string, List<object>>();

		public IDictionary<string, List<object>> RemovedRelatedObjects { get; } = new Dictionary<string, List<object>>();

		public IDictionary<string, object> OriginalValues { get; } = new Dictionary<string, object>();

		/// <summary>
		/// Takes the originals from source and the live values from target, so the result lists
		/// what differs going from source to target; the entry ends Modified if anything differs,
		/// else Unmodified.
		/// </summary>
		public static ObjectStateEntry Compare(object source, object target)
		{
			if (source is null)
				throw new ArgumentNullException(nameof(source));
			if (target is null)
				throw new ArgumentNullException(nameof(target));

			if (ProxyTypeHelper.GetRealType(source.GetType()) != ProxyTypeHelper.GetRealType(target.GetType()))
				throw new ArgumentException("The source and target's types must be of the same type.");

			var stateEntry = new ObjectStateEntry(source, ObjectState.Unmodified)
			{
				Entry = target
			};
			if (stateEntry.DetectChanges())
				stateEntry.ChangeState(ObjectState.Modified);

			return stateEntry;
		}
		public void ChangeState(ObjectState newState)
		{
			ObjectState = newState;
		}
		/// <summary>
		/// Added, Removed and Modified entries always report true but still refresh the result
		/// lists; only an Unmodified entry reports whether it found a change, and None throws.
		/// </summary>
		public bool DetectChanges()
		{
			switch (ObjectState)
			{
				case ObjectState.Added:
				case ObjectState.Removed:
					DetectPropertyAndRelationshipChanges();
					return true;
				case ObjectState.Modified:
					DetectPropertyAndRelationshipChanges();
					return true;
				case ObjectState.Unmodified:
					return DetectPropertyAndRelationshipChanges();
				default:
					throw new NotSupportedException($"The {ObjectState} is not supported!");
			}
		}
		/// <summary>
		/// Joins the string forms of an object's persistable primitive properties into one text and
		/// hashes it; collection elements are appended in order, a dictionary adds its values, and
		/// a null collection adds nothing. For Name "A" and Tags ["x","y"] the hashed text is
		/// "Axy".
		/// </summary>
		private static int HashLogicalPrimitiveProperties(object instance)
		{
			var values = instance.GetPersistableLogicalPrimitiveProperties()
								.Select(item =>
								{
									if (item.IsPersistableEnumerable())
									{
										if (!(item.GetValue(instance) is IEnumerable collection))
											return null;
										else
										{
											if (item.IsExtendedPropertiesDictionary())
												collection = ((IDictionary)collection).Values;

											var sb = new StringBuilder();
											foreach (var item2 in collection)
											{
												sb.Append(Convert.ToString(item2));
											}
											return sb.ToString();
										}
									}
									else
										return Convert.ToString(item.GetValue(instance));
								});
			return string.Join(string.Empty, values).GetHashCode();
		}
		/// <summary>
		/// Compares each cached original with the current base value according to the property's
		/// kind and records what differs; returns true if any difference was found.
		/// </summary>
		private bool DetectPropertyAndRelationshipChanges()
		{
			bool isModified = false;

			// UpdatedRelatedObjects is not cleared here, so its entries carry over between calls.
			ModifiedProperties.Clear();
			AddedRelatedObjects.Clear();
			RemovedRelatedObjects.Clear();

			foreach (var propertyInfo in properties)
			{
				//the lazy load proxy should not be 'declared as changed' as the real instance was no
				//where changed...
				if (ProxyTypeHelper.IsProxiableProperty(propertyInfo) && (ProxyTypeHelper.IsProxyType(Entry.GetType()) && ProxyTypeHelper.HasProxyPropertyEvaluated(Entry, propertyInfo.Name) == false))
					continue;

				var currentValue = ProxyTypeHelper.GetBaseValue(Entry, propertyInfo.Name);
				// Every property was cached in the constructor, so this lookup finds an entry even
				// when the stored value is null.
				var originalValue = OriginalValues[propertyInfo.Name];

				if (propertyInfo.IsLogicalPrimitive())
				{
					if (propertyInfo.IsPersistableLogicalPrimitive())
					{
						// Strings are enumerable but are compared as whole values in the branch
						// below.
						if (propertyInfo.PropertyType != typeof(string) && propertyInfo.IsPersistableEnumerable())
						{
							if (((IEnumerable)currentValue).IsDifferentFrom((IEnumerable)originalValue))
							{
								isModified = true;
								ModifiedProperties.Add(propertyInfo.Name);
							}
						}
						else if (!Equals(currentValue, originalValue))
						{
							isModified = true;
							ModifiedProperties.Add(propertyInfo.Name);
						}
					}
				}
				else if (propertyInfo.IsPersistableEnumerable())
				{
					// Persistable collections of non-primitive items are compared by object key,
					// and only the property name is recorded.
					if (((IEnumerable)originalValue).IsDifferentFromWithObjectKey(((IEnumerable)currentValue)))
					{
						isModified = true;
						ModifiedProperties.Add(propertyInfo.Name);
					}
				}
				else if (typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType))
				{
					((IEnumerable)originalValue).CompareToWithObjectKey(((IEnumerable)currentValue),
						out object[] added, out object[] removed, out _);

					// Items in the current collection but not in the snapshot count as added, and
					// the reverse as removed; each list is stored under the property name.
					if (added.Length > 0)
					{
						isModified = true;
						AddedRelatedObjects.Add(propertyInfo.Name, new List<object>(added));
					}

					if (removed.Length > 0)
					{
						isModified = true;
						RemovedRelatedObjects.Add(propertyInfo.Name, new List<object>(removed));
					}
				}
				else if (propertyInfo.PropertyType.IsClass || propertyInfo.PropertyType.IsInterface)
				{
					// Single references are matched by object key; the branches below handle a
					// change of identity, and a same-key object whose own fields changed.
					bool hasKeyInstance = currentValue.TryGetObjectKey(out Guid keyInstance);
					bool hasKeyOriginalValue = originalValue.TryGetObjectKey(out Guid keyOriginalValue);

					bool hasKey = hasKeyInstance && hasKeyOriginalValue;
					bool hasEqualKeys = keyInstance == keyOriginalValue;

					//Added Related Object
					if (hasKey == false || (hasKey && !hasEqualKeys))
					{
						// Within this branch, original null and current X gives only hasAdded;
						// swapping X for Y gives both, so Y is listed as added and X as removed.
						var hasAdded = currentValue != null && !Equals(currentValue, originalValue);
						var hasRemoved = originalValue != null && !Equals(currentValue, originalValue);

						isModified |= hasAdded || hasRemoved;

						var isNewRelationshipObject = hasAdded && AddedRelatedObjects.Where(item => item.Key == propertyInfo.Name && item.Value.Any(item2 => item2 == currentValue)).Count() == 0;
						if (isNewRelationshipObject)
						{
							AddedRelatedObjects.Add(propertyInfo.Name, new List<object> { currentValue });
						}
						//removed
						if (hasRemoved && RemovedRelatedObjects.Where(item => item.Key == propertyInfo.Name && item.Value.Any(item2 => item2 == currentValue)).Count() == 0)
						{
							RemovedRelatedObjects.Add(propertyInfo.Name, new List<object> { originalValue });
						}
					}
					// Changed Related Object found by checking if the properties of the related object are different to what they were previously. Can only be done on a single relationship
					// note: null values not allowed at this point
					else if (hasKey && hasEqualKeys && propertyInfo.PropertyType.IsSingleRelationshipEnd() && OriginalValues.ContainsKey(propertyInfo.Name + HashKeySuffix))
					{
						// The hash was taken at snapshot time, so this compares against the
						// related object's fields as they were when tracking began, not at the
						// last check.
						var originalHashCode = (int)OriginalValues[propertyInfo.Name + HashKeySuffix];
						var currentHashCode = HashLogicalPrimitiveProperties(currentValue);

						var isModifiedRelatedObject = originalHashCode != currentHashCode;
						isModified |= isModifiedRelatedObject;

						// Since UpdatedRelatedObjects keeps entries from earlier calls, this skips
						// an instance already listed for the property.
						var isNewRelationshipObject = isModifiedRelatedObject && UpdatedRelatedObjects.Where(item => item.Key == propertyInfo.Name && item.Value.Any(item2 => item2 == currentValue)).Count() == 0;
						if (isNewRelationshipObject)
						{
							// remember the instance not the original value, as the state that we have to save is the 'change state' instance
							// just like any other entities to update
							UpdatedRelatedObjects.Add(propertyInfo.Name, new List<object> { currentValue });
						}
					}
				}
			}// for all properties of instance...

			return isModified;
		}
		private void CacheOriginalValues()
		{
			//cache the original values for faster access if we need to detect changes
			foreach (var property in properties)
			{
				var value = ProxyTypeHelper.GetBaseValue(Entry, property.Name);

				// Null is stored as is whatever the property type, so later comparisons see null
				// rather than an empty array.
				if (value is null || property.IsLogicalPrimitive())
				{
					OriginalValues[property.Name] = value;
				}
				else if (property.PropertyType.IsSingleRelationshipEnd())
				{
					OriginalValues[property.Name] = value;
					// A single related object also gets a hash of its primitive fields, used later
					// to spot changes inside it while its key stays the same.
					OriginalValues[property.Name + HashKeySuffix] = HashLogicalPrimitiveProperties(value);
				}
				else
				{
					// Collections are copied into an array so adds and removes on the live
					// collection show up against this snapshot.
					IList<object> items = new List<object>();
					IEnumerable enumerable = (IEnumerable)value;
					if (enumerable != null)
					{
						foreach (var item in enumerable)
						{
							items.Add(item);
						}
					}

					OriginalValues[property.Name] = items.ToArray();
				}
			}
		}

		/// <summary>
		/// Persistable properties of the real type, fixed at construction and used by both the
		/// snapshot and the comparison.
		/// </summary>
		private readonly PropertyInfo[] properties;
	}
}
