/*
 * Mutable snapshot of the license stored on this machine. It can describe its license type and
 * produce a plain-text troubleshooting report from its fields. The license manager reads
 * HasLicense and IsValid from it to decide whether to register and whether to accept offline use.
 */
using SolreTro.Licensing.Properties;
using System;
using System.Text;

namespace SolreTro.Licensing
{
    public class LocalLicenseInformation : ILocalLicenseInformation
    {
        public bool HasLicense { get; set; }
        public bool IsTrial { get; set; }
        public int? TrialDaysRemaining { get; set; }
        public bool IsValid { get; set; }
        public string InvalidReason { get; set; }
        public bool IsSubscription { get; set; }
        public string EmailAddress { get; set; }
        public string Key { get; set; }
        public string FeatureSelection { get; set; }
        public string MachineCode { get; set; }
        public string LicenseFilePath { get; set; }
        public DateTimeOffset? LastSyncTime { get; set; }

        /// <summary>
        /// Checks in order of precedence: trial, then subscription, then any valid license. An
        /// invalid license that is neither trial nor subscription returns an empty string. A null
        /// TrialDaysRemaining is formatted as empty text.
        /// </summary>
        public string GetLicenseType()
        {
            if (IsTrial)
            {
                return string.Format(Resources.TrialLicenseDaysRemaining, TrialDaysRemaining);
            }

            if (IsSubscription)
            {
                return Resources.YearlySubscriptionLicenseText;
            }

            if (IsValid)
            {
                return Resources.UnlimitedLicenseText;
            }

            return string.Empty;
        }

        public string GetTroubleshootingInfo()
        {
            // The report lists status lines first, then the license details, then optional
            // sections, and ends with a timestamp.
            StringBuilder info = new StringBuilder();
            info.AppendLine(Resources.TroubleshootingHeaderLocalLicense);
            info.AppendLine(Resources.TroubleshootingHeaderLocalDivider);
            info.AppendLine($"{Resources.TroubleshootingStatus} {(IsValid ? Resources.TroubleshootingStatusValid : Resources.TroubleshootingStatusInvalid)}");
            info.AppendLine($"{Resources.TroubleshootingHasLicense} {(HasLicense ? Resources.TroubleshootingYes : Resources.TroubleshootingNo)}");
            info.AppendLine($"{Resources.TroubleshootingLicenseType} {GetLicenseType()}");

            // The error line appears only for an invalid license with a non-blank reason.
            if (!IsValid && !string.IsNullOrWhiteSpace(InvalidReason))
            {
                info.AppendLine($"{Resources.TroubleshootingError} {InvalidReason}");
            }

            info.AppendLine();
            info.AppendLine(Resources.TroubleshootingLicenseDetails);
            info.AppendLine(Resources.TroubleshootingDetailsDivider);
            // Only a null key or machine code shows the not-available text. An empty string prints
            // as an empty value.
            info.AppendLine($"{Resources.TroubleshootingLicenseKey} {Key ?? Resources.TroubleshootingNotAvailable}");
            info.AppendLine($"{Resources.TroubleshootingMachineCode} {MachineCode ?? Resources.TroubleshootingNotAvailable}");

            // Email, last sync, file path and features are written only when present, so their
            // lines can be missing from the report.
            if (!string.IsNullOrWhiteSpace(EmailAddress))
            {
                info.AppendLine($"{Resources.TroubleshootingEmail} {EmailAddress}");
            }

            if (LastSyncTime.HasValue)
            {
                info.AppendLine($"{Resources.TroubleshootingLastSync} {LastSyncTime.Value:yyyy-MM-dd HH:mm:ss zzz}");
            }

            if (!string.IsNullOrWhiteSpace(LicenseFilePath))
            {
                info.AppendLine($"{Resources.TroubleshootingLicenseFile} {LicenseFilePath}");
            }

            if (!string.IsNullOrWhiteSpace(FeatureSelection))
            {
                info.AppendLine();
                info.AppendLine($"{Resources.TroubleshootingFeatures}");
                info.AppendLine(FeatureSelection);
            }

            info.AppendLine();
            // The timestamp uses the local clock at the moment of the call, so two reports for the
            // same license differ.
            info.AppendLine($"{Resources.TroubleshootingTimestamp} {DateTimeOffset.Now:yyyy-MM-dd HH:mm:ss zzz}");

            return info.ToString();
        }
    }
}
