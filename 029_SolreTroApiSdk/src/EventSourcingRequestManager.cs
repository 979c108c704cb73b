using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Dto.EventSourcing;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Api.Sdk;

/// <summary>
/// Provides services for managing event-sourcing server requests.
/// </summary>
public class EventSourcingRequestManager {

    /// <summary>
    /// Gets or sets the threadlock which to provide atomic operations.
    /// </summary>
    private readonly object requestLock = new();

    /// <summary>
    /// Gets or sets the generic mapper provider.
    /// </summary>
    private readonly IGenericProvider<IMapper> mapperGenericProvider;

    /// <summary>
    /// Gets or sets the collection of items to create on the server.
    /// </summary>
    private readonly IDictionary<Guid, IKeyedObjectBase> itemsToCreate = new Dictionary<Guid, IKeyedObjectBase>();

    /// <summary>
    /// Gets or sets the collection of items to update on the server.
    /// </summary>
    private readonly IDictionary<Guid, IKeyedObjectBase> itemsToUpdate = new Dictionary<Guid, IKeyedObjectBase>();

    /// <summary>
    /// Gets or sets the collection of items to soft delete on the server.
    /// </summary>
    private readonly IDictionary<Guid, IKeyedObjectBase> itemsToSoftDelete = new Dictionary<Guid, IKeyedObjectBase>();

    /// <summary>
    /// Gets or sets the collection of items to permanently delete on the server.
    /// </summary>
    private readonly IDictionary<Guid, IKeyedObjectBase> itemsToDelete = new Dictionary<Guid, IKeyedObjectBase>();

    /// <summary>
    /// Gets or sets the collection of relationships to create on the server.
    /// </summary>
    private readonly IList<ObjectRelationship> relationshipsToCreate = new List<ObjectRelationship>();

    /// <summary>
    /// Gets or sets the collection of relationships to soft delete on the server.
    /// </summary>
    private readonly IList<ObjectRelationship> relationshipsToSoftDelete = new List<ObjectRelationship>();

    /// <summary>
    /// Gets or sets the collection of relationships to permanently delete on the server.
    /// </summary>
    private readonly IList<ObjectRelationship> relationshipsToDelete = new List<ObjectRelationship>();

    /// <summary>
    /// Initializes a new instance of the <see cref="EventSourcingRequestManager"/>.
    /// </summary>
    /// <param name="mapperGenericProvider">The <see cref="IGenericProvider{IMapper}"/> instance used to provide <see cref="IMapper"/> instances.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the supplied <see cref="IGenericProvider{IMapper}"/> instance is <see langword="null"/>.
    /// </exception>
    public EventSourcingRequestManager(IGenericProvider<IMapper> mapperGenericProvider) {
        // Every pending collection below is read and written only under requestLock; the public
        // read-only views wrap the live collections and are not locked.
        this.mapperGenericProvider = mapperGenericProvider ??
            throw new ArgumentNullException(nameof(mapperGenericProvider));
    }

    /// <summary>
    /// Gets the collection of items to be created.
    /// </summary>
    public IReadOnlyCollection<IKeyedObjectBase> ItemsToCreate =>
        itemsToCreate.AsReadOnly().Values;

    /// <summary>
    /// Gets the collection of items to be updated.
    /// </summary>
    public IReadOnlyCollection<IKeyedObjectBase> ItemsToUpdate =>
        itemsToUpdate.AsReadOnly().Values;

    /// <summary>
    /// Gets the collection of items to be soft deleted.
    /// </summary>
    public IReadOnlyCollection<IKeyedObjectBase> ItemsToSoftDelete =>
        itemsToSoftDelete.AsReadOnly().Values;

    /// <summary>
    /// Gets a collection of items to delete permanently.
    /// </summary>
    public IReadOnlyCollection<IKeyedObjectBase> ItemsToDelete =>
        itemsToDelete.AsReadOnly().Values;

    /// <summary>
    /// Gets the collection of relationships to be created.
    /// </summary>
    public IReadOnlyCollection<ObjectRelationship> RelationshipsToCreate =>
        relationshipsToCreate.AsReadOnly();

    /// <summary>
    /// Gets the collection of relationships to be soft deleted.
    /// </summary>
    public IReadOnlyCollection<ObjectRelationship> RelationshipsToSoftDelete =>
        relationshipsToSoftDelete.AsReadOnly();

    /// <summary>
    /// Gets the collection of relationships to be deleted permanently.
    /// </summary>
    public IReadOnlyCollection<ObjectRelationship> RelationshipsToDelete =>
        relationshipsToDelete.AsReadOnly();

