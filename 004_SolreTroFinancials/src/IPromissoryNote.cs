namespace SolreTro.Financials
{
    #region SolreTro.Financials

    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::SolreTro.Annotations.Attributes;
    using global::SolreTro.DataTypes;
    using global::SolreTro.Documents;
    using global::SolreTro.Project;

    #endregion

    /// <summary>
    /// A type of document that is  takes the form of a written promise
    ///  to pay that states the recipient has to pay a particular amount of money at a
    ///  particular predefined time or on demand to a predefined person or entity
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IPromissoryNote :
        global::SolreTro.DataTypes.IKeyedObjectBase,
        global::SolreTro.Documents.ICitableItem,
        global::SolreTro.Project.IUserCreatable
    {
        #region PromissoryNote // ReSharper disable MemberCanBePrivate.Global

        /// <summary>A Percentage charged from which interest is calculated</summary>
        public decimal InterestRate
        {
            get;
            set;
        }

        /// <summary>The full amount due (the value shown on the face of the note)</summary>
        public global::SolreTro.DataTypes.IMoney FaceValueAmount
        {
            get;
            set;
        }

        /// <summary>Number of Payments</summary>
        public int NumberOfPayments
        {
            get;
            set;
        }

        /// <summary>Date the instrument is issued</summary>
        public global::SolreTro.DataTypes.IFuzzyDateTimeOffset CiteDate
        {
            get;
            set;
        }

        /// <summary>
        /// End of the period where payments are made (i.e. the end date of the obligation)
        /// </summary>
        public global::SolreTro.DataTypes.IFuzzyDateTimeOffset NoteDateEnd
        {
            get;
            set;
        }

        /// <summary>Monetary value of each payment</summary>
        public global::SolreTro.DataTypes.IMoney PaymentAmount
        {
            get;
            set;
        }
        #endregion
    }
}
