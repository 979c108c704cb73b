// Stand-in for the SKM.V3 licence client (the license key and its local checks), which no package registry
// serves. A key exists only as a server answer signed with the product's RSA key; the signature is checked
// with .NET's RSA, and the checks below read the signed key data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using SKM.V3.Models;

namespace SKM.V3
{
    public class LicenseKey
    {
        public string Key { get; set; }
        public DateTime SignDate { get; set; }
        public DateTime Expires { get; set; }
        public bool Block { get; set; }
        public List<int> Features { get; set; } = new List<int>();
        public List<string> ActivatedMachines { get; set; } = new List<string>();
        public Customer Customer { get; set; }
        public List<DataObject> DataObjects { get; set; } = new List<DataObject>();

        [JsonIgnore]
        public RawResponse SignedResponse { get; private set; }

        /// <summary>
        /// Reads a saved server answer and returns its key, or null when the file cannot be read or its
        /// signature does not verify against <paramref name="rsaPublicKey"/>.
        /// </summary>
        public LicenseKey LoadFromFile(string file, string rsaPublicKey)
        {
            try
            {
                var response = JsonSerializer.Deserialize<RawResponse>(File.ReadAllText(file));
                return FromResponse(rsaPublicKey, response);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void SaveToFile(string file)
        {
            if (SignedResponse == null)
            {
                throw new InvalidOperationException("Only a key signed by the licence server can be saved.");
            }

            File.WriteAllText(file, JsonSerializer.Serialize(SignedResponse));
        }

        /// <summary>
        /// Returns the key of a signed server answer, or null when the answer is missing, refused or its
        /// signature does not verify.
        /// </summary>
        public static LicenseKey FromResponse(string rsaPublicKey, RawResponse response)
        {
            if (response == null || response.Result != ResultType.Success || !VerifySignature(rsaPublicKey, response))
            {
                return null;
            }

            var licenseKey = JsonSerializer.Deserialize<LicenseKey>(Convert.FromBase64String(response.LicenseKey));
            if (licenseKey != null)
            {
                licenseKey.SignedResponse = response;
            }

            return licenseKey;
        }

        public bool IsValid(string rsaPublicKey)
        {
            return SignedResponse != null && VerifySignature(rsaPublicKey, SignedResponse);
        }

        public LicenseKey HasFeature(int feature)
        {
            return Features != null && Features.Contains(feature) ? this : null;
        }

        public LicenseKey IsOnRightMachine(string machineCode, bool isFloatingLicense, bool allowOverdraft)
        {
            // The stand-in's server hands out no floating or overdraft activations, so only an exact
            // activation of this machine counts.
            return ActivatedMachines != null && ActivatedMachines.Contains(machineCode) ? this : null;
        }

        public LicenseKey HasNotExpired(bool useInternetTime, bool includeExpiryDay)
        {
            // No time server is asked; the local clock is used.
            var now = DateTime.UtcNow;
            var notExpired = includeExpiryDay ? now.Date <= Expires.Date : now <= Expires;
            return notExpired ? this : null;
        }

        public LicenseKey IsBlocked()
        {
            return Block ? this : null;
        }

        public int DaysLeft(bool allowNegative)
        {
            var days = (Expires - DateTime.UtcNow).Days;
            return allowNegative ? days : Math.Max(0, days);
        }

        private static bool VerifySignature(string rsaPublicKey, RawResponse response)
        {
            try
            {
                using (var rsa = RSA.Create())
                {
                    rsa.FromXmlString(rsaPublicKey);
                    return rsa.VerifyData(
                        Convert.FromBase64String(response.LicenseKey),
                        Convert.FromBase64String(response.Signature),
                        HashAlgorithmName.SHA256,
                        RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class Customer
    {
        public string Email { get; set; }
    }

    public class DataObject
    {
        public string Name { get; set; }
        public string StringValue { get; set; }
    }

    public static class LicenseKeyExtensions
    {
        /// <summary>
        /// True when the check before it held (a check returns the key when it holds, null otherwise).
        /// </summary>
        public static bool IsValid(this LicenseKey licenseKey)
        {
            return licenseKey != null;
        }
    }

    public static class Helpers
    {
        public static string GetOSStats()
        {
            return System.Runtime.InteropServices.RuntimeInformation.OSDescription + "; " +
                   System.Runtime.InteropServices.RuntimeInformation.OSArchitecture;
        }

        /// <summary>
        /// A code for this machine: the SHA-256 hash of its name, processor count and processor architecture,
        /// salted with the code version.
        /// </summary>
        public static string GetMachineCodePI(int version)
        {
            var identity = string.Join("|",
                version,
                Environment.MachineName,
                Environment.ProcessorCount,
                System.Runtime.InteropServices.RuntimeInformation.OSArchitecture);
            var hash = SHA256.HashData(Encoding.UTF8.GetBytes(identity));
            return Convert.ToHexString(hash);
        }
    }
}
