/*
 * Bank account type view model that adds a collection of bank accounts, paired with a Links
 * property that the SourceProperty attribute ties back to it. CreateWithDefaults builds an
 * instance and calls SetDefaults while IsLoading is true, and SetDefaults gives the collection an
 * empty starting value after the base defaults run.
 */
namespace SolreTro.Financials.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Entities.ViewModel;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// Lookup of bank account types (checking, savings, loan and the others that
    /// BankAccountTypeViewModelAdd seeds): an account type that also lists its bank accounts. The
    /// list is fixed, so entries cannot be added, updated or deleted through it.
    /// </summary>
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccountType_SingularName))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccountType_SingularName))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccountType_PluralName))]
    public class BankAccountTypeViewModel : AccountTypeViewModel, IBankAccountType
    {
        /// <summary>
        /// Backing field for BankAccounts; null until SetDefaults or the setter assigns it.
        /// </summary>
        private ICollection<IBankAccount> bankAccounts;

        [Association("BankAccount", null, null)]
        [LinkProperty(nameof(BankAccountLinks))]
        public virtual ICollection<IBankAccount> BankAccounts
        {
            get => this.bankAccounts;
            // Assignment goes through the base class's ChangeProperty with the field by reference,
            // like every property in this class.
            set => this.ChangeProperty(ref this.bankAccounts, value);
        }

        [SourceProperty(nameof(BankAccounts))]
        public virtual Links BankAccountLinks { get; set; }

        /// <summary>
        /// Hides the base CreateWithDefaults so this call returns the derived type; a call made
        /// through the base type still runs the base version.
        /// </summary>
        public static new BankAccountTypeViewModel CreateWithDefaults()
        {
            var instance = new BankAccountTypeViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                // The finally block clears IsLoading even if SetDefaults throws, and it runs after
                // the return value is taken, so the caller receives the instance with IsLoading
                // already false.
                instance.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            // Runs after base.SetDefaults, so a new instance starts with an empty collection
            // rather than null.
            this.BankAccounts = new ObservableCollection<IBankAccount>();
        }
    }
}
