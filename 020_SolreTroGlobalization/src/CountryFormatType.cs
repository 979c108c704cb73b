namespace SolreTro.Globalization
{
    /// <summary>
    /// How a country is shown: its name, its two-letter code or its three-letter code.
    /// </summary>
    public enum CountryFormatType
    {
        Name,
        Code2,
        Code3
    }
}
