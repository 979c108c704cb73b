using SolreTro.Annotations.Attributes;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents a view model that inherits from <see cref="RelationshipViewModel{T1, T2}"/>.
    /// </summary>
    public class QualifiedRelationshipViewModel<T1, T2, T3>: RelationshipViewModel<T1, T2>, IQualifiedRelationship<T1, T2, T3>, IReadonlyQualifiedRelationship<T1, T2, T3>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        private T3 object3;

        #region Implementation of IRelationship
        /// <summary>
        /// Both interface views share the single backing field with the public Object3 property.
        /// </summary>
        object IReadonlyQualifiedRelationship.Object3 { get { return object3; } }
        /// <summary>
        /// The cast throws InvalidCastException when a value of another type is assigned through
        /// the untyped interface.
        /// </summary>
        object IQualifiedRelationship.Object3 { get { return object3; } set { ChangeProperty<T3>(ref object3, (T3)value, nameof(Object3)); } }

        /// <summary>
        /// Gets and sets the Object3 linked object view model.
        /// </summary>
        [LinkProperty(nameof(Object3Link))]
        public virtual T3 Object3
        {
            get { return object3; }
            set { ChangeProperty(ref object3, value, nameof(Object3)); }
        }

        /// <summary>
        /// Gets and sets the link for the Object3 object.
        /// </summary>
        [SourceProperty(nameof(Object3))]
        public virtual Link Object3Link { get; set; }
        #endregion
        #region Static Factory Methods
        /// <summary>
        /// Creates a new <see cref="QualifiedRelationshipViewModel{T1, T2, T3}"/> and uses reflection (on the type that implements the abstract Instance) to set the properties and fields of the new instance.
        /// </summary>
        public static QualifiedRelationshipViewModel<T1, T2, T3> CreateWithDefaults()
        {
            var instance = new QualifiedRelationshipViewModel<T1, T2, T3>();
            try
            {
                // IsLoading is raised while defaults are applied and cleared in finally, so it is
                // reset even when SetDefaults throws.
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
