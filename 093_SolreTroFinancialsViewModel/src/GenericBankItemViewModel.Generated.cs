using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Financials.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using DependentPropertyAttribute = SolreTro.Annotations.Attributes.DependentPropertyAttribute;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;
using EagerLoadAttribute = SolreTro.Annotations.Attributes.EagerLoadAttribute;
using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;
using ICloneable = System.ICloneable;
using IKeyedObjectBase = SolreTro.DataTypes.IKeyedObjectBase;
using SolreTro.Documents;
using ITransactionDetailItem = SolreTro.Financials.ITransactionDetailItem;
using SolreTro.Project;

namespace SolreTro.Financials.ViewModel
{
    /// <summary>
    /// Generic Bank Item View Model
    /// </summary>
    [SearchCategory(CategoryName = "Evidence")]
    [In8UISupportsCustomIcon(true)]
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceC4E02C5214343DB536AF912740AB042B2987827A579FB127FA086993BBADD02F), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource9A934CB14F9691F495D11519395F85954D913246A0D343F746E9D6D3FE33D49E), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class GenericBankItemViewModel : BankItemViewModel, IGenericBankItem, IUserCreatable
    {
        private IBankItem bankItem1 = default;
        private ICollection<IBankItem> bankItem2s = default;
        private IBankAccount bankAccount = default;
        private ICollection<IBankTransaction> bankTransactions = default;
        #region Properties
        #region BankItem1 reference to IBankItem
        /// <summary>
        /// Bank Item 1
        /// </summary>
        /// <value>Bank Item 1.</value>
        [Display(Name = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ShortName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), Description = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), Prompt = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible, Browsable(false)]
        [LinkProperty(nameof(BankItem1Link))]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209), ResourceType = typeof(Strings))]
        [Association("BankItem2", IsForeignKey = true)]
        public override IBankItem BankItem1
        {
            get { return bankItem1; }
            set { ChangeProperty(ref bankItem1, value); }
        }

        [SourceProperty(nameof(BankItem1))]
        public override Link BankItem1Link { get; set; }

        #endregion
        #region BankItem2s related collections of IBankItem
        /// <summary>
        /// Bank Item 2
        /// </summary>
        /// <value>Bank Item 2s.</value>
        [Display(Name = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ShortName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), Description = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), Prompt = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible, Browsable(false)]
        [LinkProperty(nameof(BankItem2Links))]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F), ResourceType = typeof(Strings))]
        [Association("BankItem2")]
        public override ICollection<IBankItem> BankItem2s
        {
            get { return bankItem2s; }
            set { ChangeProperty(ref bankItem2s, value); }
        }

        [SourceProperty(nameof(BankItem2s))]
        public override Links BankItem2Links { get; set; }

        #endregion
        #region BankAccount reference to IBankAccount
        /// <summary>
        /// Bank Account
        /// </summary>
        /// <value>Bank Account.</value>
        [Display(Name = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ShortName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), Description = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), Prompt = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible, Browsable(false)]
        [LinkProperty(nameof(BankAccountLink))]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197), ResourceType = typeof(Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ZeroOrOne, RelationshipTypeObject2 = RelationshipType.More, RelationshipTypesLocked = true)]
        [Association("BankItem", IsForeignKey = true)]
        public override IBankAccount BankAccount
        {
            get { return bankAccount; }
            set { ChangeProperty(ref bankAccount, value); }
        }

        [SourceProperty(nameof(BankAccount))]
        public override Link BankAccountLink { get; set; }

        #endregion
        #region BankTransactions related collections of IBankTransaction
        /// <summary>
        /// Bank Transaction
        /// </summary>
        /// <value>Bank Transactions.</value>
        [Display(Name = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ShortName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Description = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), Prompt = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible, Browsable(false)]
        [LinkProperty(nameof(BankTransactionLinks))]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186), ResourceType = typeof(Strings))]
        [Association("BankTransaction")]
        public override ICollection<IBankTransaction> BankTransactions
        {
            get { return bankTransactions; }
            set { ChangeProperty(ref bankTransactions, value); }
        }

        [SourceProperty(nameof(BankTransactions))]
        public override Links BankTransactionLinks { get; set; }

        #endregion
        #endregion
        #region Factory Methods
        /// <summary>
        /// Factory method to create new GenericBankItemViewModel with defaults
        /// </summary>
        public static GenericBankItemViewModel CreateWithDefaults()
        {
            var viewModel = new GenericBankItemViewModel();
            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            // call parent to set defaults
            base.SetDefaults();
            this.BankItem2s = new System.Collections.ObjectModel.ObservableCollection<IBankItem>();
            this.BankTransactions = new System.Collections.ObjectModel.ObservableCollection<IBankTransaction>();
        }
        #endregion
    }
}
