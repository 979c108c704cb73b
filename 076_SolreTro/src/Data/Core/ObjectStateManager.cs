/*
 * Keeps each tracked object's state entry in one of four dictionaries, one per state, keyed so
 * that two objects with the same object key count as the same entity. DetectChanges moves
 * unmodified entries that changed into the modified set, and Commit turns added and modified
 * entries into fresh unmodified snapshots and drops removed ones. Node sets fill these
 * dictionaries through Find and direct access, and Contains and Find look across all four.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Data.Core
{
    public class ObjectStateManager
    {
		/// <summary>
		/// The keyed comparer makes an object with a key collide with any other instance sharing
		/// that key; objects without a key fall back to ordinary equality.
		/// </summary>
		private readonly Dictionary<object, ObjectStateEntry> addedObjects = new Dictionary<object, ObjectStateEntry>(KeyedObjectWithFallbackComparer<object>.Default);
		private readonly Dictionary<object, ObjectStateEntry> removedObjects = new Dictionary<object, ObjectStateEntry>(KeyedObjectWithFallbackComparer<object>.Default);
		private readonly Dictionary<object, ObjectStateEntry> unmodifiedObjects = new Dictionary<object, ObjectStateEntry>(KeyedObjectWithFallbackComparer<object>.Default);
		private readonly Dictionary<object, ObjectStateEntry> modifiedObjects = new Dictionary<object, ObjectStateEntry>(KeyedObjectWithFallbackComparer<object>.Default);

		public IDictionary<object, ObjectStateEntry> AddedObjects => addedObjects;

		public IDictionary<object, ObjectStateEntry> RemovedObjects => removedObjects;

		public IDictionary<object, ObjectStateEntry> UnmodifiedObjects => unmodifiedObjects;

		public IDictionary<object, ObjectStateEntry> ModifiedObjects => modifiedObjects;

		public void Commit()
        {
            foreach (var item in AddedObjects.Values)
            {
                // A new entry is built rather than reused so the current values become the new
                // baseline; Add throws if the object is already in the unmodified set.
                UnmodifiedObjects.Add(item.Entry, new ObjectStateEntry(item.Entry, ObjectState.Unmodified));
            }

            foreach (var item in ModifiedObjects.Values)
            {
                UnmodifiedObjects.Add(item.Entry, new ObjectStateEntry(item.Entry, ObjectState.Unmodified));
            }

            RemovedObjects.Clear();
            AddedObjects.Clear();
            ModifiedObjects.Clear();
        }

        public bool Contains(object entity)
        {
            return (AddedObjects.ContainsKey(entity) ||
                RemovedObjects.ContainsKey(entity) ||
                UnmodifiedObjects.ContainsKey(entity) ||
                ModifiedObjects.ContainsKey(entity));
        }

		public ObjectStateEntry Find(object entity)
		{
			return Find(entity, ObjectState.Modified | ObjectState.Added | ObjectState.Unmodified);
		}

        /// <summary>
        /// Searches unmodified, modified, added, then removed, and returns the first entry found in
        /// any of them, or null; an object in two sets resolves to the earlier one.
        /// </summary>
        public ObjectStateEntry Find(object entity, ObjectState objectState)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            if (UnmodifiedObjects.ContainsKey(entity))
                return UnmodifiedObjects[entity];

            if (ModifiedObjects.ContainsKey(entity))
                return ModifiedObjects[entity];

            if (AddedObjects.ContainsKey(entity))
                return AddedObjects[entity];

            if (RemovedObjects.ContainsKey(entity))
                return RemovedObjects[entity];

            return null;
        }

        /// <summary>
        /// Removed entries are not examined. Added and modified entries only refresh their result
        /// lists; the return value is true only when an unmodified entry changed.
        /// </summary>
        public bool DetectChanges()
        {
            //Ignore removed
            foreach (var item in AddedObjects.Values)
            {
                item.DetectChanges();
            }

            foreach (var item in ModifiedObjects.Values)
            {
                item.DetectChanges();
            }

            // Moves happen after the loop because removing from a dictionary while enumerating its
            // values throws.
            List<object> itemsToMove = new List<object>();
            foreach (var item in UnmodifiedObjects.Values)
            {
                if (item.DetectChanges())
                    itemsToMove.Add(item);
            }

            foreach (ObjectStateEntry item in itemsToMove)
            {
                UnmodifiedObjects.Remove(item.Entry);
                ModifiedObjects.Add(item.Entry, item);
                item.ChangeState(ObjectState.Modified);
            }

            return itemsToMove.Count != 0;
        }

        /// <summary>
        /// Replaces the cached original of a just-loaded lazy property with the loaded value, so
        /// loading alone does not look like a change; untracked objects and uncached property names
        /// are ignored.
        /// </summary>
        public void StashLazyLoadedProperty(object instance, string propertyName, object lazyInstance)
        {
            var instanceState = Find(instance);

            if (instanceState != null)
            {
                if (instanceState.OriginalValues.ContainsKey(propertyName))
                {
                    // A loaded collection is stored as a copy, as the cached originals are, so later
                    // adds and removes on the live collection still count as changes.
                    instanceState.OriginalValues[propertyName] = lazyInstance is IEnumerable items ? items.Cast<object>().ToArray() : lazyInstance;
                }
            }
        }
    }
}
