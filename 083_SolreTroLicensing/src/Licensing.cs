/*
 * Manages a product license through the SKM licensing API. It loads a signed license key from a
 * local file, validates it online with an offline grace period, activates serial numbers against
 * this machine's code, creates trial keys and binds keys to customers. A single cached LicenseKey
 * field is the shared state: GetLocalLicenseInformation fills it from disk, ValidateOnline loads
 * it lazily and then replaces it with the server's copy, and the Activate overloads replace it
 * with a freshly activated key. Paths that end with a usable key go through MapLicense, which
 * turns the key's feature, machine, expiry, block and signature checks into a
 * LocalLicenseInformation. SaveLicenseKeyToFile persists successful server results, and MapLicense
 * later reports the saved file's write time as the last sync time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SolreTro.Licensing.Properties;
using SKM.V3;
using SKM.V3.Methods;
using SKM.V3.Models;
using Environment = System.Environment;

namespace SolreTro.Licensing
{
    public class Licensing : ILicensing
    {
        /// <summary>
        /// Public key passed to LoadFromFile, FromResponse and IsValid, so signed key data from the
        /// server or the license file is checked against it.
        /// </summary>
        private readonly string apiPublicKey;
        /// <summary>
        /// Location of the saved license file. Its parent directory is created on save, and its
        /// last write time is reported as LastSyncTime.
        /// </summary>
        private readonly string applicationLicensePath;
        /// <summary>
        /// Used only by CreateTrialLicense. The GetKey, Activate, AddCustomer and ChangeCustomer
        /// calls use activateAccessToken instead.
        /// </summary>
        private readonly string createTrialKeyAccessToken;
        private readonly string activateAccessToken;
        private readonly int productId;

        /// <summary>
        /// Cached key shared by all methods. It stays null until a file load, a successful online
        /// validation or an activation sets it, and ValidateOnline checks for null to decide
        /// whether to read the file first.
        /// </summary>
        private LicenseKey licenseKey;

        /// <summary>
        /// Only stores the settings; no file or network access happens until a method is called.
        /// </summary>
        public Licensing(
            string apiPublicKey,
            string applicationLicensePath,
            string createTrialKeyAccessToken,
            string activateAccessToken,
            int productId)
        {
            this.apiPublicKey = apiPublicKey;
            this.applicationLicensePath = applicationLicensePath;
            this.createTrialKeyAccessToken = createTrialKeyAccessToken;
            this.activateAccessToken = activateAccessToken;
            this.productId = productId;
        }

        public ILocalLicenseInformation GetLocalLicenseInformation()
        {
            try
            {
                // A missing file is not an error here. It yields HasLicense false with the path,
                // and the cached key is left as it was.
                if (!File.Exists(applicationLicensePath))
                {
                    return new LocalLicenseInformation
                    {
                        HasLicense = false,
                        LicenseFilePath = applicationLicensePath
                    };
                }

                // The loaded key replaces the cached one, so later ValidateOnline calls use it
                // without reading the file again.
                licenseKey = new LicenseKey().LoadFromFile(applicationLicensePath, apiPublicKey);
                if (licenseKey == null)
                {
                    throw new InvalidOperationException(Resources.FailedToLoadLicenseKeyFile);
                }

                return MapLicense(licenseKey);
            }
            catch
            {
                // Any failure inside the try reaches callers only as this generic error, and the
                // original exception is not kept. This includes the null-key case above and file
                // or signature errors from LoadFromFile.
                throw new InvalidOperationException(Resources.ErrorDuringLicenseOperation);
            }
        }

        public IOnlineValidationResult ValidateOnline()
        {
            // Uses a default offline grace period of 10 days.
            return ValidateOnline(offlineGracePeriodDays: 10);
        }

        public IOnlineValidationResult ValidateOnline(int offlineGracePeriodDays)
        {
            // Make sure we have a license key to validate
            if (licenseKey == null)
            {
                // Loads the cached key from disk, which can throw if the file exists but cannot be
                // loaded. When no file exists the key stays null, and the method returns a result
                // that is both invalid and offline.
                GetLocalLicenseInformation();
                
                if (licenseKey == null)
                {
                    return new OnlineValidationResult
                    {
                        IsValid = false,
                        IsOnline = false,
                        InvalidReason = Resources.NoLicenseFileExists,
                        LicenseKey = null,
                        MachineCode = GetStableMachineCode()
                    };
                }
            }

            // Asks the server for the current signed key, with metadata, using the cached key's
            // serial.
            var result = Key.GetKey(activateAccessToken, new KeyInfoModel
            {
                Key = licenseKey.Key,
                Metadata = true,
                ProductId = productId,
                Sign = true,
            });

            var resultIsSuccessful = result.IsSuccessful();
            // Offline is detected only from the message text, ignoring case. For example, 'Error
            // when contacting the server' matches. Any other failure message counts as online, and
            // a successful call counts as online too.
            var isOffline = Regex.IsMatch(result.Message, ".*error.*contacting.*server", RegexOptions.IgnoreCase);
            var isOnline = !isOffline;

            ILocalLicenseInformation localLicenseInformation;

            if (!resultIsSuccessful && isOffline)
            {
                // TimeSpan.Days counts whole days since the key was signed. With the default 10, a
                // key signed 12 days ago gives 12 > 10 and is rejected. A key signed 10 days and
                // 23 hours ago gives 10, which is not greater, so the cached key is mapped below
                // without being saved or reloaded.
                if ((DateTime.UtcNow - licenseKey.SignDate).Days > offlineGracePeriodDays)
                {
                    return new OnlineValidationResult
                    {
                        IsValid = false,
                        IsOnline = isOnline,
                        InvalidReason = Resources.NoInternetConnectionInvalidReason,
                        LicenseKey = licenseKey?.Key,
                        MachineCode = GetStableMachineCode()
                    };
                }
            }
            else if (!resultIsSuccessful)
            {
                // Handle case where API returns no message or error response
                var errorMessage = result?.Message;
                // Messages without readable text are replaced by a generic one: blank text, '0',
                // '(0)' or anything wrapped in parentheses such as '(401)'. The parenthesis test
                // runs on the untrimmed message, unlike the two equality tests.
                if (string.IsNullOrWhiteSpace(errorMessage) || errorMessage.Trim() == "(0)" || errorMessage.Trim() == "0" || 
                    (errorMessage.StartsWith("(") && errorMessage.EndsWith(")")))
                {
                    errorMessage = "Unable to validate license. Please check your license status or contact support.";
                }
                
                // A server-side rejection returns at once, and the cached key and the file are
                // left unchanged.
                return new OnlineValidationResult
                {
                    IsValid = false,
                    IsOnline = isOnline,
                    InvalidReason = string.Format(Resources.ErrorInOnlineValidation, errorMessage),
                    LicenseKey = licenseKey?.Key,
                    MachineCode = GetStableMachineCode()
                };
            }
            else
            {
                // On success the server's fresh signed key replaces the cached one and is
                // persisted before the reload below.
                licenseKey = result.LicenseKey;
                SaveLicenseKeyToFile(licenseKey);
            }

            // After updating/saving the license key, ensure the in-memory key
            // reflects any expiry and database changes by reloading from the file.
            // This keeps validation consistent between online and offline checks.
            if (resultIsSuccessful && File.Exists(applicationLicensePath))
            {
                // Reading the file back makes the cached key the same one a later
                // GetLocalLicenseInformation would produce.
                licenseKey = new LicenseKey().LoadFromFile(applicationLicensePath, apiPublicKey);
            }

            // Map the (possibly updated) license key to local information
            localLicenseInformation = MapLicense(licenseKey);

            // IsSubscriptionActive copies IsSubscription, which MapLicense always sets to false.
            return new OnlineValidationResult
            {
                IsValid = localLicenseInformation.IsValid,
                IsOnline = isOnline,
                InvalidReason = localLicenseInformation.InvalidReason,
                IsSubscriptionActive = localLicenseInformation.IsSubscription,
                LicenseKey = localLicenseInformation.Key,
                MachineCode = localLicenseInformation.MachineCode
            };
        }

        public ILicensedCustomer GetCustomerByEmail(string emailAddress)
        {
            // Validates the argument, then returns null for any non-blank address.
            if (string.IsNullOrWhiteSpace(emailAddress))
            {
                throw new ArgumentNullException(nameof(emailAddress));
            }

            // CryptoLens licensing activation is already bound to a specific key,
            // so returning null is sufficient here.
            return null;
        }

        public string CreateTrialLicense()
        {
            // The trial is bound to the same machine code that MapLicense later checks with
            // IsOnRightMachine.
            var machineCode = GetStableMachineCode();
            if (string.IsNullOrWhiteSpace(machineCode))
            {
                throw new InvalidOperationException(Resources.MachineCodeRetrievalFailed);
            }

            var createKeyResult = Key.CreateTrialKey(createTrialKeyAccessToken, new CreateTrialKeyModel
            {
                MachineCode = machineCode,
                ProductId = productId
            });

            if (!createKeyResult.IsSuccessful())
            {
                throw new InvalidOperationException(string.Format(Resources.ErrorInLicensingServerCall, createKeyResult?.Message));
            }

            // Returns only the new key string. Nothing is saved or cached here, so activating it
            // with Activate is a separate step.
            return createKeyResult.Key;
        }

        public ILocalLicenseInformation Activate(string serialNumber)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
            {
                throw new ArgumentNullException(nameof(serialNumber));
            }

            // Activation errors throw from ActivateSerialNumber before anything is cached or
            // saved.
            licenseKey = ActivateSerialNumber(serialNumber);
            SaveLicenseKeyToFile(licenseKey);
            return MapLicense(licenseKey);
        }

        public ILocalLicenseInformation Activate(string serialNumber, string emailAddress, string firstName, string lastName)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
            {
                throw new ArgumentNullException(nameof(serialNumber));
            }

            if (string.IsNullOrWhiteSpace(emailAddress))
            {
                throw new ArgumentNullException(nameof(emailAddress));
            }

            if (string.IsNullOrWhiteSpace(firstName))
            {
                throw new ArgumentNullException(nameof(firstName));
            }

            if (string.IsNullOrWhiteSpace(lastName))
            {
                throw new ArgumentNullException(nameof(lastName));
            }

            // Activation on the server has already happened by the time the email check below
            // runs.
            var key = ActivateSerialNumber(serialNumber);
            // The email comparison ignores case, and a key with no customer passes and is bound
            // below. On a mismatch, neither the cached key nor the file is changed.
            if (key.Customer != null && !string.Equals(key.Customer.Email, emailAddress, StringComparison.OrdinalIgnoreCase))
            {
                // License is associated with another email, return invalid
                return new LocalLicenseInformation
                {
                    IsValid = false,
                    EmailAddress = emailAddress,
                    InvalidReason = Resources.LicenseAssociatedWithAnotherEmail
                };
            }

            // Associate license to customer
            licenseKey = key;
            // The cached key must be set first because AssociateToCustomer reads licenseKey.Key.
            // The key object is not fetched again after the change, so the saved file and the
            // returned EmailAddress still lack the customer until a later successful
            // ValidateOnline replaces the key.
            if (key.Customer == null)
            {
                AssociateToCustomer(emailAddress, firstName, lastName);
            }

            SaveLicenseKeyToFile(licenseKey);
            return MapLicense(licenseKey);
        }

        private void AssociateToCustomer(string emailAddress, string firstName, string lastName)
        {
            // Creates a customer record with association enabled, joining the names as 'first
            // last'. Each failed API call throws with the server message.
            var addCustomerResult = CustomerMethods.AddCustomer(activateAccessToken, new AddCustomerModel
            {
                Email = emailAddress,
                EnableCustomerAssociation = true,
                Name = firstName + " " + lastName,
            });

            if (!addCustomerResult.IsSuccessful())
            {
                throw new InvalidOperationException(string.Format(Resources.ErrorInAddCustomerApiCall, addCustomerResult?.Message));
            }
            {
                // Moves the cached key to the new customer. This call needs the CustomerId from
                // the previous one, so the two calls must run in this order.
                var result = Key.ChangeCustomer(activateAccessToken, new ChangeCustomerModel
                {
                    Key = licenseKey.Key,
                    ProductId = productId,
                    CustomerId = addCustomerResult.CustomerId
                });

                if (!result.IsSuccessful())
                {
                    throw new InvalidOperationException(string.Format(Resources.ErrorInChangeCustomerApiCall, result?.Message));
                }
            }
        }

        private void SaveLicenseKeyToFile(LicenseKey licenseKey)
        {
            // Null keys are rejected before anything is written, so an existing file is kept.
            if (licenseKey == null)
            {
                throw new InvalidOperationException(Resources.ErrorGettingLicenseKey);
            }

            // Creates the parent folder if needed; CreateDirectory does nothing when the folder
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(applicationLicensePath));
            licenseKey.SaveToFile(applicationLicensePath);
            
            // Force file system to flush and update timestamp
            using (var fileStream = new FileStream(applicationLicensePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Reopens the saved file read-only, sharing write access, and flushes it through
                // to disk.
                fileStream.Flush(flushToDisk: true);
            }
            System.Threading.Thread.Sleep(50);
            // The timestamp is set explicitly to local now between two 50 ms pauses. MapLicense
            // reads this value back as LastSyncTime, so each save updates the reported sync time.
            File.SetLastWriteTime(applicationLicensePath, DateTime.Now);
            System.Threading.Thread.Sleep(50);
        }

        private LicenseKey ActivateSerialNumber(string serialNumber)
        {
            // Activates the serial for this machine's code, sending OS statistics and the machine
            // name with the request.
            var rawResponse = Key.Activate(
                activateAccessToken,
                productId,
                serialNumber,
                GetStableMachineCode(),
                true,
                0,
                0,
                Helpers.GetOSStats(),
                Environment.MachineName,
                null);

            if (!rawResponse.IsSuccessful())
            {
                throw new InvalidOperationException(string.Format(Resources.ErrorInActivateApiCall, rawResponse?.Message));
            }

            // Only a successful response is turned into a key, verified with the public key.
            return LicenseKey.FromResponse(apiPublicKey, rawResponse);
        }

        private static string GetStableMachineCode()
        {
            // Every machine-code use goes through this helper, so activation, trial creation and
            // the IsOnRightMachine check all compare the same value.
            return Helpers.GetMachineCodePI(2);
        }

        private ILocalLicenseInformation MapLicense(LicenseKey licenseKey)
        {
            // Features 1 and 2 decide the license kind: both set makes the key a trial candidate,
            // neither set makes it a full-license candidate.
            var trialValid = licenseKey.HasFeature(1).IsValid();
            var licenseValid = licenseKey.HasFeature(2).IsValid();
            var rightMachine = licenseKey.IsOnRightMachine(GetStableMachineCode(), false, false).IsValid();
            // notExpired is true when the HasNotExpired check fails, so below it acts as an
            // expired flag. Likewise, notBlocked is true when the IsBlocked check passes and acts
            // as a blocked flag.
            var notExpired = !licenseKey.HasNotExpired(false, true).IsValid();
            var notBlocked = licenseKey.IsBlocked().IsValid();
            var signatureValid = licenseKey.IsValid(apiPublicKey);
            var isValidTrial =
                trialValid &&
                licenseValid &&
                rightMachine &&
                !notExpired &&
                !notBlocked &&
                signatureValid;

            // Unlike the trial test, this one has no expiry condition.
            var isValidLicense =
                !trialValid &&
                !licenseValid &&
                rightMachine &&
                !notBlocked &&
                signatureValid;

            // Set invalid reason
            string invalidReason = null;
            // The first failing check, in the order machine, expiry, block, signature, sets the
            // reason. If none fails, the generic text stays; for example, a key with feature 1 set
            // and feature 2 not matches neither kind.
            if (!isValidTrial && !isValidLicense)
            {
                invalidReason = Resources.InvalidLicense;
                if (!rightMachine)
                {
                    invalidReason = Resources.LicenseNotAuthorizedForMachine;
                }
                else if (notExpired)
                {
                    invalidReason = Resources.LicenseExpired;
                }
                else if (notBlocked)
                {
                    invalidReason = Resources.LicenseBlocked;
                }
                else if (!signatureValid)
                {
                    invalidReason = Resources.LicenseSignatureInvalid;
                }
            }


            // Feature selection comes from the key's data object of that name, or is null.
            var featureSelection = ExtractDataObjectValue(licenseKey, "cryptolens_features");
            
            DateTimeOffset? syncTime = null;
            // LastSyncTime is the license file's last write time, or null when the file is absent
            // or its timestamp cannot be read.
            if (File.Exists(applicationLicensePath))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(applicationLicensePath);
                    fileInfo.Refresh();
                    var lastWriteTime = fileInfo.LastWriteTime;
                    syncTime = new DateTimeOffset(lastWriteTime);
                }
                catch
                {
                    // Ignore errors reading file timestamp
                }
            }

            // HasLicense is true for any mapped key, even an invalid one, and TrialDaysRemaining
            // is set only for a valid trial.
            return new LocalLicenseInformation
            {
                HasLicense = true,
                IsTrial = isValidTrial,
                IsValid = isValidTrial || isValidLicense,
                InvalidReason = invalidReason,
                IsSubscription = false,
                TrialDaysRemaining = isValidTrial ? licenseKey.DaysLeft(false) : (int?)null,
                EmailAddress = licenseKey.Customer?.Email,
                Key = licenseKey.Key,
                FeatureSelection = featureSelection,
                MachineCode = GetStableMachineCode(), // Always include machine code
                LicenseFilePath = applicationLicensePath,
                LastSyncTime = syncTime,
            };
        }

        private string ExtractDataObjectValue(LicenseKey licenseKey, string dataObjectName)
        {
            try
            {
                // Name matching ignores case and takes the first match. A key without data
                // objects, no match or any lookup error yields null.
                if (licenseKey?.DataObjects != null && licenseKey.DataObjects.Count > 0)
                {
                    var dataObject = licenseKey.DataObjects
                        .FirstOrDefault(d => string.Equals(d.Name, dataObjectName, StringComparison.OrdinalIgnoreCase));
                    
                    if (dataObject != null)
                    {
                        return dataObject.StringValue;
                    }
                }
            }
            catch (Exception)
            {
                // If we can't get the data object, return null
            }
            return null;
        }
        public string GetProductFeatureTemplate()
        {
            try
            {
                // Returns null on every call.
                return null;
            }
            catch (Exception)
            {
                // If we can't get the template, return null
            }
            return null;
        }

        public string FindExistingLicenseForCustomer(string emailAddress)
        {
            // Returns null for any address; no lookup is made.
            return null;
        }
    }
}
