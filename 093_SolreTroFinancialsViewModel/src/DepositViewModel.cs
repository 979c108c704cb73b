using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Financials.ViewModel
{
    /// <summary>
    /// A deposit slip: the bank item with the totals of the checks and of the cash deposited, the
    /// cash withheld, and the deposit items listed on it.
    /// </summary>
    [SearchCategory(CategoryName = "CitableItem")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DepositViewModel : BankItemViewModel, IDeposit
    {
        private IMoney totalChecks;

        private IMoney totalCash;

        private IMoney cashWithheld;

        private ICollection<IDepositItem> depositItems;

        public virtual IMoney TotalChecks
        {
            get { return this.totalChecks; }
            set { this.ChangeProperty(ref this.totalChecks, value, nameof(this.TotalChecks)); }
        }

        public virtual IMoney TotalCash
        {
            get { return this.totalCash; }
            set { this.ChangeProperty(ref this.totalCash, value, nameof(this.TotalCash)); }
        }

        public virtual IMoney CashWithheld
        {
            get { return this.cashWithheld; }
            set { this.ChangeProperty(ref this.cashWithheld, value, nameof(this.CashWithheld)); }
        }

        [Association("DepositItem", null, null)]
        [LinkProperty("DepositItemLinks")]
        public virtual ICollection<IDepositItem> DepositItems
        {
            get { return this.depositItems; }
            set { this.ChangeProperty(ref this.depositItems, value, nameof(this.DepositItems)); }
        }

        [SourceProperty("DepositItems")]
        public virtual Links DepositItemLinks { get; set; }

        public static DepositViewModel CreateWithDefaults()
        {
            var instance = new DepositViewModel();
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

        /// <summary>Sets the totals to empty amounts and starts with no deposit items.</summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            TotalChecks = Money.CreateWithDefaults();
            TotalCash = Money.CreateWithDefaults();
            CashWithheld = Money.CreateWithDefaults();
            DepositItems = new ObservableCollection<IDepositItem>();
        }
    }
}
