#region Using Directives

using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Forms;
using SolreTro.Forms.ViewModel;
using SolreTro.Project;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

#endregion
namespace SolreTro.Forms.ViewModel
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategory(CategoryName="Form")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9", ResourceType=typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [In8UISingularName(ResourceName="resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9", ResourceType=typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [In8UIPluralName(ResourceName="resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7", ResourceType=typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    public class AgencyFormViewModel : ViewModelBase, IAgencyForm
    {
        #region Fields
        private string name;
        private string description;
        private decimal version;
        private string number;
        private string source;
        private bool allowActorToSign;
        private ICollection<IForm> forms;
        private ICollection<INote> notes;
        private ICollection<ITag> tags;
        #endregion
        #region Properties
        
        #region Property - Name

        [In8UIRequired()]
        [Required()]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resourceAF23F75F78761553DEA0F98FB9F6E84C51EECBE3F9BE4848E223D0C6450333D9", Prompt = "resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.ChangeProperty(ref this.name, value, "Name");
            }
        }
        #endregion
        
        #region Property - Description

        [SpellCheck()]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0F2D0E0A3979CE40526BAAF9E9F137639495C782AB3F018D30B257B8A40A1B4F", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource0F2D0E0A3979CE40526BAAF9E9F137639495C782AB3F018D30B257B8A40A1B4F", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        #endregion
        
        #region Property - Version

        [In8UIPropertyLabel(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5E12491E963FAB8CA9DBA6E4CEAC588D555EE5EDCC07DD208024C5C4EBBBD8C4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", ShortName = "resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396", Description = "resource5E12491E963FAB8CA9DBA6E4CEAC588D555EE5EDCC07DD208024C5C4EBBBD8C4", Prompt = "resource9E803ACD72FFF7D0FAEBC02910986A9540DEDB8EAA01384FBC664B13E728E2D6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(3)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 3)]
        public virtual decimal Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.ChangeProperty(ref this.version, value, "Version");
            }
        }
        #endregion
        
        #region Property - Number

        [In8UIPropertyLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ShortName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Description = "resourceAA7F49DF2617222D51AF61B0202D0FB444186FC94E80FA6B5E184F3370F137E8", Prompt = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 4)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.ChangeProperty(ref this.number, value, "Number");
            }
        }
        #endregion
        
        #region Property - Source

        [In8UIPropertyLabel(ResourceName = "resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221", ShortName = "resource0E570CA6FABE24F94E52C1833F3FFD25567022BEB826FA16891F3322051BC221", Description = "resourceE35C9C0DC7D2A8411592A77934EFF2AC599AF57F1BC5155961EE159A3366076F", Prompt = "resource8CCCA21378C0FA832AFF5BC009717900E24569E464D5B882ACDED7E24E54E9DD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(5)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 5)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Source
        {
            get
            {
                return this.source;
            }
            set
            {
                this.ChangeProperty(ref this.source, value, "Source");
            }
        }
        #endregion
        
        #region Property - AllowActorToSign

        [In8UIRequired()]
        [Required()]
        [In8UIPropertyLabel(ResourceName = "resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0834609B5A0FE859A715910E71902EE61097DB3FA11F84ABAB4D0A877DDA991C", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", ShortName = "resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", Description = "resource8B240D05A71F8184CAB0DCD34F7F30EA5DD5DE26E7F5E80C84E74BA15A9DC84E", Prompt = "resource0834609B5A0FE859A715910E71902EE61097DB3FA11F84ABAB4D0A877DDA991C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UISequence(SequenceType = UISequenceType.General, Sequence = 6)]
        public virtual bool AllowActorToSign
        {
            get
            {
                return this.allowActorToSign;
            }
            set
            {
                this.ChangeProperty(ref this.allowActorToSign, value, "AllowActorToSign");
            }
        }
        #endregion
        
        #region Property - DisplayDescription

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [DependentProperty("Name")]
        [In8UIVisible()]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Name;
            }
        }
        #endregion
        
        #region Property - DetailDescription

        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [DependentProperty("Description")]
        [In8UIVisible()]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return this.Description;
            }
        }
        #endregion
        
        #region Property - Forms

        [Association("Form")]
        [In8UIPropertyLabel(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", ShortName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", Description = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", Prompt = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Relationship(RelationshipTypeObject1=RelationshipType.ZeroOrMany, RelationshipTypeObject2=RelationshipType.One, RelationshipTypesLocked=true)]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("FormLinks")]
        public virtual ICollection<IForm> Forms
        {
            get
            {
                return this.forms;
            }
            set
            {
                this.ChangeProperty(ref this.forms, value, "Forms");
            }
        }
        #endregion
        
        #region Property - FormLinks

        [SourceProperty("Forms")]
        public virtual Links FormLinks
        {
            get;
            set;
        }
        #endregion
        
        #region Property - Notes

        [Association("Note")]
        [In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("NoteLinks")]
        public virtual ICollection<INote> Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                this.ChangeProperty(ref this.notes, value, "Notes");
            }
        }
        #endregion
        
        #region Property - NoteLinks

        [SourceProperty("Notes")]
        public virtual Links NoteLinks
        {
            get;
            set;
        }
        #endregion
        
        #region Property - Tags

        [Association("Tag")]
        [In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Forms.ViewModel.Properties.Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("TagLinks")]
        public virtual ICollection<ITag> Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                this.ChangeProperty(ref this.tags, value, "Tags");
            }
        }
        #endregion
        
        #region Property - TagLinks

        [SourceProperty("Tags")]
        public virtual Links TagLinks
        {
            get;
            set;
        }
        #endregion
        #endregion
        #region Constructors
        
        public static AgencyFormViewModel CreateWithDefaults()
        {
            AgencyFormViewModel result = new AgencyFormViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }
            return result;
        }

        /// <summary>
        /// Set defaults for a newly created object
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Forms = new ObservableCollection<IForm>();
            this.Notes = new ObservableCollection<INote>();
            this.Tags = new ObservableCollection<ITag>();
            this.AllowActorToSign = false;
        }
        #endregion
        #region PropertyChanged
        
        /// <summary>
        /// Raises change notifications for the description properties that depend on the changed property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "Description"))
            {
                this.RaisePropertyChanged("DetailDescription");
            }
            else
            {
                if ((propertyName == "Name"))
                {
                    this.RaisePropertyChanged("DisplayDescription");
                }
            }
        }
        #endregion
    }
}
