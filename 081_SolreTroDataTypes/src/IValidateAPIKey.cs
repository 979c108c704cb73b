/*
 * Outcome of checking an API key: validity, status, message, and the holder and organization it
 * was issued to.
 */
namespace SolreTro.DataTypes
{
    public interface IValidateAPIKey
    {
        string ApiKey { get; set; }
        string Status { get; set; }
        bool Valid { get; set; }
        string IssuedTo { get; set; }
        string Organization { get; set; }
        string Message { get; set; }
    }
}
