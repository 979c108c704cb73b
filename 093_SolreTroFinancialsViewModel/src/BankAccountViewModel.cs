/*
 * Bank account view model built on AccountViewModel: it keeps an ABA number, a decimal place
 * count, four related collections, each paired with a Links property, and one CalculationMethod
 * reference paired with a single Link. CreateWithDefaults calls SetDefaults while IsLoading is
 * true, and SetDefaults leaves each collection empty rather than null. AbaNumber,
 * NumberDecimalPlaces and CalculationMethod get no value here, so they start as null, 0 and null
 * unless the base defaults or a caller set them.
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
    /// A bank account: an account entity with its routing (ABA) number, its account types and the
    /// statements, transactions and items recorded against it. Checks, wires and transfers name
    /// it, and their summaries show its Number.
    /// </summary>
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccount_SingularName))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccount_SingularName))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.BankAccount_PluralName))]
    public class BankAccountViewModel : AccountViewModel, IBankAccount
    {
        private string abaNumber;
        /// <summary>
        /// An int, so it starts at 0 and never holds null.
        /// </summary>
        private int numberDecimalPlaces;
        private ICollection<IBankAccountType> accountTypes;
        private ICollection<IBankItem> bankItems;
        private ICollection<IBankStatement> bankStatements;
        private ICollection<IBankTransaction> bankTransactions;
        /// <summary>
        /// The only single-valued relation in this class; the others are collections.
        /// </summary>
        private ICalculationMethod calculationMethod;

        public virtual string AbaNumber
        {
            get => this.abaNumber;
            // Every setter here goes through ChangeProperty with its backing field by reference,
            // so any new property should follow the same pattern.
            set => this.ChangeProperty(ref this.abaNumber, value);
        }

        public virtual int NumberDecimalPlaces
        {
            get => this.numberDecimalPlaces;
            set => this.ChangeProperty(ref this.numberDecimalPlaces, value);
        }

        /// <summary>
        /// Each collection association names the related entity and declares its paired Links
        /// property; the SourceProperty attribute on that Links property names the collection back,
        /// so a rename must change both sides.
        /// </summary>
        [Association("BankAccountType", null, null)]
        [LinkProperty(nameof(AccountTypeLinks))]
        public virtual ICollection<IBankAccountType> AccountTypes
        {
            get => this.accountTypes;
            set => this.ChangeProperty(ref this.accountTypes, value);
        }

        [SourceProperty(nameof(AccountTypes))]
        public virtual Links AccountTypeLinks { get; set; }

        [Association("BankItem", null, null)]
        [LinkProperty(nameof(BankItemLinks))]
        public virtual ICollection<IBankItem> BankItems
        {
            get => this.bankItems;
            set => this.ChangeProperty(ref this.bankItems, value);
        }

        [SourceProperty(nameof(BankItems))]
        public virtual Links BankItemLinks { get; set; }

        [Association("BankStatement", null, null)]
        [LinkProperty(nameof(BankStatementLinks))]
        public virtual ICollection<IBankStatement> BankStatements
        {
            get => this.bankStatements;
            set => this.ChangeProperty(ref this.bankStatements, value);
        }

        [SourceProperty(nameof(BankStatements))]
        public virtual Links BankStatementLinks { get; set; }

        [Association("BankTransaction", null, null)]
        [LinkProperty(nameof(BankTransactionLinks))]
        public virtual ICollection<IBankTransaction> BankTransactions
        {
            get => this.bankTransactions;
            set => this.ChangeProperty(ref this.bankTransactions, value);
        }

        [SourceProperty(nameof(BankTransactions))]
        public virtual Links BankTransactionLinks { get; set; }

        /// <summary>
        /// IsForeignKey marks this as the one reference held by this entity, which is why it pairs
        /// with a single Link and not with Links.
        /// </summary>
        [Association("CalculationMethod", null, null, IsForeignKey = true)]
        [LinkProperty(nameof(CalculationMethodLink))]
        public virtual ICalculationMethod CalculationMethod
        {
            get => this.calculationMethod;
            set => this.ChangeProperty(ref this.calculationMethod, value);
        }

        [SourceProperty(nameof(CalculationMethod))]
        public virtual Link CalculationMethodLink { get; set; }

        /// <summary>
        /// The `new` modifier hides the base factory so callers of this type get a
        /// BankAccountViewModel; the finally block clears IsLoading even when SetDefaults throws.
        /// </summary>
        public static new BankAccountViewModel CreateWithDefaults()
        {
            var instance = new BankAccountViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }

        /// <summary>
        /// Base defaults run first, then the four collections are replaced with empty observable
        /// ones; CalculationMethod is left unassigned.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.AccountTypes = new ObservableCollection<IBankAccountType>();
            this.BankItems = new ObservableCollection<IBankItem>();
            this.BankStatements = new ObservableCollection<IBankStatement>();
            this.BankTransactions = new ObservableCollection<IBankTransaction>();
        }
    }
}
