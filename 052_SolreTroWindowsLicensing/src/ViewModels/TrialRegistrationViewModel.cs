/*
 * Holds the first name, last name and email address typed for a trial registration; each is marked
 * Required and set through ChangeProperty. This class does not override TestValidation, so the
 * dialog's submit check uses the inherited one.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Licensing.ViewModels
{
    public class TrialRegistrationViewModel : ViewModelBase
    {
        private string firstName;
        private string lastName;
        private string emailAddress;

        [Required]
        public string FirstName
        {
            get => firstName;
            set => ChangeProperty(ref firstName, value);
        }

        [Required]
        public string LastName
        {
            get => lastName;
            set => ChangeProperty(ref lastName, value);
        }

        [Required]
        public string EmailAddress
        {
            get => emailAddress;
            set => ChangeProperty(ref emailAddress, value);
        }
    }
}
