namespace SolreTro.Financials
{
    #region SolreTro.Financials

    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel.DataAnnotations;
    using global::SolreTro.Annotations.Attributes;
    using global::SolreTro.DataTypes;
    using global::SolreTro.Financials.Properties;

    #endregion

    /// <summary>
    /// Monetary transaction that affects this BankAccount. Note:
    ///  different bank accounts may be involved in the same transaction
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ITransactionDetailItem :
        global::SolreTro.DataTypes.IKeyedObjectBase
    {
        #region TransactionDetailItem
        [global::SolreTro.Annotations.Attributes.Association("BankTransaction", null, null)]
        [In8UIPropertyLabel(
             ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             ResourceType = typeof(Strings))]
        [In8UIColumnLabel(
             ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(
             ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(
             ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             ResourceType = typeof(Strings))]
        [Display(
             Name = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             ShortName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             Description = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             Prompt = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186),
             GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
             ResourceType = typeof(Strings))]
        public ICollection<IBankTransaction> BankTransactions
        {
            get;
            set;
        }
        #endregion
    }
}
