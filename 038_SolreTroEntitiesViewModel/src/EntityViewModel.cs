/*
 * The abstract base of the entity view models, holding the members every entity shares.
 * Description, OnlyOneWayDeconfliction and the four stored relationship collections keep backing
 * fields and set them through the base ChangeProperty. Each per-type property such as Persons or
 * Planes stores nothing of its own. On every read it builds a fresh filtered view over
 * RelatedEntities, keeping the relationships whose Object2 is of that view model type. Reads, adds
 * and removes through such a view therefore land in RelatedEntities.
 */
namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.Collections;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Project;

    /// <summary>
    /// The base of every entity view model (person, business, account, plane, e-mail address and the
    /// other identifiers). It holds what IEntity and IDeconflictionEntity ask of each of them, and one
    /// view per entity type over RelatedEntities. The entity types override the members they carry
    /// with their own labels.
    /// </summary>
    public abstract class EntityViewModel : ViewModelBase, IEntity, IDeconflictionEntity
    {
        /// <summary>
        /// Backing fields for the setters that go through ChangeProperty. The Links properties
        /// below are plain auto-properties, so setting them bypasses ChangeProperty.
        /// </summary>
        private string description;
        private bool onlyOneWayDeconfliction;
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;
        /// <summary>
        /// RelatedEntities is the only collection the per-type views read. Entities has the same
        /// type but feeds none of them.
        /// </summary>
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;
        private ICollection<IActionItem> actionItems;
        private ICollection<IEntityIdentifier> entityIdentifiers;

        public virtual string Description
        {
            get => this.description;
            set => this.ChangeProperty(ref this.description, value);
        }

        /// <summary>The display name of the entity's type, taken from its class description.</summary>
        [In8DoNotPersist]
        [Browsable(false)]
        public virtual string EntityTypeDescription => this.ModelTypeMetadata.DisplayName;

        public virtual bool OnlyOneWayDeconfliction
        {
            get => this.onlyOneWayDeconfliction;
            set => this.ChangeProperty(ref this.onlyOneWayDeconfliction, value);
        }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
        {
            get => this.entities;
            set => this.ChangeProperty(ref this.entities, value);
        }

        /// <summary>
        /// Every collection here has a Links auto-property beside it, but nothing in this class
        /// ties the two, so changing one leaves the other as it was.
        /// </summary>
        public virtual Links EntityLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get => this.relatedEntities;
            set => this.ChangeProperty(ref this.relatedEntities, value);
        }

        public virtual Links RelatedEntityLinks { get; set; }

        public virtual ICollection<IActionItem> ActionItems
        {
            get => this.actionItems;
            set => this.ChangeProperty(ref this.actionItems, value);
        }

        public virtual Links ActionItemLinks { get; set; }

        public virtual ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get => this.entityIdentifiers;
            set => this.ChangeProperty(ref this.entityIdentifiers, value);
        }

        public virtual Links EntityIdentifierLinks { get; set; }

        /// <summary>
        /// For example, if RelatedEntities holds three relationships whose Object2 are two
        /// PersonViewModel and one PlaneViewModel, then Persons.Count is 2, Planes.Count is 1 and
        /// Businesses.Count is 0. Count enumerates RelatedEntities again on each call.
        /// </summary>
        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Persons => this.RelatedEntitiesOf<PersonViewModel>();

        public virtual Links PersonLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Businesses => this.RelatedEntitiesOf<BusinessViewModel>();

        public virtual Links BusinessLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Planes => this.RelatedEntitiesOf<PlaneViewModel>();

        public virtual Links PlaneLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Emails => this.RelatedEntitiesOf<EmailViewModel>();

        public virtual Links EmailLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> PhoneNumbers => this.RelatedEntitiesOf<PhoneNumberViewModel>();

        public virtual Links PhoneNumberLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> IPAddresses => this.RelatedEntitiesOf<IPAddressViewModel>();

        public virtual Links IPAddressLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> IMEIs => this.RelatedEntitiesOf<IMEIViewModel>();

        public virtual Links IMEILinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> DeviceIDs => this.RelatedEntitiesOf<DeviceIDViewModel>();

        public virtual Links DeviceIDLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> PGPKeys => this.RelatedEntitiesOf<PGPKeyViewModel>();

        public virtual Links PGPKeyLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> PGPKeyIDs => this.RelatedEntitiesOf<PGPKeyIDViewModel>();

        public virtual Links PGPKeyIDLinks { get; set; }

        public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> VirtualCurrencyAddresses => this.RelatedEntitiesOf<VirtualCurrencyAddressViewModel>();

        public virtual Links VirtualCurrencyAddressLinks { get; set; }

        /// <summary>
        /// The same view over RelatedEntities that each entity type builds for its own collection.
        /// </summary>
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntitiesOf<TEntity>()
        {
            // The view keeps the RelatedEntities instance current at the time of the read. A view
            // obtained earlier still points at the old collection after RelatedEntities is
            // replaced, so read the property again afterwards. When RelatedEntities is null, the
            // view reads as empty, reports IsReadOnly, and Add throws NotSupportedException. Add
            // does not check the filter: a relationship whose Object2 is of another type still
            // goes into RelatedEntities, but it shows up only in the view for its own type. Remove
            // deletes only items the view currently shows.
            return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(
                this.RelatedEntities,
                item => item.Object2 is TEntity);
        }
    }
}
