/*
 * Edits a person's name as a lost-focus editor. InitializeAsync splits InputValue into first,
 * middle and last names on an IdentityBaseViewModel, and OutputValue returns that object as the
 * result. Validation and OK enablement both defer to the identity object, and OK only sets
 * DialogResult to true.
 */
using SolreTro.Globalization;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Input;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Obnonor.UIModule.ViewModels
{
    [Obsolete("Use PersonNameViewModel from SolreTro.Windows.Controls.ViewModels instead.")]
    public class PersonNameViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, ILostFocusEditorViewModel
    {
        /// <summary>
        /// Created once per view model. OutputValue hands out this same instance, so callers read
        /// the edited names directly.
        /// </summary>
        private readonly IdentityBaseViewModel identityBase = new IdentityBaseViewModel();
        private bool? dialogResult;

        public PersonNameViewModel()
        {
            this.OkCommand = new AsyncRelayCommand(this.ExecuteOkCommandAsync, o => this.IsOkCommandEnabled);
        }

        public bool? DialogResult
        {
            get { return this.dialogResult; }
            set
            {
                this.ChangeProperty(ref this.dialogResult, value);
            }
        }

        public bool IsOkCommandEnabled
        {
            get
            {
                return this.TestValidation();
            }
        }

        public ICommand OkCommand { get; }

        public string InputValue { get; set; }

        public object OutputValue
        {
            get
            {
                return this.identityBase;
            }
        }

        public override Task InitializeAsync()
        {
            // InputValue must be set before initialization. The decoded parts overwrite any names
            // the identity already held.
            var decoded = PersonDecode.Parse(this.InputValue, true);

            this.identityBase.FirstName = decoded.FirstName;
            this.identityBase.MiddleName = decoded.MiddleName;
            this.identityBase.LastName = decoded.LastName;

            return base.InitializeAsync();
        }

        public override bool TestValidation()
        {
            return this.identityBase.TestValidation();
        }

        private Task ExecuteOkCommandAsync(object arg)
        {
            this.DialogResult = true;

            return Task.CompletedTask;
        }
    }
}
