namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [SearchCategory(CategoryName = "Evidence")]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceName = "resourceE8CE34032740573FE2C2C5EAC49AB62A0AC4D9E2EE1D88967ED8A94B766AFF15", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resourceE8CE34032740573FE2C2C5EAC49AB62A0AC4D9E2EE1D88967ED8A94B766AFF15", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName = "resource070D4B4ECB9F864C625E392E3362A1F15A3FFFDEBA970E3574AB17048A56376C", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [In8UIUserCreateAttribute(CanUserCreate = true)]
    public class InvestigationReportParagraphViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Project.IUserCreatable, IKeyedObjectBase
    {
        private int order;
        private bool showParagraphNumber;
        private int number;
        private string description;
        private System.DateTimeOffset entryTime;
        private System.DateTimeOffset lastChange;
        private int pageNumber;
        private InvestigationReportViewModel investigationReport;
        private System.Collections.Generic.ICollection<SolreTro.Entities.ViewModel.EntityViewModel> entities;
        private System.Collections.Generic.ICollection<IEvidence> evidences;
        private System.Collections.Generic.ICollection<FactViewModel> facts;

        [In8UIPropertyLabelAttribute(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceAD8281E72F764EA202D5E06C2308B7EF75BB2348DA17385E6C2B4EFBFC86CDB9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resourceAD8281E72F764EA202D5E06C2308B7EF75BB2348DA17385E6C2B4EFBFC86CDB9", Prompt = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 1)]
        public virtual int Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.ChangeProperty<int>(ref this.order, value, "Order");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource521D84443477B69C7AA037D91CDFD29F4B4B5F61D3ED0A6BE83615687DB40CBC", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource73B8C4545510FB003DE2B98713ADC3B41DD519BE0FDFC47FEC142B7822FF4801", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource4C38907EAEB359066ACDE49D144FDA68DA424409CC8F27B5746FC2080554CBF6", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource521D84443477B69C7AA037D91CDFD29F4B4B5F61D3ED0A6BE83615687DB40CBC", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource521D84443477B69C7AA037D91CDFD29F4B4B5F61D3ED0A6BE83615687DB40CBC", ShortName = "resource73B8C4545510FB003DE2B98713ADC3B41DD519BE0FDFC47FEC142B7822FF4801", Description = "resource4C38907EAEB359066ACDE49D144FDA68DA424409CC8F27B5746FC2080554CBF6", Prompt = "resource521D84443477B69C7AA037D91CDFD29F4B4B5F61D3ED0A6BE83615687DB40CBC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(2)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 2)]
        public virtual bool ShowParagraphNumber
        {
            get
            {
                return this.showParagraphNumber;
            }
            set
            {
                this.ChangeProperty<bool>(ref this.showParagraphNumber, value, "ShowParagraphNumber");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ShortName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Description = "resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774", Prompt = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(3)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 3)]
        public virtual int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.ChangeProperty<int>(ref this.number, value, "Number");
            }
        }

        [In8UIRequiredAttribute]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [SpellCheckAttribute]
        [In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource6BC0D6F9DC40A3342004453A7FC5651A9FBFA2D09D3FDEF09D2B0FB9B3C50A58", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource6BC0D6F9DC40A3342004453A7FC5651A9FBFA2D09D3FDEF09D2B0FB9B3C50A58", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UIColumnPositionAttribute(4)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 4)]
        [In8UICasingAttribute(CasingType = Annotations.Attributes.StringCasingType.Default)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty<string>(ref this.description, value, "Description");
            }
        }

        [In8UIRequiredAttribute]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = "resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceAC291DAF76FA46FD10BCB0D14727F769D6B5DA559879807DDC4165233E06BE51", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", ShortName = "resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", Description = "resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D", Prompt = "resourceAC291DAF76FA46FD10BCB0D14727F769D6B5DA559879807DDC4165233E06BE51", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 5)]
        public System.DateTimeOffset EntryTime
        {
            get
            {
                return this.entryTime;
            }
            set
            {
                this.ChangeProperty<System.DateTimeOffset>(ref this.entryTime, value, "EntryTime");
            }
        }

        [In8UIRequiredAttribute]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource0BAB84695DA75C9AE4AB66206D7798DFA4C6D618C2BEB42F448AA2BDF17AC307", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020", ShortName = "resourceF4FA0221115A895A94ABCDF5963DE09CECB4A29EA01BD4CFEAAF6D1B00A0C020", Description = "resource31CF27D6A3D1F2EBB8E579D1B2107CDB9C006BB192A1FA45B61B92BC976DC791", Prompt = "resource0BAB84695DA75C9AE4AB66206D7798DFA4C6D618C2BEB42F448AA2BDF17AC307", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 6)]
        public System.DateTimeOffset LastChange
        {
            get
            {
                return this.lastChange;
            }
            set
            {
                this.ChangeProperty<System.DateTimeOffset>(ref this.lastChange, value, "LastChange");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resourceF8C437C275925FDBCAD6AC634E8B811292F211207BF1933A651ABE123A15BC53", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource5FFAC0C9DCDC565EA386D5CAD441640FF0798058B13834EA8122EC3B6CF2D9C4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource496DF1E4493931FC62B9203FAC08D1CB07B9A2D17EA53DB18DA0ACE481527C83", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceF8C437C275925FDBCAD6AC634E8B811292F211207BF1933A651ABE123A15BC53", ShortName = "resource5FFAC0C9DCDC565EA386D5CAD441640FF0798058B13834EA8122EC3B6CF2D9C4", Description = "resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48", Prompt = "resource496DF1E4493931FC62B9203FAC08D1CB07B9A2D17EA53DB18DA0ACE481527C83", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Default, Sequence = 7)]
        public virtual int PageNumber
        {
            get
            {
                return this.pageNumber;
            }
            set
            {
                this.ChangeProperty<int>(ref this.pageNumber, value, "PageNumber");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource4D0C7F79634301358F690C0297AE90629EE641D5E1A462B892C307155AFA985D", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource4D0C7F79634301358F690C0297AE90629EE641D5E1A462B892C307155AFA985D", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [DependentPropertyAttribute("Number")]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType = Annotations.Attributes.StringCasingType.Default)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return Number.ToString();
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [DependentPropertyAttribute("Description")]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType = Annotations.Attributes.StringCasingType.Default)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return Description;
            }
        }

        [AssociationAttribute("InvestigationReportParagraph", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", ShortName = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", Description = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", Prompt = "resource5B3A6874E85278E533E7896DA9B70855DB2A009610C49D0491ADB0F62DEA04DF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkProperty("InvestigationReportLink")]
        public virtual SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationReportViewModel InvestigationReport
        {
            get
            {
                return this.investigationReport;
            }
            set
            {
                this.ChangeProperty<InvestigationReportViewModel>(ref this.investigationReport, value, "InvestigationReport");
            }
        }

        [SourceProperty("InvestigationReport")]
        public virtual SolreTro.DataTypes.Link InvestigationReportLink { get; set; }

        [AssociationAttribute("Entity", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkProperty("EntityLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.Entities.ViewModel.EntityViewModel> Entities
        {
            get
            {
                return this.entities;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.Entities.ViewModel.EntityViewModel>>(ref this.entities, value, "Entities");
            }
        }

        [SourceProperty("Entities")]
        public virtual SolreTro.DataTypes.Links EntityLinks { get; set; }

        [AssociationAttribute("Evidence", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkProperty("EvidenceLinks")]
        public virtual System.Collections.Generic.ICollection<IEvidence> Evidences
        {
            get
            {
                return this.evidences;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<IEvidence>>(ref this.evidences, value, "Evidences");
            }
        }

        [SourceProperty("Evidences")]
        public virtual Links EvidenceLinks { get; set; }

        [AssociationAttribute("Fact", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkProperty("FactLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.FactViewModel> Facts
        {
            get
            {
                return this.facts;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.FactViewModel>>(ref this.facts, value, "Facts");
            }
        }

        [SourceProperty("Facts")]
        public virtual SolreTro.DataTypes.Links FactLinks { get; set; }

        public static InvestigationReportParagraphViewModel CreateWithDefaults()
        {
            var result = new InvestigationReportParagraphViewModel();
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
            this.Entities = new ObservableCollection<SolreTro.Entities.ViewModel.EntityViewModel>();
            this.Evidences = new ObservableCollection<IEvidence>();
            this.Facts = new ObservableCollection<FactViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "Number":
                    RaisePropertyChanged("DisplayDescription");
                    break;
                case "Description":
                    RaisePropertyChanged("DetailDescription");
                    break;
            }
        }
    }
}
