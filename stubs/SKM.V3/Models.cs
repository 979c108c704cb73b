// Stand-in for the SKM.V3 licence client (request and result models), which no package registry serves.
// Only the members that SolreTro.Licensing calls.
namespace SKM.V3.Models
{
    public enum ResultType
    {
        Success,
        Error
    }

    public class BasicResult
    {
        public ResultType Result { get; set; }
        public string Message { get; set; }
    }

    public class KeyInfoResult : BasicResult
    {
        public LicenseKey LicenseKey { get; set; }
    }

    public class CreateKeyResult : BasicResult
    {
        public string Key { get; set; }
    }

    public class AddCustomerResult : BasicResult
    {
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// A signed answer of the licence server: the license key data (base64) and its RSA signature (base64).
    /// </summary>
    public class RawResponse : BasicResult
    {
        public string LicenseKey { get; set; }
        public string Signature { get; set; }
    }

    public class KeyInfoModel
    {
        public string Key { get; set; }
        public bool Metadata { get; set; }
        public int ProductId { get; set; }
        public bool Sign { get; set; }
    }

    public class CreateTrialKeyModel
    {
        public string MachineCode { get; set; }
        public int ProductId { get; set; }
    }

    public class AddCustomerModel
    {
        public string Email { get; set; }
        public bool EnableCustomerAssociation { get; set; }
        public string Name { get; set; }
    }

    public class ChangeCustomerModel
    {
        public string Key { get; set; }
        public int ProductId { get; set; }
        public int CustomerId { get; set; }
    }

    public static class BasicResultExtensions
    {
        public static bool IsSuccessful(this BasicResult result)
        {
            return result != null && result.Result == ResultType.Success;
        }
    }
}
