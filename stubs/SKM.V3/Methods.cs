// Stand-in for the SKM.V3 licence client (server calls), which no package registry serves.
// The licence server is not rebuilt: every call is refused as "not licensed", and no network call is made.
using SKM.V3.Models;

namespace SKM.V3.Methods
{
    public static class Key
    {
        public static KeyInfoResult GetKey(string token, KeyInfoModel parameters)
        {
            return LicenseServer.Refuse(new KeyInfoResult());
        }

        public static CreateKeyResult CreateTrialKey(string token, CreateTrialKeyModel parameters)
        {
            return LicenseServer.Refuse(new CreateKeyResult());
        }

        public static RawResponse Activate(
            string token,
            int productId,
            string key,
            string machineCode,
            bool sign,
            int fieldsToReturn,
            int timeInterval,
            string osStatistics,
            string friendlyName,
            string extraData)
        {
            return LicenseServer.Refuse(new RawResponse());
        }

        public static BasicResult ChangeCustomer(string token, ChangeCustomerModel parameters)
        {
            return LicenseServer.Refuse(new BasicResult());
        }
    }

    public static class CustomerMethods
    {
        public static AddCustomerResult AddCustomer(string token, AddCustomerModel parameters)
        {
            return LicenseServer.Refuse(new AddCustomerResult());
        }
    }

    internal static class LicenseServer
    {
        internal const string NotLicensedMessage = "Not licensed: the licence server refused the request.";

        internal static T Refuse<T>(T result) where T : BasicResult
        {
            result.Result = ResultType.Error;
            result.Message = NotLicensedMessage;
            return result;
        }
    }
}
