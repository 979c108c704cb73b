/*
 * Currency as a keyed metadata item: its code, symbol, English name and number formatting, its
 * start, retired and system-retired dates, and a custom-currency flag.
 */
using System;

namespace SolreTro.DataTypes
{
    public interface ICurrency : IMetadataItem, IKeyedObjectBase
    {
        string Code { get; set; }
        bool CustomCurrency { get; set; }
        string EnglishName { get; set; }
        INumberFormatInfo NumberFormat { get; set; }
        DateTime RetiredDate { get; set; }
        DateTime StartDate { get; set; }
        string Symbol { get; set; }
        DateTime SystemRetiredDate { get; set; }
    }
}
