/*
 * Carries the outcome of extracting RadDocumentProperties: the properties on success, or an error
 * message and list of issues on failure. The factory methods keep Issues non-null in every case.
 */
namespace SolreTro.Windows.Reporting;

/// <summary>
/// Represents the result of extracting Rad document properties
/// </summary>
public class RadDocumentPropertiesResult
{
    /// <summary>
    /// Issues starts as an empty list so that CreateFailure(string) can add to it and CreateSuccess
    /// returns an empty, non-null list.
    /// </summary>
    public RadDocumentPropertiesResult()
    {
        Issues = [];
    }
    #region public properties
    public RadDocumentProperties Properties { get; set; }
    public bool Success { get; set; }
    public List<string> Issues { get; set; }
    public string ErrorMessage { get; set; }

    #endregion public properties

    public static RadDocumentPropertiesResult CreateSuccess(RadDocumentProperties properties)
    {
        return new RadDocumentPropertiesResult
        {
            Success = true,
            Properties = properties,
        };
    }

    public static RadDocumentPropertiesResult CreateFailure(string errorMessage)
    {
        var result = new RadDocumentPropertiesResult
        {
            Success = false,
            ErrorMessage = errorMessage
        };
        // A blank message is still stored as ErrorMessage but is not added to Issues, leaving the
        // list empty.
        if (!string.IsNullOrWhiteSpace(errorMessage))
        {
            result.Issues.Add(errorMessage);
        }

        return result;
    }

    /// <summary>
    /// The caller's list instance is stored as given, with ErrorMessage left null. A null list is
    /// replaced with an empty one.
    /// </summary>
    public static RadDocumentPropertiesResult CreateFailure(List<string> issues)
    {
        return new RadDocumentPropertiesResult
        {
            Success = false,
            Issues = issues ?? []
        };
    }
}
