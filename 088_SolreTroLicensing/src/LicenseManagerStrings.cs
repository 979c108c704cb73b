/*
 * Caller-supplied status texts the license manager shows for each validation state. A null
 * UnableToValidate falls back to InvalidStatus.
 */
namespace SolreTro.Licensing
{
    public sealed class LicenseManagerStrings
    {
        public string ValidatingStatus { get; set; }

        public string ValidStatus { get; set; }

        public string OfflineStatus { get; set; }

        public string InvalidStatus { get; set; }

        public string UnableToValidate { get; set; }
    }
}
