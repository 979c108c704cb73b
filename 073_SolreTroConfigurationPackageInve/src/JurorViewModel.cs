using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel {
    [SearchCategory(CategoryName="Court Activity")]
    [In8UIClassDescription(
        ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC",
        ResourceType=typeof(Strings))]
    [In8UISingularName(
        ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC",
        ResourceType=typeof(Strings))]
    [In8UIPluralName(
        ResourceName="resourceC7E8E63CDF07B7FA83A7C415870DFCEA3FEE4B72AD7F8C2EBE099123E1DB006D",
        ResourceType=typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    [In8UIUserCreate(CanUserCreate=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase {
        public static JurorViewModel CreateWithDefaults() {
            JurorViewModel instance = new JurorViewModel();
            try {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally {
                instance.IsLoading = false;
            }
        }
        public override void SetDefaults() {
            base.SetDefaults();
            CourtActivityAttachments = new System.Collections.ObjectModel.ObservableCollection<CourtActivityAttachmentViewModel>();
            JurorQuestionnaireAnswers = new System.Collections.ObjectModel.ObservableCollection<JurorQuestionnaireAnswerViewModel>();
            JurorReasonToExcuses = new System.Collections.ObjectModel.ObservableCollection<JurorReasonToExcuseViewModel>();
        }
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "Number")) {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
        private int number;
        [In8UIRequired()]
        [Required()]
        [In8UIPropertyLabel(
            ResourceName="resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resourceD23893191BCB4D2E2E9ED2CE2FCE2700268454DD18BC328A50C6C9644857DD75",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4",
            ShortName="resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4",
            Description="resourceD23893191BCB4D2E2E9ED2CE2FCE2700268454DD18BC328A50C6C9644857DD75",
            Prompt="resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(
            SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Primary,
            Sequence=1)]
        public virtual int Number {
            get {
                return this.number;
            }
            set {
                this.ChangeProperty<int>(
                    ref this.number, 
                    value, 
                    "Number");
            }
        }
        [In8UIPropertyLabel(
            ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [DependentProperty("Number")]
        [In8UIVisible()]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription {
            get {
                return this.Number.ToString();
            }
        }
        [In8UIPropertyLabel(
            ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
            Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription {
            get {
                return string.Empty;
            }
        }
        private System.Collections.Generic.ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;
        [Association("CourtActivityAttachment", null, null)]
        [In8UIPropertyLabel(
            ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            ShortName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            Description="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            Prompt="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("CourtActivityAttachmentLinks")]
        public virtual System.Collections.Generic.ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments {
            get {
                return this.courtActivityAttachments;
            }
            set {
                this.ChangeProperty<System.Collections.Generic.ICollection<CourtActivityAttachmentViewModel>>(
                    ref this.courtActivityAttachments, 
                    value, 
                    "CourtActivityAttachments");
            }
        }
        [SourceProperty("CourtActivityAttachments")]
        public virtual SolreTro.DataTypes.Links CourtActivityAttachmentLinks {
            get;
            set;
        }
        private System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> jurorQuestionnaireAnswers;
        [Association("JurorQuestionnaireAnswer", null, null)]
        [In8UIPropertyLabel(
            ResourceName="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            ShortName="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            Description="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            Prompt="resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("JurorQuestionnaireAnswerLinks")]
        public virtual System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> JurorQuestionnaireAnswers {
            get {
                return this.jurorQuestionnaireAnswers;
            }
            set {
                this.ChangeProperty<System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel>>(
                    ref this.jurorQuestionnaireAnswers, 
                    value, 
                    "JurorQuestionnaireAnswers");
            }
        }
        [SourceProperty("JurorQuestionnaireAnswers")]
        public virtual SolreTro.DataTypes.Links JurorQuestionnaireAnswerLinks {
            get;
            set;
        }
        private System.Collections.Generic.ICollection<JurorReasonToExcuseViewModel> jurorReasonToExcuses;
        [Association("JurorReasonToExcuse", null, null)]
        [In8UIPropertyLabel(
            ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            ShortName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            Description="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            Prompt="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("JurorReasonToExcuseLinks")]
        public virtual System.Collections.Generic.ICollection<JurorReasonToExcuseViewModel> JurorReasonToExcuses {
            get {
                return this.jurorReasonToExcuses;
            }
            set {
                this.ChangeProperty<System.Collections.Generic.ICollection<JurorReasonToExcuseViewModel>>(
                    ref this.jurorReasonToExcuses, 
                    value, 
                    "JurorReasonToExcuses");
            }
        }
        [SourceProperty("JurorReasonToExcuses")]
        public virtual SolreTro.DataTypes.Links JurorReasonToExcuseLinks {
            get;
            set;
        }
        private JurorStatusViewModel jurorStatus;
        [Association("Juror", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(
            ResourceName="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            ShortName="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            Description="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            Prompt="resourceC144CE5E5A011B3334A54EFC0CBCDD8DBFE1D7DCB95A5860F9DA04EEFD316327",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("JurorStatusLink")]
        public virtual JurorStatusViewModel JurorStatus {
            get {
                return this.jurorStatus;
            }
            set {
                this.ChangeProperty<JurorStatusViewModel>(
                    ref this.jurorStatus, 
                    value, 
                    "JurorStatus");
            }
        }
        [SourceProperty("JurorStatus")]
        public virtual SolreTro.DataTypes.Link JurorStatusLink {
            get;
            set;
        }
        private JurorVerdictViewModel jurorVerdict;
        [Association("Juror", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(
            ResourceName="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            ShortName="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            Description="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            Prompt="resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("JurorVerdictLink")]
        public virtual JurorVerdictViewModel JurorVerdict {
            get {
                return this.jurorVerdict;
            }
            set {
                this.ChangeProperty<JurorVerdictViewModel>(
                    ref this.jurorVerdict, 
                    value, 
                    "JurorVerdict");
            }
        }
        [SourceProperty("JurorVerdict")]
        public virtual SolreTro.DataTypes.Link JurorVerdictLink {
            get;
            set;
        }
        private TrialJuryViewModel trialJury;
        [Association("SelectedJuror", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(
            ResourceName="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            ShortName="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            Description="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            Prompt="resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("TrialJuryLink")]
        public virtual TrialJuryViewModel TrialJury {
            get {
                return this.trialJury;
            }
            set {
                this.ChangeProperty<TrialJuryViewModel>(
                    ref this.trialJury, 
                    value, 
                    "TrialJury");
            }
        }
        [SourceProperty("TrialJury")]
        public virtual SolreTro.DataTypes.Link TrialJuryLink {
            get;
            set;
        }
        private TrialJurySelectionViewModel trialJurySelection;
        [Association("JurorPool", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(
            ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            ResourceType=typeof(Strings))]
        [In8UIColumnLabel(
            ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            ResourceType=typeof(Strings))]
        [In8UIPropertyDescription(
            ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(
            ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            ResourceType=typeof(Strings))]
        [Display(
            Name="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            ShortName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            Description="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            Prompt="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88",
            GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType=typeof(Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("TrialJurySelectionLink")]
        public virtual TrialJurySelectionViewModel TrialJurySelection {
            get {
                return this.trialJurySelection;
            }
            set {
                this.ChangeProperty<TrialJurySelectionViewModel>(
                    ref this.trialJurySelection, 
                    value, 
                    "TrialJurySelection");
            }
        }
        [SourceProperty("TrialJurySelection")]
        public virtual SolreTro.DataTypes.Link TrialJurySelectionLink {
            get;
            set;
        }
    }
}
