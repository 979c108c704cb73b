using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes;

/// <summary>
///     Provides a set of constants for the fuzzy date time offset class
/// </summary>
public static class FuzzyDateTimeOffsetCharacters
{
    /// <summary>
    ///     The unknown character
    /// </summary>
    public static readonly char UnknownCharacter = Resources.FuzzyDateUnknownCharacter[0];

    /// <summary>
    ///     The unknown character string
    /// </summary>
    public static readonly string UnknownCharacterAsString = Resources.FuzzyDateUnknownCharacter;

    /// <summary>
    ///     Represents the unknown year string value
    /// </summary>
    public static readonly string UnknownYear = new(UnknownCharacter, 4);

    /// <summary>
    ///     Represents the unknown month string value
    /// </summary>
    public static readonly string UnknownMonth = new(UnknownCharacter, 2);

    /// <summary>
    ///     Represents the unknown day string value
    /// </summary>
    public static readonly string UnknownDay = new(UnknownCharacter, 2);

    /// <summary>
    ///     Represents the unknown hour string value
    /// </summary>
    public static readonly string UnknownHour = new(UnknownCharacter, 2);

    /// <summary>
    ///     Represents the unknown minute string value
    /// </summary>
    public static readonly string UnknownMinute = new(UnknownCharacter, 2);

    /// <summary>
    ///     Represents the unknown second string value
    /// </summary>
    public static readonly string UnknownSecond = new(UnknownCharacter, 2);
}
