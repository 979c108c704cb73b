namespace SolreTro.DataTypes;

public sealed partial class FuzzyDateTimeOffsetQualiferInfo
{
    /// <summary>
    /// The qualifier this descriptor stands for.
    /// </summary>
    public FuzzyDateTimeOffsetQualifier Qualifier { get; private set; }

    /// <summary>
    /// The localized words shown for the qualifier, for example "On or about".
    /// </summary>
    public string DisplayName { get; private set; }

    /// <summary>
    /// The short symbol typed or shown for the qualifier, for example "~".
    /// </summary>
    public string Symbol { get; private set; }

    /// <summary>
    /// The display name, so a descriptor shows as its words.
    /// </summary>
    public override string ToString()
    {
        return DisplayName;
    }
}
