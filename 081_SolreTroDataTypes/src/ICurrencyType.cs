namespace SolreTro.DataTypes
{
    /// <summary>
    /// A currency type that includes the numeric currency code.
    /// </summary>
    public interface ICurrencyType : IKeyedObjectBase
    {
        /// <summary>
        /// Valuta description. 
        /// </summary>
        string Description { get; set; }
        /// <summary>
        /// Valuta global description
        /// </summary>
        string GlobalDescription { get; set; }
        /// <summary>
        /// Valuta abbreviation
        /// </summary>
        string CurrencyAbbreviation { get; set; }
        /// <summary>
        /// Valuta code number
        /// </summary>
        int CurrencyCodeNumber { get; set; }
    }
}
