namespace SolreTro.Extensions;

/// <summary>
/// The text cases a string can be converted to.
/// </summary>
public enum ChangeTextCaseTo
{
    /// <summary>
    /// First letter of each sentence capitalized.
    /// </summary>
    SentenceCase,

    /// <summary>
    /// All letters lower case.
    /// </summary>
    Lowercase,

    /// <summary>
    /// All letters upper case.
    /// </summary>
    Uppercase,

    /// <summary>
    /// camelCase.
    /// </summary>
    CamelCase,

    /// <summary>
    /// Upper case becomes lower and lower case becomes upper.
    /// </summary>
    ToggleCase,

    /// <summary>
    /// Title Case.
    /// </summary>
    TitleCase,

    /// <summary>
    /// First letter of each word capitalized.
    /// </summary>
    CapitalizeEachWord,

    /// <summary>
    /// snake_case.
    /// </summary>
    SnakeCase
}
