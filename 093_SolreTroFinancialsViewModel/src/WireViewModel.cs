using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Financials.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Financials.ViewModel
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [In8UISupportsCustomIcon(true)]
    [SearchCategoryAttribute(CategoryName="CitableItem")]
    [In8UIClassDescriptionAttribute(ResourceName="resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2", ResourceType=typeof(Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class WireViewModel : BankItemViewModel, IWire
    {
        private IBankItem bankItem1;

        private ICollection<IBankItem> bankItem2s;

        private IBankAccount bankAccount;

        private ICollection<IBankTransaction> bankTransactions;

        [In8UIPropertyLabelAttribute(ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ResourceType=typeof(Strings))]
        [Display(Name="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", ShortName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", Description="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", Prompt="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [DependentPropertyAttribute("CiteDate")]
        [DependentPropertyAttribute("Amount")]
        [DependentPropertyAttribute("BadUnknownAmount")]
        [DependentPropertyAttribute("BankAccount")]
        [In8DoNotPersistAttribute()]
        [In8UICasingAttribute(CasingType=StringCasingType.Sentence)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [ReadOnly(true)]
        public override string SummaryDescription
        {
            get
            {
                return $"{CiteDate?.ToString("qL", CultureInfo.InvariantCulture)} - {Amount?.StringFormat} - {(BankAccount == null ? SolreTro.Financials.ViewModel.Properties.Strings.resource59C3330FAE61AFC84BC6E196121440F8A275F904780F0EB7CE29F15702702E74 : BankAccount.Number)}";
            }
        }
        
        [AssociationAttribute("BankItem2", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType=typeof(Strings))]
        [Display(Name="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ShortName="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Description="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Prompt="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("BankItem1Link")]
        public override IBankItem BankItem1
        {
            get
            {
                return bankItem1;
            }
            set
            {
                ChangeProperty(ref bankItem1, value, "BankItem1");
            }
        }
        
        [SourcePropertyAttribute("BankItem1")]
        public override Link BankItem1Link
        {
            get;
            set;
        }

        [AssociationAttribute("BankItem2", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType=typeof(Strings))]
        [Display(Name="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ShortName="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Description="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Prompt="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("BankItem2Links")]
        public override ICollection<IBankItem> BankItem2s
        {
            get
            {
                return bankItem2s;
            }
            set
            {
                ChangeProperty(ref bankItem2s, value, "BankItem2s");
            }
        }
        
        [SourcePropertyAttribute("BankItem2s")]
        public override Links BankItem2Links
        {
            get;
            set;
        }

        [AssociationAttribute("BankItem", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType=typeof(Strings))]
        [Display(Name="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.OptionalOne, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]
        [LinkPropertyAttribute("BankAccountLink")]
        public override IBankAccount BankAccount
        {
            get
            {
                return bankAccount;
            }
            set
            {
                ChangeProperty(ref bankAccount, value, "BankAccount");
            }
        }
        
        [SourcePropertyAttribute("BankAccount")]
        public override Link BankAccountLink
        {
            get;
            set;
        }

        [AssociationAttribute("BankTransaction", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType=typeof(Strings))]
        [Display(Name="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("BankTransactionLinks")]
        public override ICollection<IBankTransaction> BankTransactions
        {
            get
            {
                return bankTransactions;
            }
            set
            {
                ChangeProperty(ref bankTransactions, value, "BankTransactions");
            }
        }
        
        [SourcePropertyAttribute("BankTransactions")]
        public override Links BankTransactionLinks
        {
            get;
            set;
        }

        public static WireViewModel CreateWithDefaults()
        {
            WireViewModel result = new WireViewModel();
            try
            {
                result.IsLoading = true;

                result.SetDefaults();

                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.BankItem2s = new ObservableCollection<IBankItem>();
            this.BankTransactions = new ObservableCollection<IBankTransaction>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "Amount":
                    this.RaisePropertyChanged("SummaryDescription");
                    break;
                case "BankAccount":
                    {
                        if (BankAccount is System.ComponentModel.INotifyPropertyChanged i)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(i, BankAccountNumberPropertyChangedEventHandler, "Number");
                        }
                        this.RaisePropertyChanged("SummaryDescription");
                    }
                    break;
                case "CiteDate":
                    this.RaisePropertyChanged("SummaryDescription");
                    break;
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case "BankAccount":
                        {
                            if (BankAccount is System.ComponentModel.INotifyPropertyChanged i)
                            {
                                SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(i, BankAccountNumberPropertyChangedEventHandler, "Number");
                            }
                        }
                        break;
                }
                return false;
            }
            return true;
        }

        private void BankAccountNumberPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("SummaryDescription");
        }
    }
}
