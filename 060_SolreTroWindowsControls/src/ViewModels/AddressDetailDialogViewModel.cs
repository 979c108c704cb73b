/*
 * Lets a dialog edit one address. InitializeAsync splits the caller's InputValue with
 * AddressDecode and copies the parts into a single AddressDetailViewModel, which OutputValue hands
 * back. The OK command is enabled only while that detail passes its own validation. Running the
 * command just sets DialogResult to true for the host to observe. InputValue has to be assigned
 * before InitializeAsync runs, because the decode reads it at that moment.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Globalization;
using SolreTro.Project.ViewModel;
using SolreTro.Windows.Input;
using System.Threading.Tasks;
using System.Windows.Input;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class AddressDetailDialogViewModel : ViewModelBase, ILostFocusEditorViewModel
    {
        #region Private Members

        private bool? dialogResult;
        /// <summary>
        /// Created once with the dialog, and OutputValue returns this same instance, so the caller
        /// reads the edited values from this object.
        /// </summary>
        private readonly AddressDetailViewModel addressDetail = new AddressDetailViewModel();

        #endregion

        #region Constructors

        public AddressDetailDialogViewModel()
        {
            // The can-execute check runs validation again each time it is queried, because
            // IsOkCommandEnabled keeps no stored value.
            OkCommand = new AsyncRelayCommand(ExecuteOkCommandAsync, o => IsOkCommandEnabled);
        }

        #endregion

        #region Public Properties

        public bool IsOkCommandEnabled => TestValidation();
        public ICommand OkCommand { get; }

        public bool? DialogResult
        {
            get => dialogResult;
            set => ChangeProperty(ref dialogResult, value);
        }

        public string InputValue { get; set; }
        public object OutputValue => addressDetail;

        #endregion

        #region Public Methods

        public override Task InitializeAsync()
        {
            AddressDecode addressDecode = new AddressDecode(InputValue);
            addressDetail.Line1 = addressDecode.Line1;
            addressDetail.Line2 = addressDecode.Line2;
            addressDetail.Line3 = addressDecode.Line3;
            addressDetail.City = addressDecode.City;
            addressDetail.State = addressDecode.State;
            addressDetail.PostalCode = addressDecode.PostalCode;
            addressDetail.CountryId = addressDecode.CountryID;
            return base.InitializeAsync();
        }

        public override bool TestValidation()
        {
            return addressDetail.TestValidation();
        }

        #endregion

        #region Command Implementations

        private Task ExecuteOkCommandAsync(object arg)
        {
            DialogResult = true;
            return Task.CompletedTask;
        }

        #endregion
    }
}
