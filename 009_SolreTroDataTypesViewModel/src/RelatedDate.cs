using SolreTro.Annotations.Attributes;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Date relation record: the relationship and message attached to the named RelatedTo.
    /// </summary>
    public class RelatedDate : ViewModelBase, IRelatedDate
    {
        /// <summary>
        /// storage for the related to property.
        /// </summary>
        private string relatedTo;

        /// <summary>
        /// storage for the relationship propery.
        /// </summary>
        private FuzzyDateTimeOffsetRelationship relationship;

        /// <summary>
        /// storage for the message property.
        /// </summary>
        private string message;

        /// <summary>
        /// Gets and sets the value of the RelatedTo property.
        /// </summary>    
        public string RelatedTo
        {
            get { return relatedTo; }
            set
            {
                ChangeProperty(ref relatedTo, value, nameof(RelatedTo));
                
            }
        }
        /// <summary>
        /// Gets and sets the value of the Relationship property.
        /// </summary>    
        public FuzzyDateTimeOffsetRelationship Relationship
        {
            get { return relationship; }
            set
            {
                // Relationship changes go through ChangeProperty, so listeners hear about them
                // like the other fields.
                ChangeProperty(ref relationship, value, nameof(Relationship));
                
            }
        }
        /// <summary>
        /// Gets and sets the value of the Message property.
        /// </summary>    
        public string Message
        {
            get { return message; }
            set
            {
                ChangeProperty(ref message, value, nameof(Message));
                
            }
        }
        
        #region Static Factory Methods
        /// <summary>
        /// Creates a new <see cref="RelatedDate"/> and uses reflection (on the type that implements the abstract Instance) to set the properties and fields of the new instance.
        /// </summary>
        public static RelatedDate CreateWithDefaults()
        {
            var instance = new RelatedDate();
            try
            {
                // IsLoading brackets SetDefaults and is cleared in finally whether or not it
                // throws.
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
        #region Implementation of ViewModelBase
        /// <summary>
        /// Sets default values.
        /// </summary>
        public override void SetDefaults()
        {
            // Only the base defaults apply here.
            base.SetDefaults();
        }
        #endregion
    }
}
