/*
 * Holds the typed serial number and judges whether it is long enough to submit; each change makes
 * WPF requery which commands can execute.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Licensing.ViewModels
{
    public class SerialNumberViewModel : ViewModelBase
    {
        private string serialNumber;
        private const int MinimumLicenseKeyLength = 5;

        [Required]
        [MinLength(MinimumLicenseKeyLength)]
        public string SerialNumber
        {
            get => serialNumber;
            set
            {
                if (ChangeProperty(ref serialNumber, value))
                {
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        public override bool TestValidation()
        {
            // Whitespace-only text fails. Otherwise the raw length must reach 5, counting spaces:
            // " abcd" passes, "abcd" fails.
            return !(string.IsNullOrWhiteSpace(this.SerialNumber) || this.SerialNumber.Length < MinimumLicenseKeyLength);
        }
    }
}
