using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel {
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceName = "resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [In8UIPluralNameAttribute(ResourceName = "resource77BD25C648FF3CFF86B2A8A8F6CC141053042F233993FE35E842C5F367C8ECF2", ResourceType = typeof(Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resourceCFC702DB6F415014F3B0481FE62EC24EFC3C1621D0597BBBE96B823F39C431B6", ResourceType = typeof(Properties.Strings))]
    [In8UIUserCreateAttribute(CanUserCreate = true)]
    [SearchCategoryAttribute(CategoryName = "Search Warrant")]
    public class SearchWarrantViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase {
        
        private string judicialArea;
        
        private string courtReferenceNumber;
        
        private IFuzzyDateTimeOffset dateTimeStart;
        
        private IFuzzyDateTimeOffset dateTimeEnd;
        
        private IPerson affiantOnWarrant;
        
        private ICollection<IEntity> entitiesPresents;
        
        private InvestigationNumberViewModel investigationNumber;
        
        private InvestigationProjectViewModel investigationProject;
        
        private ICollection<IEntity> searchLocations;
        
        private GpsTrackerViewModel gpsTracker;
        
        private ICollection<SearchWarrantAreaViewModel> searchWarrantAreas;
        
        private ICollection<SearchWarrantBoxViewModel> searchWarrantBoxes;
        
        private ICollection<SearchWarrantPersonViewModel> searchWarrantPersons;
        
        private SearchWarrantPlanViewModel searchWarrantPlan;
        
        private ICollection<SearchWarrantPropertySeizedGroupViewModel> searchWarrantPropertySeizedGroups;
        
        private ICollection<ViolationViewModel> violations;
        
        private SearchWarrantFileViewModel searchWarrantFile;
        
        [In8UIPropertyLabelAttribute(ResourceName = "resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536", ResourceType = typeof(Properties.Strings), Description = "resource6DC4C86D88276940B79067010A32FC3DBE08A961A4D70369BD83E7302D374347", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource132FD0B6EE5FDB2A295637CA4685F92AC3878D484B49BE3F429E69E385675736", ShortName = "resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536")]
        [In8UIColumnPositionAttribute(3)]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource132FD0B6EE5FDB2A295637CA4685F92AC3878D484B49BE3F429E69E385675736", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource6DC4C86D88276940B79067010A32FC3DBE08A961A4D70369BD83E7302D374347", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [In8UIColumnLabelAttribute(ResourceName = "resource4CE169C5823970BA684EF26B7FB505C81F8F8FC9B52CD88E1C259F11DF617536", ResourceType = typeof(Properties.Strings))]
        [In8UISequenceAttribute(SequenceType = UISequenceType.Element, Sequence = 1)]
        [In8UICasingAttribute(CasingType = StringCasingType.UpperCase)]
        public virtual string JudicialArea {
            get {
                return this.judicialArea;
            }
            set {
                this.ChangeProperty(ref this.judicialArea, value, "JudicialArea");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName = "resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C", ResourceType = typeof(Properties.Strings), Description = "resource0A3EEEDECD20BB2D13EB5D1E8608D8D5140C06DD1B0F940DC568E8189C6D0B5F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource11D29AC28F05F34C50FCAFCAE2235BC5921C6136772B05A1840A1B83E29B5A67", ShortName = "resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C")]
        [In8UIColumnPositionAttribute(2)]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource11D29AC28F05F34C50FCAFCAE2235BC5921C6136772B05A1840A1B83E29B5A67", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource0A3EEEDECD20BB2D13EB5D1E8608D8D5140C06DD1B0F940DC568E8189C6D0B5F", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UISequenceAttribute(SequenceType = UISequenceType.Element, Sequence = 2)]
        [BrowsableAttribute(false)]
        [In8UIColumnLabelAttribute(ResourceName = "resource697EC3889E9D359EDF4B72644A155153756323E311EFE501E91148CEAAEFF58C", ResourceType = typeof(Properties.Strings))]
        [In8UICasingAttribute(CasingType = StringCasingType.UpperCase)]
        public virtual string CourtReferenceNumber {
            get {
                return this.courtReferenceNumber;
            }
            set {
                this.ChangeProperty(ref this.courtReferenceNumber, value, "CourtReferenceNumber");
            }
        }
        
        [In8UINestedValidationAttribute()]
        [EagerLoad()]
        [In8UIPropertyLabelAttribute(ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ResourceType = typeof(Properties.Strings), Description = "resource6922F17CB7E777E3F71CF344E256EFE0E1F6F15082109D384EF5782B34501BE5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969", ShortName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38")]
        [In8UIColumnPositionAttribute(1)]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource6922F17CB7E777E3F71CF344E256EFE0E1F6F15082109D384EF5782B34501BE5", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UISequenceAttribute(SequenceType = UISequenceType.Element, Sequence = 3)]
        [BrowsableAttribute(false)]
        [In8UIColumnLabelAttribute(ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ResourceType = typeof(Properties.Strings))]
        [In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        public virtual IFuzzyDateTimeOffset DateTimeStart {
            get {
                return this.dateTimeStart;
            }
            set {
                this.ChangeProperty(ref this.dateTimeStart, value, "DateTimeStart");
            }
        }
        
        [BrowsableAttribute(false)]
        [NotMappedAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings), Description = "resource042F8A9E803BD25A1FA024B00EF01C4A4A580228AFE64F4231748852B92F3865", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource042F8A9E803BD25A1FA024B00EF01C4A4A580228AFE64F4231748852B92F3865", ResourceType = typeof(Properties.Strings))]
        [ReadOnlyAttribute(true)]
        [In8DoNotPersistAttribute()]
        [DependentPropertyAttribute("DateTimeStart")]
        [In8UIVisibleAttribute()]
        [MergablePropertyAttribute(true)]
        [In8UIColumnLabelAttribute(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(Properties.Strings))]
        public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset {
            get {
                return this.DateTimeStart;
            }
        }
        
        [In8UINestedValidationAttribute()]
        [EagerLoad()]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ResourceType = typeof(Properties.Strings), Description = "resourceB32130362C8B32A119D215C792CB650B4F6523FC981226F68FBD5CA9CC24B944", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A", ShortName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7")]
        [In8UIColumnPositionAttribute(1)]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceDC9DD33363CAA67AE887080AC6C6796E8E562841EDD282A2FF9374158721405A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceB32130362C8B32A119D215C792CB650B4F6523FC981226F68FBD5CA9CC24B944", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UISequenceAttribute(SequenceType = UISequenceType.Element, Sequence = 4)]
        [BrowsableAttribute(false)]
        [In8UIColumnLabelAttribute(ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ResourceType = typeof(Properties.Strings))]
        [In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        public virtual IFuzzyDateTimeOffset DateTimeEnd {
            get {
                return this.dateTimeEnd;
            }
            set {
                this.ChangeProperty(ref this.dateTimeEnd, value, "DateTimeEnd");
            }
        }
        
        [BrowsableAttribute(false)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings), Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
        [ReadOnlyAttribute(true)]
        [In8UIVisibleAttribute()]
        [In8UICasingAttribute(CasingType = StringCasingType.UpperCase)]
        [MergablePropertyAttribute(true)]
        [DependentPropertyAttribute("JudicialArea")]
        [In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        public override string DisplayDescription {
            get {
                return this.JudicialArea;
            }
        }
        
        [BrowsableAttribute(false)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings), Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
        [ReadOnlyAttribute(true)]
        [In8UIVisibleAttribute()]
        [In8UICasingAttribute(CasingType = StringCasingType.UpperCase)]
        [MergablePropertyAttribute(true)]
        [In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        public override string DetailDescription {
            get {
                return string.Empty;
            }
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("AffiantOnWarrantLink")]
        [AssociationAttribute("SearchWarrant", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ResourceType = typeof(Properties.Strings), Description = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ShortName = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource8E2FF87E5127AE5E037192677F41D7BEFC3598DF143109D385AE2A1D204BC912", ResourceType = typeof(Properties.Strings))]
        public virtual IPerson AffiantOnWarrant {
            get {
                return this.affiantOnWarrant;
            }
            set {
                this.ChangeProperty(ref this.affiantOnWarrant, value, "AffiantOnWarrant");
            }
        }
        
        [SourceProperty("AffiantOnWarrant")]
        public virtual Link AffiantOnWarrantLink {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("EntitiesPresentLinks")]
        [AssociationAttribute("EntitiesPresent", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ResourceType = typeof(Properties.Strings), Description = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ShortName = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource71C8AFF12C5A1B66AB815B0931A269B99A934D43254D9412216BC187B6DC748B", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IEntity> EntitiesPresents {
            get {
                return this.entitiesPresents;
            }
            set {
                this.ChangeProperty(ref this.entitiesPresents, value, "EntitiesPresents");
            }
        }
        
        [SourceProperty("EntitiesPresents")]
        public virtual Links EntitiesPresentLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("InvestigationNumberLink")]
        [AssociationAttribute("SearchWarrant", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings), Description = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ShortName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ResourceType = typeof(Properties.Strings))]
        public virtual InvestigationNumberViewModel InvestigationNumber {
            get {
                return this.investigationNumber;
            }
            set {
                this.ChangeProperty(ref this.investigationNumber, value, "InvestigationNumber");
            }
        }
        
        [SourceProperty("InvestigationNumber")]
        public virtual Link InvestigationNumberLink {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("InvestigationProjectLink")]
        [RelationshipAttribute(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.Zero, RelationshipTypeObject2=RelationshipType.ZeroOrMany)]
        [AssociationAttribute("SearchWarrant", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings), Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        public virtual InvestigationProjectViewModel InvestigationProject {
            get {
                return this.investigationProject;
            }
            set {
                this.ChangeProperty(ref this.investigationProject, value, "InvestigationProject");
            }
        }
        
        [SourceProperty("InvestigationProject")]
        public virtual Link InvestigationProjectLink {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchLocationLinks")]
        [AssociationAttribute("SearchLocation", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ResourceType = typeof(Properties.Strings), Description = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ShortName = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource37FA6B08EA352AF0E810B8895D766AE297446103C85F35200A3CB4D9CCD30A44", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IEntity> SearchLocations {
            get {
                return this.searchLocations;
            }
            set {
                this.ChangeProperty(ref this.searchLocations, value, "SearchLocations");
            }
        }
        
        [SourceProperty("SearchLocations")]
        public virtual Links SearchLocationLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("GpsTrackerLink")]
        [AssociationAttribute("GpsTracker", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ResourceType = typeof(Properties.Strings), Description = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ShortName = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource3ED847041C87A770A955AAAB3C779B7836D86BCCD55227BA5C19880A09CF4BB8", ResourceType = typeof(Properties.Strings))]
        public virtual GpsTrackerViewModel GpsTracker {
            get {
                return this.gpsTracker;
            }
            set {
                this.ChangeProperty(ref this.gpsTracker, value, "GpsTracker");
            }
        }
        
        [SourceProperty("GpsTracker")]
        public virtual Link GpsTrackerLink {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantAreaLinks")]
        [RelationshipAttribute(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.Zero, RelationshipTypeObject2=RelationshipType.ZeroOrMany)]
        [AssociationAttribute("SearchWarrantArea", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ResourceType = typeof(Properties.Strings), Description = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ShortName = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceC2D49DB8A17EBBD4BB7BC6B64DEE225481354D1D44181A0CCFCC7E36B035E745", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<SearchWarrantAreaViewModel> SearchWarrantAreas {
            get {
                return this.searchWarrantAreas;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantAreas, value, "SearchWarrantAreas");
            }
        }
        
        [SourceProperty("SearchWarrantAreas")]
        public virtual Links SearchWarrantAreaLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantBoxLinks")]
        [RelationshipAttribute(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.Zero, RelationshipTypeObject2=RelationshipType.ZeroOrMany)]
        [AssociationAttribute("SearchWarrantBox", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ResourceType = typeof(Properties.Strings), Description = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ShortName = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource6CBE736F6BDA64A23B046D13E3097930F4801F4949E0874D0347B73E38E9D401", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<SearchWarrantBoxViewModel> SearchWarrantBoxes {
            get {
                return this.searchWarrantBoxes;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantBoxes, value, "SearchWarrantBoxes");
            }
        }
        
        [SourceProperty("SearchWarrantBoxes")]
        public virtual Links SearchWarrantBoxLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantPersonLinks")]
        [AssociationAttribute("SearchWarrantPerson", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType = typeof(Properties.Strings), Description = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ShortName = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<SearchWarrantPersonViewModel> SearchWarrantPersons {
            get {
                return this.searchWarrantPersons;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantPersons, value, "SearchWarrantPersons");
            }
        }
        
        [SourceProperty("SearchWarrantPersons")]
        public virtual Links SearchWarrantPersonLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantPlanLink")]
        [RelationshipAttribute(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.Zero, RelationshipTypeObject2=RelationshipType.ZeroOrMany)]
        [AssociationAttribute("SearchWarrantPlan", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ResourceType = typeof(Properties.Strings), Description = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ShortName = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource4BA93E4B9EABF59BF6E52A2ED349CB9ECE80C1CE19056C5F3191DEF14E9967B2", ResourceType = typeof(Properties.Strings))]
        public virtual SearchWarrantPlanViewModel SearchWarrantPlan {
            get {
                return this.searchWarrantPlan;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantPlan, value, "SearchWarrantPlan");
            }
        }
        
        [SourceProperty("SearchWarrantPlan")]
        public virtual Link SearchWarrantPlanLink {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantPropertySeizedGroupLinks")]
        [RelationshipAttribute(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.Zero, RelationshipTypeObject2=RelationshipType.ZeroOrMany)]
        [AssociationAttribute("SearchWarrantPropertySeizedGroup", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ResourceType = typeof(Properties.Strings), Description = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ShortName = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceB5E5AEF8C35500648AE10FD3CC4BD013C71C87E0EE996A756786B5A1E6C27343", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<SearchWarrantPropertySeizedGroupViewModel> SearchWarrantPropertySeizedGroups {
            get {
                return this.searchWarrantPropertySeizedGroups;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantPropertySeizedGroups, value, "SearchWarrantPropertySeizedGroups");
            }
        }
        
        [SourceProperty("SearchWarrantPropertySeizedGroups")]
        public virtual Links SearchWarrantPropertySeizedGroupLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("ViolationLinks")]
        [AssociationAttribute("Violation", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings), Description = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ShortName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<ViolationViewModel> Violations {
            get {
                return this.violations;
            }
            set {
                this.ChangeProperty(ref this.violations, value, "Violations");
            }
        }
        
        [SourceProperty("Violations")]
        public virtual Links ViolationLinks {
            get;
            set;
        }
        
        [BrowsableAttribute(false)]
        [LinkProperty("SearchWarrantFileLink")]
        [AssociationAttribute("SearchWarrant", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType = typeof(Properties.Strings))]
        [DisplayAttribute(Name = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType = typeof(Properties.Strings), Description = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ShortName = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA")]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [In8UIColumnLabelAttribute(ResourceName = "resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType = typeof(Properties.Strings))]
        public virtual SearchWarrantFileViewModel SearchWarrantFile {
            get {
                return this.searchWarrantFile;
            }
            set {
                this.ChangeProperty(ref this.searchWarrantFile, value, "SearchWarrantFile");
            }
        }
        
        [SourceProperty("SearchWarrantFile")]
        public virtual Link SearchWarrantFileLink {
            get;
            set;
        }
        
        public static SearchWarrantViewModel CreateWithDefaults() {
            SearchWarrantViewModel viewModel;
            viewModel = new SearchWarrantViewModel();
            try {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally {
                viewModel.IsLoading = false;
            }
        }
        
        public override void SetDefaults() {
            base.SetDefaults();
            this.EntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<IEntity>();
            this.SearchLocations = new System.Collections.ObjectModel.ObservableCollection<IEntity>();
            this.SearchWarrantAreas = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantAreaViewModel>();
            this.SearchWarrantBoxes = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantBoxViewModel>();
            this.SearchWarrantPersons = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantPersonViewModel>();
            this.SearchWarrantPropertySeizedGroups = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantPropertySeizedGroupViewModel>();
            this.Violations = new System.Collections.ObjectModel.ObservableCollection<ViolationViewModel>();
            this.DateTimeEnd = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTimeEnd.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
            this.DateTimeStart = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTimeStart.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
        }
        
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "DateTimeStart")) {
                base.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
            }
            else {
                if ((propertyName == "JudicialArea")) {
                    base.RaisePropertyChanged("DisplayDescription");
                }
            }
        }
    }
}
