using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Documents.ViewModel;
using SolreTro.DataTypes.ViewModel;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Financials.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;

namespace SolreTro.Financials.ViewModel
{
    
    /// <summary>
    /// The ViewModel for Promissory Note
    /// </summary>
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName="CitableItem")]
    [In8UIClassDescription(ResourceType=typeof(Strings), ResourceName="resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A")]
    [In8UISingularName(ResourceType=typeof(Strings), ResourceName="resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A")]
    [In8UIPluralName(ResourceType=typeof(Strings), ResourceName="resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE")]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PromissoryNoteViewModel: CitableItemViewModel, IPromissoryNote, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Documents.ICitableItem, global::SolreTro.Project.IUserCreatable
    {
        private decimal interestRate;
        private global::SolreTro.DataTypes.IMoney faceValueAmount;
        private int numberOfPayments;
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset citeDate;
        private global::SolreTro.DataTypes.IFuzzyDateTimeOffset noteDateEnd;
        private global::SolreTro.DataTypes.IMoney paymentAmount;
        
        /// <summary>
        /// The interest rate for this Promissory Note.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B")]
        [Display(
                Name="resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2",
                ShortName="resource28D9AF35E6FAC64906CE7DAF3A7EF9016662409C44B84BF065FD09666BA864D2",
                Description="resourceCFA157F5FBA16103244E10C75F0AE0E3DE1D3051EA51087AC24C21AC23D7E0BA",
                Prompt="resource98ED727E8BBCB190CB45474A3FD15909C3E1B639E9C93414BBB5771D99587A2B",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(20)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=20)]
        [In8UIDisplayFormat(ResourceType=typeof(Strings), ResourceName="resource5C62E091B8C0565F1BAFAD0DAD5934276143AE2CCEF7A5381E8ADA5B1A8D26D2")]
        public virtual decimal InterestRate
        {
            get
            {
                return this.interestRate;
            }
            set
            {
                this.ChangeProperty(ref this.interestRate, value, "InterestRate");
            }
        }
        
        /// <summary>
        /// The amount that is stated on the note to be the full value of the loan.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4")]
        [Display(
                Name="resourceE4E203A9BF5F75AD186F5EC5FEB47121864103A58B2C16D111ED4DF2008699F5",
                ShortName="resource437C1166421446F740734F1848B5EF19FFD3B250C19E862BE8EC543C8CC6EA6F",
                Description="resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233",
                Prompt="resource306841686432D2758C62687F92F1701DE995003FB9390DD5964F89F3207B3EF4",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(21)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=21)]
        public global::SolreTro.DataTypes.IMoney FaceValueAmount
        {
            get
            {
                return this.faceValueAmount;
            }
            set
            {
                this.ChangeProperty(ref this.faceValueAmount, value, "FaceValueAmount");
            }
        }
        
        /// <summary>
        /// The number of payments expected by this Promissory Note, expressed as an integer.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263")]
        [Display(
                Name="resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30",
                ShortName="resourceBAA58252203A2C494DD4143013430E2FFDA9B08EBAE643A81A3FC6966CD6AB30",
                Description="resourceB69C2E8C07444C9BE8F131F98E07C7B455F1197CC80790FEB80D16632E4B366D",
                Prompt="resource452A17F382C2ADB0F5CA14F6E25259469CC717477FDCA0B593986C419285F263",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(22)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=22)]
        public virtual int NumberOfPayments
        {
            get
            {
                return this.numberOfPayments;
            }
            set
            {
                this.ChangeProperty(ref this.numberOfPayments, value, "NumberOfPayments");
            }
        }
        
        /// <summary>
        /// The date that the source is CITED as having.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1")]
        [Display(
                Name="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C",
                ShortName="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C",
                Description="resource320676246A4DFB99CECB54A3FE03C2604C3F604367F3DC9EA61EF2DD7B4AAF5C",
                Prompt="resourceF8203B9D4238F6D300124FE317963CF612DFC3DF10222F457B2265BD92B196E1",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [In8UINestedValidation()]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(23)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=23)]
        [global::SolreTro.DataTypes.Annotations.RelatedFuzzyDateValidation("NoteDateEnd", global::SolreTro.DataTypes.FuzzyDateTimeOffsetRelationship.Before, ErrorMessageResourceName="= \"resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A\"", ResourceName="resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A", ErrorMessageResourceType=typeof(Strings))]
        public override global::SolreTro.DataTypes.IFuzzyDateTimeOffset CiteDate
        {
            get
            {
                return this.citeDate;
            }
            set
            {
                this.ChangeProperty(ref this.citeDate, value, "CiteDate");
            }
        }
        
        /// <summary>
        /// The date that the source ends as having.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7")]
        [Display(
                Name="resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB",
                ShortName="resource309542A3763FA5DE221B58A0FC352C6C8D0A4E50C022CE999DE53AFCC5F7BDAB",
                Description="resourceC734F9B4C3D4A57740712B8EB6EA3F88F62D5BF8CEC8FA15A00700332A3B8C16",
                Prompt="resourceAE055861CF9B98177906C2AA53F55885D47515AF743433CE89183B8BB0F878A7",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [DependentProperty("NoteDateEnd")]
        [In8UINestedValidation()]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(24)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=24)]
        [global::SolreTro.DataTypes.Annotations.RelatedFuzzyDateValidation("CiteDate", global::SolreTro.DataTypes.FuzzyDateTimeOffsetRelationship.After, ErrorMessageResourceName="= \"resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A\"", ResourceName="resource9BC311125CC5AB7D510588B58B20271CDA5E575B621FFCF42C98A1D1CCECC57A", ErrorMessageResourceType=typeof(Strings))]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        public virtual global::SolreTro.DataTypes.IFuzzyDateTimeOffset NoteDateEnd
        {
            get
            {
                return this.noteDateEnd;
            }
            set
            {
                this.ChangeProperty(ref this.noteDateEnd, value, "NoteDateEnd");
            }
        }
        
        /// <summary>
        /// The amount of each Payment due on this Promissory Note.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24")]
        [Display(
                Name="resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB",
                ShortName="resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB",
                Description="resourceF7A485A3F42D9C32894732840EE329AE5293147ED185DBB1FD9DACB334523233",
                Prompt="resourceAAB96B78BFB0DD7C61E9347B4D7F987892CF58BF3140C5F31E8D6960EDF52C24",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [global::SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(25)]
        [In8UISequence(SequenceType=UISequenceType.Properties, Sequence=25)]
        public global::SolreTro.DataTypes.IMoney PaymentAmount
        {
            get
            {
                return this.paymentAmount;
            }
            set
            {
                this.ChangeProperty(ref this.paymentAmount, value, "PaymentAmount");
            }
        }
        
        /// <summary>
        /// A detailed description built from the cited date and the face value of this item.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(
                Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
                ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
                Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
                Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [DependentProperty("CiteDate")]
        [DependentProperty("FaceValueAmount")]
        [In8UIVisible()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType=StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return (((object)this.CiteDate)?.ToString() ?? Strings.resourceAF15CAB08641752A48E68EE5A968C4FC2D30681E514C33A8EF459FC79F9A5E5B) + " - " + (this.FaceValueAmount?.ToString() ?? Strings.resource0864F80E36B932350B1263442CAE60A1506A2F943C5F7A5362B2204A3D17DCC4);
            }
        }
        
        /// <summary>
        /// A short description pulled from information defined within this item.
        /// </summary>
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01")]
        [Display(
                Name="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01",
                ShortName="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01",
                Description="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01",
                Prompt="resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01",
                GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                ResourceType=typeof(Strings))]
        [DependentProperty("CiteDate")]
        [DependentProperty("FaceValueAmount")]
        [In8DoNotPersistAttribute()]
        [In8UICasing(CasingType=StringCasingType.None)]
        [NotMapped()]
        [System.ComponentModel.ReadOnly(true)]
        public virtual string SummaryDescription
        {
            get
            {
                return (((object)this.CiteDate)?.ToString() ?? Strings.resourceAF15CAB08641752A48E68EE5A968C4FC2D30681E514C33A8EF459FC79F9A5E5B) + " - " + (this.FaceValueAmount?.ToString() ?? Strings.resource0864F80E36B932350B1263442CAE60A1506A2F943C5F7A5362B2204A3D17DCC4);
            }
        }
        
        /// <summary>
        /// Creates a new instance of the full class PromissoryNoteViewModel and sets its default values.if it has any.
        /// </summary>
        /// <returns>An instance of PromissoryNoteViewModel.</returns>
        public static PromissoryNoteViewModel CreateWithDefaults()
        {
            PromissoryNoteViewModel item = new PromissoryNoteViewModel();
            try
            {
                item.IsLoading = true;
                item.SetDefaults();
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.FaceValueAmount =  SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.NoteDateEnd =  SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.NoteDateEnd.DateQualifier = global::SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.After;
            this.PaymentAmount =  SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
        }
        
        /// <summary>
        /// Called when a property has been changed. Notifies other properties or classes of the change.
        /// </summary>
        /// <param name="propertyName">The name of the property that was changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "CiteDate":
                    if (((object)(this.CiteDate)) is global::System.ComponentModel.INotifyPropertyChanged)
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.CiteDate)))), this.CiteDatePropertyChangedEventHandler, string.Empty);
                    this.RaisePropertyChanged("DetailDescription");
                    this.RaisePropertyChanged("SummaryDescription");
                    break;
                case "FaceValueAmount":
                    if (((object)(this.FaceValueAmount)) is global::System.ComponentModel.INotifyPropertyChanged)
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.FaceValueAmount)))), this.FaceValueAmountPropertyChangedEventHandler, string.Empty);
                    this.RaisePropertyChanged("DetailDescription");
                    this.RaisePropertyChanged("SummaryDescription");
                    break;
                case "NoteDateEnd":
                    if (((object)(this.NoteDateEnd)) is global::System.ComponentModel.INotifyPropertyChanged)
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.NoteDateEnd)))), this.NoteDateEndPropertyChangedEventHandler, string.Empty);
                    break;
            }
        }
		
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (!base.OnPropertyChanging(propertyName))
			{
				switch (propertyName)
				{
					case "CiteDate":
						if (((object)(this.CiteDate)) is global::System.ComponentModel.INotifyPropertyChanged)
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.CiteDate)))), this.CiteDatePropertyChangedEventHandler, string.Empty);
						break;
					case "FaceValueAmount":
						if (((object)(this.FaceValueAmount)) is global::System.ComponentModel.INotifyPropertyChanged)
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.FaceValueAmount)))), this.FaceValueAmountPropertyChangedEventHandler, string.Empty);
						break;
					case "NoteDateEnd":
						if (((object)(this.NoteDateEnd)) is global::System.ComponentModel.INotifyPropertyChanged)
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(((global::System.ComponentModel.INotifyPropertyChanged)(((object)(this.NoteDateEnd)))), this.NoteDateEndPropertyChangedEventHandler, string.Empty);
						break;
				}
				return false;
			}
			return true;
		}
		
		private void CiteDatePropertyChangedEventHandler(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("DetailDescription");
		}
		
		private void FaceValueAmountPropertyChangedEventHandler(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("DetailDescription");
		}
		
		private void NoteDateEndPropertyChangedEventHandler(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("NoteDateEnd");
		}
    }
}
