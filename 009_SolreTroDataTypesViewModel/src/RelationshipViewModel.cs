using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents a view model that relates two keyed objects.
    /// </summary>
    public class RelationshipViewModel<T1, T2>: ViewModelBase, IRelationship<T1, T2>, IReadonlyRelationship<T1, T2>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        private T1 object1;
        private T2 object2;

        #region Implementation of IRelationship
        /// <summary>
        /// The read-only and writable interface views share the backing fields with the typed
        /// properties, so all three stay in step.
        /// </summary>
        IKeyedObjectBase IReadonlyRelationship.Object1 { get { return object1; } }
        IKeyedObjectBase IReadonlyRelationship.Object2 { get { return object2; } }
        /// <summary>
        /// The cast throws InvalidCastException when the value is not a T1; Object2 follows the
        /// same rule with T2.
        /// </summary>
        IKeyedObjectBase IRelationship.Object1 { get { return object1; } set { ChangeProperty<T1>(ref object1, (T1)value, nameof(Object1)); } }
        IKeyedObjectBase IRelationship.Object2 { get { return object2; } set { ChangeProperty<T2>(ref object2, (T2)value, nameof(Object2)); } }

        /// <summary>
        /// Gets and sets the Object1 linked object view model.
        /// </summary>
        [LinkProperty(nameof(Object1Link))]
        public virtual T1 Object1
        {
            // The link attributes pair each object with its Link property, and each Link points
            // back to its object.
            get { return object1; }
            set { ChangeProperty(ref object1, value, nameof(Object1)); }
        }

        /// <summary>
        /// Gets and sets the Object2 linked object view model.
        /// </summary>
        [LinkProperty(nameof(Object2Link))]
        public virtual T2 Object2
        {
            get { return object2; }
            set { ChangeProperty(ref object2, value, nameof(Object2)); }
        }

        /// <summary>
        /// Gets and sets the link for the Object1 object.
        /// </summary>
        [SourceProperty(nameof(Object1))]
        public virtual Link Object1Link { get; set; }

        /// <summary>
        /// Gets and sets the link for the Object2 object.
        /// </summary>
        [SourceProperty(nameof(Object2))]
        public virtual Link Object2Link { get; set; }
        #endregion
        #region Static Factory Methods
        /// <summary>
        /// Creates a new <see cref="RelationshipViewModel{T1, T2}"/> and uses reflection (on the type that implements the abstract Instance) to set the properties and fields of the new instance.
        /// </summary>
        public static RelationshipViewModel<T1, T2> CreateWithDefaults()
        {
            var instance = new RelationshipViewModel<T1, T2>();
            try
            {
                // IsLoading is held during SetDefaults and cleared in finally even if it throws.
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }
        #endregion
    }
}
