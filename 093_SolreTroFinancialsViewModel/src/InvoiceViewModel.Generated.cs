using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using DataTypes = SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Financials.ViewModel.Properties;
using DependentPropertyAttribute = SolreTro.Annotations.Attributes.DependentPropertyAttribute;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;
using EagerLoadAttribute = SolreTro.Annotations.Attributes.EagerLoadAttribute;
using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;
using ICloneable = System.ICloneable;
using IKeyedObjectBase = SolreTro.DataTypes.IKeyedObjectBase;
using SolreTro.Project;

namespace SolreTro.Financials.ViewModel
{
    /// <summary>
    /// Invoice View Model
    /// </summary>
    [SearchCategory(CategoryName = "CitableItem")]
    [In8UISupportsCustomIcon(true)]
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvoiceViewModel : Documents.ViewModel.CitableItemViewModel, IInvoice, IUserCreatable
    {
        private string invoiceNumber = default;
        private DataTypes.IMoney invoiceAmount = default;
        #region Properties
        #region InvoiceNumber simple string
        /// <summary>
        /// Invoice Number
        /// </summary>
        /// <value>Invoice Number.</value>
        [Display(Name = nameof(Strings.resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384), ShortName = nameof(Strings.resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384), Description = nameof(Strings.resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE), Prompt = nameof(Strings.resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.Exact, Sequence = 20)]
        [In8UIColumnPosition(20)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceD6D1FD87012CA2930A7B8D2AEDE8B0A27AEE930BA38C3CE4228864F833658FFE), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9F1B07C80DCD18C83062CAF8CCDC01C4CF7FC5444E316C6AF5C4D4CE1771C2F9), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceC07C9CB94C35E3B7AD2A2DB05978CFEA5C5DFD6222F03498E4B28A61C20B4384), ResourceType = typeof(Strings))]
        [In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None)]
        [In8UIVisible, Browsable(false)]
        public virtual string InvoiceNumber
        {
            get 
            {
                return this.invoiceNumber;
            }

            set
            {
                ChangeProperty(ref invoiceNumber, value);
            }
        }

        #endregion
        #region InvoiceAmount simple IMoney
        /// <summary>
        /// Invoice Amount
        /// </summary>
        /// <value>Invoice Amount.</value>
        [Display(Name = nameof(Strings.resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB), ShortName = nameof(Strings.resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB), Description = nameof(Strings.resource7E0C1F343469AB850D1DA28DD6092B3CE4BE44125CF2FD09F99C87A2AC962AA9), Prompt = nameof(Strings.resource0BD248CEB734FFC528FE14C17A170689F62E9CE5EC50165B87B12589C0A98DED), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UISequence(SequenceType = Annotations.Attributes.UISequenceType.Exact, Sequence = 21)]
        [In8UIColumnPosition(21)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource7E0C1F343469AB850D1DA28DD6092B3CE4BE44125CF2FD09F99C87A2AC962AA9), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0BD248CEB734FFC528FE14C17A170689F62E9CE5EC50165B87B12589C0A98DED), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource38466F71FA16182E5D046454680C30B89F9B65949681BF4F19A8B5FD388001EB), ResourceType = typeof(Strings))]
        [In8UIVisible, Browsable(false)]
        [EagerLoad]
        public DataTypes.IMoney InvoiceAmount
        {
            get 
            {
                return this.invoiceAmount;
            }

            set
            {
                ChangeProperty(ref invoiceAmount, value);
            }
        }

        #endregion
        #region DetailDescription
        /// <summary>
        /// Detail Description
        /// </summary>
        /// <value>Detail Description.</value>
        [Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible, MergableProperty(true), Browsable(false)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None)]
        [DependentProperty(nameof(InvoiceNumber))]
        [DependentProperty(nameof(InvoiceAmount))]
        [ReadOnly(true)]
        public override string DetailDescription 
        {
            get
            {
                if (!string.IsNullOrEmpty(InvoiceNumber))
                {
                    return InvoiceNumber + " - " + (InvoiceAmount?.ToString() ?? Strings.resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD);
                }
                else
                {
                    return "Invoice Number Not Set - " + (InvoiceAmount?.ToString() ?? Strings.resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD);
                }
            }
        }

        #endregion
        #region SummaryDescription
        /// <summary>
        /// Summary Description
        /// </summary>
        /// <value>Summary Description.</value>
        [Display(Name = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ShortName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Description = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), Prompt = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01), ResourceType = typeof(Strings))]
        [In8UICasing(CasingType = Annotations.Attributes.StringCasingType.None)]
        [DependentProperty(nameof(InvoiceNumber))]
        [DependentProperty(nameof(InvoiceAmount))]
        [ReadOnly(true)]
        [In8DoNotPersist]
        [NotMapped]
        public virtual string SummaryDescription 
        {
            get
            {
                if (!string.IsNullOrEmpty(InvoiceNumber))
                {
                    return InvoiceNumber + " - " + (InvoiceAmount?.ToString() ?? Strings.resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD);
                }
                else
                {
                    return "Invoice Number Not Set - " + (InvoiceAmount?.ToString() ?? Strings.resource59E49C5DD970FFE4DB2DBFB1E8FD6E259C5CD37E7AA301CDD70F584C750196DD);
                }
            }
        }

        #endregion
        #endregion
        #region Factory Methods
        /// <summary>
        /// Factory method to create new InvoiceViewModel with defaults
        /// </summary>
        public static InvoiceViewModel CreateWithDefaults()
        {
            var viewModel = new InvoiceViewModel();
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
            this.InvoiceAmount = DataTypes.ViewModel.Money.CreateWithDefaults();
        }
        #endregion
        #region Event Handlers
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(this.InvoiceAmount))
            {
                if (this.InvoiceAmount is INotifyPropertyChanged notifyObject)
                {
                    PropertyChangedEventManager.AddHandler(notifyObject, InvoiceAmountPropertyChangedEventHandler, String.Empty);
                }
                RaisePropertyChanged(nameof(this.DetailDescription));
                RaisePropertyChanged(nameof(this.SummaryDescription));
            }
            else if (propertyName == nameof(this.InvoiceNumber))
            {
                RaisePropertyChanged(nameof(this.DetailDescription));
                RaisePropertyChanged(nameof(this.SummaryDescription));
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
                if (propertyName == nameof(this.InvoiceAmount))
                {
                    if (this.InvoiceAmount is INotifyPropertyChanged notifyObject)
                    {
                        PropertyChangedEventManager.RemoveHandler(notifyObject, InvoiceAmountPropertyChangedEventHandler, String.Empty);
                    }
                }
                return false;
            }
            return true;
        }

        private void InvoiceAmountPropertyChangedEventHandler(Object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(this.DetailDescription));
        }
        #endregion
    }
}
