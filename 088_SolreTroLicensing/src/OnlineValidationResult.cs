/*
 * Result of an online license check: whether the server was reached, whether the license is valid,
 * and why not. The license manager accepts an invalid result while offline when the local license
 * is valid. The report mirrors the local license report.
 */
using SolreTro.Licensing.Properties;
using System;
using System.Text;

namespace SolreTro.Licensing
{
    public class OnlineValidationResult : IOnlineValidationResult
    {
        public bool IsOnline { get; set; }
        /// <summary>
        /// Null when the subscription state is unknown. The report then leaves out the subscription
        /// line.
        /// </summary>
        public bool? IsSubscriptionActive { get; set; }
        public bool IsValid { get; set; }
        public string InvalidReason { get; set; }
        public string LicenseKey { get; set; }
        public string MachineCode { get; set; }

        public string GetTroubleshootingInfo()
        {
            StringBuilder info = new StringBuilder();
            info.AppendLine(Resources.TroubleshootingHeaderOnlineValidation);
            info.AppendLine(Resources.TroubleshootingHeaderDivider);
            info.AppendLine($"{Resources.TroubleshootingStatus} {(IsValid ? Resources.TroubleshootingStatusValid : Resources.TroubleshootingStatusInvalid)}");
            info.AppendLine($"{Resources.TroubleshootingOnline} {(IsOnline ? Resources.TroubleshootingYes : Resources.TroubleshootingNo)}");

            // Unlike the local report, the error line is written for every invalid result, even
            // when InvalidReason is null or blank.
            if (!IsValid)
            {
                info.AppendLine($"{Resources.TroubleshootingError} {InvalidReason}");
            }

            info.AppendLine();
            info.AppendLine(Resources.TroubleshootingLicenseDetails);
            info.AppendLine(Resources.TroubleshootingDetailsDivider);
            // A null key or machine code shows the not-available text.
            info.AppendLine($"{Resources.TroubleshootingLicenseKey} {LicenseKey ?? Resources.TroubleshootingNotAvailable}");
            info.AppendLine($"{Resources.TroubleshootingMachineCode} {MachineCode ?? Resources.TroubleshootingNotAvailable}");

            if (IsSubscriptionActive.HasValue)
            {
                info.AppendLine($"{Resources.TroubleshootingSubscriptionActive} {(IsSubscriptionActive.Value ? Resources.TroubleshootingYes : Resources.TroubleshootingNo)}");
            }

            info.AppendLine();
            // Stamped with the local time of the call, not the time of the validation.
            info.AppendLine($"{Resources.TroubleshootingTimestamp} {DateTimeOffset.Now:yyyy-MM-dd HH:mm:ss zzz}");

            return info.ToString();
        }
    }
}
