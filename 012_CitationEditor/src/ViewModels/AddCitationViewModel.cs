/*
 * Backs the add-citation form by holding the chosen action, the web address and an import message,
 * each raising change notifications through the base ChangeProperty. When the base class reports a
 * change to UrlAddress, the OnPropertyChanged override derives ValidAddCitationOption from whether
 * the address has text, so callers never set that flag by hand. Reset returns the address and flag
 * to their empty starting state but leaves ImportMessage as it was. NewCitationSelected lets
 * listeners hear whether an import succeeded, through OnNewCitationSelected.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Word;
using CitationEditor.EventArguments;
using CitationEditor.Properties;

namespace CitationEditor.ViewModels
{
    public class AddCitationViewModel : ViewModelBase
    {
        /// <summary>
        /// URL is the starting action, so the address is required until another action is
        /// chosen.
        /// </summary>
        private AddCitationAction addCitationAction = AddCitationAction.URL;
        private string urlAddress;
        private string importMessage;
        private bool validAddCitationOption;

        public event NewCitationSelectedEventHandler NewCitationSelected;
        public delegate void NewCitationSelectedEventHandler(object source, NewCitationSelectedEventArgs newCitationSelectedEventArgs);

        /// <summary>
        /// Switching away from URL lifts the RequiredIf rule on UrlAddress, but it does not
        /// recompute ValidAddCitationOption, which depends only on the address text.
        /// </summary>
        public AddCitationAction AddCitationAction
        {
            get
            {
                return addCitationAction;
            }

            set
            {
                ChangeProperty(ref addCitationAction, value, nameof(AddCitationAction));
            }
        }

        /// <summary>
        /// The address is required only while the chosen action is URL; the message comes
        /// from the resource named here.
        /// </summary>
        [RequiredIf(nameof(AddCitationAction), AddCitationAction.URL, ErrorMessageResourceName = nameof(Properties.Resources.WebAddressIsRequiredText), ErrorMessageResourceType = typeof(Properties.Resources))]
        public string UrlAddress
        {
            get
            {
                return urlAddress;
            }

            set
            {
                ChangeProperty(ref urlAddress, value, nameof(UrlAddress));
            }
        }

        public string ImportMessage
        {
            get
            {
                return importMessage;
            }

            set
            {
                ChangeProperty(ref importMessage, value, nameof(ImportMessage));
            }
        }

        public bool ValidAddCitationOption
        {
            get
            {
                return validAddCitationOption;
            }

            set
            {
                ChangeProperty(ref validAddCitationOption, value, nameof(ValidAddCitationOption));
            }
        }

        /// <summary>
        /// Sets the flag to false directly as well, so it ends false whether or not clearing the
        /// address reaches OnPropertyChanged.
        /// </summary>
        public void Reset()
        {
            UrlAddress = string.Empty;
            ValidAddCitationOption = false;
        }

        /// <summary>
        /// The base notification runs first, then a change to UrlAddress recomputes the flag. Null
        /// or empty gives false, and any other text gives true, even whitespace: an address of a
        /// single space gives true.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(UrlAddress))
            {
                if (!string.IsNullOrEmpty(UrlAddress))
                {
                    ValidAddCitationOption = true;
                }
                else
                {
                    ValidAddCitationOption = false;
                }
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached. The event arguments take the message first and
        /// the success flag second, the reverse of this method's parameter order.
        /// </summary>
        protected virtual void OnNewCitationSelected(bool isSuccess, string message)
        {
            if (NewCitationSelected != null)
            {
                NewCitationSelected(this, new NewCitationSelectedEventArgs(message, isSuccess));
            }
        }
    }
}
