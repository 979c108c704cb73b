namespace SolreTro.Globalization
{
    /// <summary>
    /// The address fields that AddressDecode reads from and writes back to an address detail.
    /// </summary>
    public interface IAddressDetail
    {
        string Line1 { get; set; }
        string Line2 { get; set; }
        string Line3 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string PostalCode { get; set; }
        string CountryId { get; set; }
    }
}
