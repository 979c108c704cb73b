using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using SolreTro.Platform;
using SolreTro.Locations.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.Annotations.Attributes;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [In8UIClassDescription(ResourceName = "resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceCB3DA761F4EF1580669E13ECC346DA5CE825378B94466AD7FB80209ECE7D379E", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceCAC68CF94588E4D26085334F33154C33F986B64A301E445AF4F61F3C9020D926", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [SearchCategory(CategoryName = "Mail Cover")]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class MailCoverViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.DataTypes.IKeyedObjectBase, IUserCreatable
    {
        public static MailCoverViewModel CreateWithDefaults()
        {
            var result = new MailCoverViewModel();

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

            this.Documents = new System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>();
            this.InvestigationNumbers = new System.Collections.ObjectModel.ObservableCollection<InvestigationNumberViewModel>();
            this.MailCoverGroups = new System.Collections.ObjectModel.ObservableCollection<MailCoverGroupViewModel>();
            this.NamesOnRequests = new System.Collections.ObjectModel.ObservableCollection<IPersonBusiness>();

            this.DateApproved = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateApproved.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;

            this.DateTimeEnd = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTimeEnd.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;

            this.DateTimeStart = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTimeStart.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
        }

        
        private string referenceNumber;
        [In8UIStringLengthValidation(250), Required, StringLength(250), In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceD00AD0FA5A6D459433113EB67462E9835822258CC6AFF5E85431E7C90C0B9545", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource746D8D4D55DA8A16C3A78BB42DED315A3B14356276D0A2F285D77A4FF3221466", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", ShortName = "resourceA47BAA0C183ED837BDACBC604444A4DA5C1414C10B99D20480ADEC7A9B0CE45A", Description = "resourceD00AD0FA5A6D459433113EB67462E9835822258CC6AFF5E85431E7C90C0B9545", Prompt = "resource746D8D4D55DA8A16C3A78BB42DED315A3B14356276D0A2F285D77A4FF3221466", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),
         In8UIColumnPosition(1), 
         In8UISequence(SequenceType=UISequenceType.Element, Sequence=1),In8UICasing(CasingType = StringCasingType.None)]
        public virtual string ReferenceNumber
        {
            get { return referenceNumber; }
            set
            {
                ChangeProperty(ref referenceNumber, value);
            }
        }


        private IFuzzyDateTimeOffset dateApproved;
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "true"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true")] 
        [In8UIRequired, Required, In8UINestedValidation, EagerLoad]
        [In8UIPropertyLabel(ResourceName = "resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resource522A837082EAE95DFD993C136DC7CCAEB9DF4268E01B61104BBCA32672B784FB", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource916F7829E600A842DEFDC94BF6C2614D95D4041DDB1B30378B0367F09A101C91", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672", ShortName = "resourceA93B11BDCA7FC6EF8E1E231F9F514A1FB0920FE060448D45FB35A4D45A793672", Description = "resource522A837082EAE95DFD993C136DC7CCAEB9DF4268E01B61104BBCA32672B784FB", Prompt = "resource916F7829E600A842DEFDC94BF6C2614D95D4041DDB1B30378B0367F09A101C91", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),
         In8UIColumnPosition(2), 
         In8UISequence(SequenceType=UISequenceType.Element, Sequence=2)]
        public virtual IFuzzyDateTimeOffset DateApproved
        {
            get { return dateApproved; }
            set
            {
                ChangeProperty(ref dateApproved, value);
            }
        }

        private IFuzzyDateTimeOffset dateTimeStart;
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "false"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true")] 
        [In8UIPropertyLabel(ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resource6C597523BABB25F0A7AE944D91747401547DD5E0FCFFC1830D495DE47DCD36B3", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceD88B42D5C635D5A2FDE0D73B036A513BD5DCAA89E0EB471C38CAB2C51B3B9EAA", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ShortName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", Description = "resource6C597523BABB25F0A7AE944D91747401547DD5E0FCFFC1830D495DE47DCD36B3", Prompt = "resourceD88B42D5C635D5A2FDE0D73B036A513BD5DCAA89E0EB471C38CAB2C51B3B9EAA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),
         In8UIColumnPosition(3), 
         In8UISequence(SequenceType=UISequenceType.Element, Sequence=3), In8UINestedValidation, EagerLoad]
        public virtual IFuzzyDateTimeOffset DateTimeStart
        {
            get { return dateTimeStart; }
            set
            {
                ChangeProperty(ref dateTimeStart, value);
            }
        }

        private IFuzzyDateTimeOffset dateTimeEnd;
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor"), In8UIEditorParameter("ShouldAllowTime", "false"), In8UIEditorParameter("ShowUnknownDateQualifiers", "true")] 
        [In8UIPropertyLabel(ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ShortName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", Description = "resource31F9D7589F64462541F8FEA63907E26D18BA7A879025FF79654CD63598D68172", Prompt = "resourceDEAF403BEE5878BB059C4D23E9E812FD8D8BE3A4B061BD89FCBDB8317450DAEA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),
         In8UIColumnPosition(3), 
         In8UISequence(SequenceType=UISequenceType.Element, Sequence=4), In8UINestedValidation, EagerLoad]
        public virtual IFuzzyDateTimeOffset DateTimeEnd
        {
            get { return dateTimeEnd; }
            set
            {
                ChangeProperty(ref dateTimeEnd, value);
            }
        }

        private IUser requestedBy;
        [In8UIRequired, Required]
        [In8UIPropertyLabel(ResourceName = "resource80E37C7FF11CDE00392C2EFE89423254878E5A8002AB93691643A702FCD113CE", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resource80E37C7FF11CDE00392C2EFE89423254878E5A8002AB93691643A702FCD113CE", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceA85C5C7D80B17CA309EF237DA64D9CECA7ABB098570F50232529D9D0BD749F0F", ResourceType = typeof(Properties.Strings)), 
         In8UISequence(SequenceType=UISequenceType.Element, Sequence=4), 
         LinkProperty("RequestedByLink"), 
         In8UIPropertyWatermark(ResourceName = "resource5E02AEBD0A0A0C3D9BF111D5CF7B4C4790362E3DA6388DA5E99055CC15D1A629", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resource80E37C7FF11CDE00392C2EFE89423254878E5A8002AB93691643A702FCD113CE", ShortName = "resource80E37C7FF11CDE00392C2EFE89423254878E5A8002AB93691643A702FCD113CE", Description = "resourceA85C5C7D80B17CA309EF237DA64D9CECA7ABB098570F50232529D9D0BD749F0F", Prompt = "resource5E02AEBD0A0A0C3D9BF111D5CF7B4C4790362E3DA6388DA5E99055CC15D1A629", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),
         In8UIColumnPosition(4)]
        public virtual IUser RequestedBy
        {
            get { return requestedBy; }
            set
            {
                ChangeProperty(ref requestedBy, value);
            }
        }

        public virtual Link RequestedByLink
        {
            get;set;
        }

        #region Overrides of ViewModelBase 
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped, In8UIVisible, Browsable(false), ReadOnly(true), DependentProperty(nameof(DateTimeStart)), MergableProperty(true), In8DoNotPersist]
        [In8UIPropertyLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceEF147A98847C3FB67F9B6199F2E32980A95D15930425442C887FC76B381E4E35", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resourceEF147A98847C3FB67F9B6199F2E32980A95D15930425442C887FC76B381E4E35", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
            get { return DateTimeStart; }
        }
        
        [In8UIVisible, Browsable(false), ReadOnly(true), DependentProperty(nameof(ReferenceNumber)), MergableProperty(true), In8UICasing(CasingType = StringCasingType.None)]
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        public override string DisplayDescription
        {
            get { return ReferenceNumber; }
        }
        
        [In8UIVisible, Browsable(false), ReadOnly(true), MergableProperty(true), In8UICasing(CasingType = StringCasingType.None)]
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }
        
        #endregion   

        
        private InvestigationProjectViewModel investigationProject;
        [Association("MailCover", null, null, IsForeignKey = true), DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ExistentialDependency, RelationshipTypeObject2 = RelationshipType.Full, RelationshipTypesLocked = true)]
        [In8UIPropertyLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("InvestigationProjectLink")]
        public virtual InvestigationProjectViewModel InvestigationProject
        {
            get
            {
                return investigationProject;
            }
            set
            {
                ChangeProperty(ref investigationProject, value);
            }
        }

        [SourceProperty("InvestigationProject")]
        public virtual Link InvestigationProjectLink
        {
            get;set;
        }
        
        private AddressViewModel location;
        [Association("MailCover", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ShortName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", Description = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", Prompt = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("LocationLink")]
        public virtual AddressViewModel Location
        {
            get
            {
                return location;
            }
            set
            {
                ChangeProperty(ref location, value);
            }
        }

        [SourceProperty("Location")]
        public virtual Link LocationLink
        {
            get;set;
        }
        
        private ICollection<DocumentViewModel> documents;
        [Association("Document", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ShortName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", Description = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", Prompt = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("DocumentLinks")]
        public virtual ICollection<DocumentViewModel> Documents
        {
            get
            {
                return documents;
            }
            set
            {
                ChangeProperty(ref documents, value);
            }
        }

        [SourceProperty("Documents")]
        public virtual Links DocumentLinks
        {
            get;set;
        }
        
        private ICollection<InvestigationNumberViewModel> investigationNumbers;
        [Association("InvestigationNumber", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ShortName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", Description = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", Prompt = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("InvestigationNumberLinks")]
        public virtual ICollection<InvestigationNumberViewModel> InvestigationNumbers
        {
            get
            {
                return investigationNumbers;
            }
            set
            {
                ChangeProperty(ref investigationNumbers, value);
            }
        }

        [SourceProperty("InvestigationNumbers")]
        public virtual Links InvestigationNumberLinks
        {
            get;set;
        }
        
        private ICollection<MailCoverGroupViewModel> mailCoverGroups;
        [Association("MailCoverGroup", null, null), DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ExistentialDependency, RelationshipTypeObject2 = RelationshipType.Full, RelationshipTypesLocked = true)]
        [In8UIPropertyLabel(ResourceName = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ShortName = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", Description = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", Prompt = "resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("MailCoverGroupLinks")]
        public virtual ICollection<MailCoverGroupViewModel> MailCoverGroups
        {
            get
            {
                return mailCoverGroups;
            }
            set
            {
                ChangeProperty(ref mailCoverGroups, value);
            }
        }

        [SourceProperty("MailCoverGroups")]
        public virtual Links MailCoverGroupLinks
        {
            get;set;
        }
        
        private ICollection<IPersonBusiness> namesOnRequests;
        [Association("NamesOnRequest", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", ResourceType = typeof(Properties.Strings)), 
         In8UIColumnLabel(ResourceName = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", ResourceType = typeof(Properties.Strings)),
         In8UIPropertyDescription(ResourceName = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", ResourceType = typeof(Properties.Strings)), 
         In8UIPropertyWatermark(ResourceName = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", ResourceType = typeof(Properties.Strings)), 
         Display(Name = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", ShortName = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", Description = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", Prompt = "resourceC05DA394F42CD149E25E38E7A3FD20D0DCEEB8D704F9C0E91BA526DB5CD2ED57", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings)), 
         In8UIVisible, Browsable(false),LinkProperty("NamesOnRequestLinks")]
        public virtual ICollection<IPersonBusiness> NamesOnRequests
        {
            get
            {
                return namesOnRequests;
            }
            set
            {
                ChangeProperty(ref namesOnRequests, value);
            }
        }

        [SourceProperty("NamesOnRequests")]
        public virtual Links NamesOnRequestLinks
        {
            get;set;
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "DateTimeStart")
                RaisePropertyChanged(nameof(TimelineFuzzyDateTimeOffset));
            if (propertyName == "ReferenceNumber")
                RaisePropertyChanged(nameof(DisplayDescription));
        }
    }
}