    /// <summary>
    /// Gets whether the request contains changes.
    /// </summary>
    public bool HasChanges {
        get {
            lock (requestLock) {
                // True once any of the seven collections holds an entry, including relationships
                // added without objects.
                return itemsToCreate.Count != 0 || itemsToUpdate.Count != 0 || itemsToSoftDelete.Count != 0 || itemsToDelete.Count != 0 ||
                       relationshipsToCreate.Count != 0 || relationshipsToSoftDelete.Count != 0 || relationshipsToDelete.Count != 0;
            }
        }
    }

    /// <summary>
    /// Clears the current request.
    /// </summary>
    public void Clear() {
        // Drops every pending change without sending anything.
        lock (requestLock) {
            itemsToCreate.Clear();
            itemsToUpdate.Clear();
            itemsToSoftDelete.Clear();
            itemsToDelete.Clear();
            relationshipsToCreate.Clear();
            relationshipsToSoftDelete.Clear();
            relationshipsToDelete.Clear();
        }
    }

    /// <summary>
    /// Builds an <see cref="EventSourcingRequest"/> instance from the collected data.
    /// </summary>
    /// <returns>
    /// An <see cref="EventSourcingRequest"/> instance.
    /// </returns>
    public EventSourcingRequest CreateRequestAndClear() {
        // Building and clearing under one lock means a change added by another thread lands either
        // in this request or the next one, never lost between them.
        lock (requestLock) {
            // ConvertToAny materialises each list before the clears below, so the request holds
            // its own copies.
            EventSourcingRequest request = new() {
                ItemsToCreate = { ConvertToAny(itemsToCreate.Values) },
                ItemsToUpdate = { ConvertToAny(itemsToUpdate.Values) },
                ItemsToSoftDelete = { ConvertToAny(itemsToSoftDelete.Values) },
                ItemsToDelete = { ConvertToAny(itemsToDelete.Values) },
                RelationshipsToCreate = { ConvertToAny(relationshipsToCreate) },
                RelationshipsToSoftDelete = { ConvertToAny(relationshipsToSoftDelete) },
                RelationshipsToDelete = { ConvertToAny(relationshipsToDelete) },
            };

            // Not reached when mapping throws, so a failed build leaves all pending changes in
            // place for another attempt.
            itemsToCreate.Clear();
            itemsToUpdate.Clear();
            itemsToSoftDelete.Clear();
            itemsToDelete.Clear();
            relationshipsToCreate.Clear();
            relationshipsToSoftDelete.Clear();
            relationshipsToDelete.Clear();
            return request;
        }
    }

    #region Item methods
    /// <summary>
    /// Adds the specified instance as an item to create.
    /// </summary>
    /// <param name="keyedObject">The item data model to add.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the supplied item is <see langword="null"/>.
    /// </exception>
    public void AddCreateModel(IKeyedObjectBase keyedObject) {
        // Checked before locking so a null never reaches the dictionary.
        if (keyedObject == null) {
            throw new ArgumentNullException(nameof(keyedObject));
        }

        lock (requestLock) {
            // Keyed by Id; adding the same Id twice throws ArgumentException, so each object may
            // be queued for create once per request.
            itemsToCreate.Add(keyedObject.Id, keyedObject);
        }
    }

    /// <summary>
    /// Adds the specified instance as an item to update.
    /// </summary>
    /// <param name="keyedObject">The item data model to add.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the supplied item is <see langword="null"/>.
    /// </exception>
    public void AddUpdateModel(IKeyedObjectBase keyedObject) {
        if (keyedObject == null) {
            throw new ArgumentNullException(nameof(keyedObject));
        }

        lock (requestLock) {
            // Duplicate Ids throw; use ContainsUpdateModel first when an object may already be
            // queued for update.
            itemsToUpdate.Add(keyedObject.Id, keyedObject);
        }
    }

    /// <summary>
    /// Adds the specified instance as an item to soft delete.
    /// </summary>
    /// <param name="keyedObject">The item data model to add.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the supplied item is <see langword="null"/>.
    /// </exception>
    public void AddSoftDeleteModel(IKeyedObjectBase keyedObject) {
        if (keyedObject == null) {
            throw new ArgumentNullException(nameof(keyedObject));
        }

        lock (requestLock) {
            // Duplicate Ids throw ArgumentException; the same Id may still sit in other
            // collections at the same time.
            itemsToSoftDelete.Add(keyedObject.Id, keyedObject);
        }
    }

    /// <summary>
    /// Adds the specified instance as an item to delete permanently.
    /// </summary>
    /// <param name="keyedObject">The item data model to add.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the supplied item is <see langword="null"/>.
    /// </exception>
    public void AddDeleteModel(IKeyedObjectBase keyedObject) {
        if (keyedObject == null) {
            throw new ArgumentNullException(nameof(keyedObject));
        }

        lock (requestLock) {
            // Duplicate Ids throw ArgumentException.
            itemsToDelete.Add(keyedObject.Id, keyedObject);
        }
    }
    #endregion

