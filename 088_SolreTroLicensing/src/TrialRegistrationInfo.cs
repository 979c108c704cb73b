/*
 * JSON shape of trial registration data, with camelCase property names set by attributes. A
 * missing registrationDate leaves the default DateTimeOffset value.
 */
using System.Text.Json.Serialization;

namespace SolreTro.Licensing
{
    /// <summary>
    /// Represents the user registration information for a trial license.
    /// </summary>
    public class TrialRegistrationInfo
    {
        [JsonPropertyName("email")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("firstName")]
        public string FirstName { get; set; }

        [JsonPropertyName("lastName")]
        public string LastName { get; set; }

        [JsonPropertyName("serialNumber")]
        public string SerialNumber { get; set; }

        [JsonPropertyName("machineCode")]
        public string MachineCode { get; set; }

        [JsonPropertyName("registrationDate")]
        public System.DateTimeOffset RegistrationDate { get; set; }
    }
}