    #region Relationship methods
    /// <summary>
    /// Adds the specified relationship to the collection of relationships to create.
    /// </summary>
    /// <param name="objectRelationship">The <see cref="ObjectRelationship"/> instance to add.</param>
    public void AddCreateRelationship(ObjectRelationship objectRelationship) {
        lock (requestLock) {
            // Lists allow duplicates and nulls; no check is made here.
            relationshipsToCreate.Add(objectRelationship);
        }
    }

    /// <summary>
    /// Adds the specified relationship to the collection of relationships to soft delete.
    /// </summary>
    /// <param name="objectRelationship">The <see cref="ObjectRelationship"/> instance to add.</param>
    public void AddSoftDeleteRelationship(ObjectRelationship objectRelationship) {
        lock (requestLock) {
            // Duplicates and nulls are kept as given.
            relationshipsToSoftDelete.Add(objectRelationship);
        }
    }

    /// <summary>
    /// Adds the specified relationship to the collection of relationships to delete permanently.
    /// </summary>
    /// <param name="objectRelationship">The <see cref="ObjectRelationship"/> instance to add.</param>
    public void AddDeleteRelationship(ObjectRelationship objectRelationship) {
        lock (requestLock) {
            // Duplicates and nulls are kept as given.
            relationshipsToDelete.Add(objectRelationship);
        }
    }

    /// <summary>
    /// Adds a create relationship.
    /// </summary>
    /// <param name="parentInstance">The parent instance.</param>
    /// <param name="childInstance">The child instance.</param>
    /// <param name="parentPropertyName">The name of the parent property which refers to the child.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the specified parent or child instance is <see langword="null"/> or the specified property name is <see langword="null"/> or whitespace.
    /// </exception>
    public void AddRelationship(IKeyedObjectBase parentInstance, IKeyedObjectBase childInstance, string parentPropertyName) {
        if (parentInstance == null) {
            throw new ArgumentNullException(nameof(parentInstance));
        }
        if (childInstance == null) {
            throw new ArgumentNullException(nameof(childInstance));
        }
        if (string.IsNullOrWhiteSpace(parentPropertyName)) {
            // Blank names throw ArgumentNullException even when the string is not null.
            throw new ArgumentNullException(nameof(parentPropertyName));
        }

        var objectRelationship = ObjectRelationship.FromProperty(parentInstance, childInstance, parentPropertyName);
        AddCreateRelationship(objectRelationship);
    }

    /// <summary>
    /// Adds a create qualified relationship.
    /// </summary>
    /// <param name="parentInstance">The parent instance.</param>
    /// <param name="qualifiedRelationship">The qualified relationship to create.</param>
    /// <param name="parentPropertyName">The name of the parent property which refers to the qualified relationship.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the specified parent instance is <see langword="null"/>.
    /// </exception>
    /// <exception cref="ArgumentException">
    /// Thrown when the specified <paramref name="qualifiedRelationship"/> does not represent a keyed object type or the specified property name is <see langword="null"/> or whitespace.
    /// </exception>
    public void AddQualifiedRelationship(IKeyedObjectBase parentInstance, IQualifiedRelationship qualifiedRelationship, string parentPropertyName) {
        if (parentInstance is null) {
            throw new ArgumentNullException(nameof(parentInstance));
        }

        // Also throws when qualifiedRelationship is null, since null fails the type pattern.
        if (qualifiedRelationship is not IKeyedObjectBase qualifiedRelationshipKeyedObject) {
            throw new ArgumentException("The qualified relationship is not a keyed object type.");
        }
        if (string.IsNullOrWhiteSpace(parentPropertyName)) {
            throw new ArgumentException("message", nameof(parentPropertyName));
        }

        // The nested Add calls re-enter this lock, which Monitor allows on the same thread, so the
        // object and its relationships are queued together.
        lock (requestLock) {
            // create the qualified relationship
            AddCreateModel(qualifiedRelationshipKeyedObject);

            // create relationships from qualified relationship to both sides
            AddCreateRelationship(ObjectRelationship.FromProperty(qualifiedRelationshipKeyedObject, qualifiedRelationship.Object1, nameof(IRelationship.Object1)));
            // The relationship object is the parent of both sides, under the property names
            // Object1 and Object2.
            AddCreateRelationship(ObjectRelationship.FromProperty(qualifiedRelationshipKeyedObject, qualifiedRelationship.Object2, nameof(IRelationship.Object2)));

            // create relationship from parent object to the qualified relationship
            AddCreateRelationship(ObjectRelationship.FromProperty(parentInstance, qualifiedRelationshipKeyedObject, parentPropertyName));

            // create relationships from qualified relationship to additional objects (i.e. Object3)
            if (qualifiedRelationship.Object3 is System.Collections.IEnumerable enumerable) {
                foreach (var item in enumerable) {
                    // Entries that are not keyed objects are ignored.
                    if (item is IKeyedObjectBase item3) {
                        AddCreateRelationship(ObjectRelationship.FromProperty(qualifiedRelationshipKeyedObject, item3, nameof(IQualifiedRelationship.Object3)));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a soft delete relationship.
    /// </summary>
    /// <param name="parentInstance">The parent instance.</param>
    /// <param name="childInstance">The child instance.</param>
    /// <param name="parentPropertyName">The name of the parent property which refers to the child.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the specified parent or child instance is <see langword="null"/> or the specified property name is <see langword="null"/> or whitespace.
    /// </exception>
    public void SoftDeleteRelationship(IKeyedObjectBase parentInstance, IKeyedObjectBase childInstance, string parentPropertyName) {
        if (parentInstance == null) {
            throw new ArgumentNullException(nameof(parentInstance));
        }
        if (childInstance == null) {
            throw new ArgumentNullException(nameof(childInstance));
        }
        if (string.IsNullOrWhiteSpace(parentPropertyName)) {
            throw new ArgumentNullException(nameof(parentPropertyName));
        }

        var objectRelationship = ObjectRelationship.FromProperty(parentInstance, childInstance, parentPropertyName);
        AddSoftDeleteRelationship(objectRelationship);
    }

    /// <summary>
    /// Adds a permanent delete relationship operation.
    /// </summary>
    /// <param name="parentInstance">The parent instance.</param>
    /// <param name="childInstance">The child instance.</param>
    /// <param name="parentPropertyName">The name of the parent property which refers to the child.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when the specified parent or child instance is <see langword="null"/> or the specified property name is <see langword="null"/> or whitespace.
    /// </exception>
    public void DeleteRelationship(IKeyedObjectBase parentInstance, IKeyedObjectBase childInstance, string parentPropertyName) {
        if (parentInstance == null) {
            throw new ArgumentNullException(nameof(parentInstance));
        }
        if (childInstance == null) {
            throw new ArgumentNullException(nameof(childInstance));
        }
        if (string.IsNullOrWhiteSpace(parentPropertyName)) {
            throw new ArgumentNullException(nameof(parentPropertyName));
        }

        var objectRelationship = ObjectRelationship.FromProperty(parentInstance, childInstance, parentPropertyName);
        AddDeleteRelationship(objectRelationship);
    }

    #endregion

    /// <summary>
    /// Gets whether the request contains an update instance of the specified type.
    /// </summary>
    /// <param name="objectId">The object ID to lookup.</param>
    /// <returns>
    /// True when there is an update instance of the specified object ID, otherwise false.
    /// </returns>
    public bool ContainsUpdateModel(Guid objectId) {
        // Only the update set is checked; an Id queued for create or delete returns false.
        lock (requestLock) {
            return itemsToUpdate.ContainsKey(objectId);
        }
    }

    /// <summary>
    /// Converts the specified values to a collection of <see cref="Any"/> instances.
    /// </summary>
    /// <param name="values">The values to convert.</param>
    /// <returns>
    /// A collection of converted <see cref="Any"/> instances.
    /// </returns>
    private IEnumerable<Any> ConvertToAny<T>(IEnumerable<T> values) {
        // One mapper per batch, taken from the provider each time.
        var mapper = mapperGenericProvider.Create();
        return values.Select(item => {
            // Maps by runtime type, so a subclass uses its own DTO mapping rather than that of T.
            var itemType = item!.GetType();
            var dtoType = itemType.GetDtoType();
            try {
                var dto = mapper.Map(item, itemType, dtoType);
                // Two steps: domain object to DTO, then DTO to protobuf Any.
                return mapper.Map<Any>(dto);
            } catch (Exception ex) {
                // Adds the inner exception to the message, since a mapping failure's cause is
                // often only in the inner exception.
                var detail = ex.InnerException is { } inner
                    ? $"{ex.Message} Inner: {inner.GetType().Name}: {inner.Message}"
                    : ex.Message;
                throw new InvalidOperationException(
                    $"Failed to map {itemType.FullName} to {dtoType.FullName} for event sourcing. {detail} " +
                    "Ensure configuration package mapping profiles are registered.",
                    ex);
            }
        }).ToList();
    }
}
