namespace SolreTro.ConfigurationPackage.Investigation.ViewModel {
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using System.Collections.Generic;

    [SearchCategoryAttribute(CategoryName="Document")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceB4E929D8BCFE04189801A8ED61496D177D9E30D1B2826F4C9C4D00B3E705FA8B", ResourceType=typeof(Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentViewModel : Documents.ViewModel.DocumentBaseViewModel, IDocument {

        private bool physicalEvidence;

        private bool notDiscoverable;

        private bool grandJury;

        private bool brady;

        private bool giglio;

        private bool jencks;

        private SolreTro.Entities.IPerson custodianOfRecord;

        private DocumentProductionRequestViewModel documentProductionRequest;

        private DocumentSourceViewModel documentSource;

        private ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;

        private ICollection<IEvidence> evidences;

        private InvestigationProjectViewModel investigationProject;

        private ICollection<Project.ITag> tags;

        private MailCoverViewModel mailCover;

        private SearchWarrantFileViewModel searchWarrantFile;

        private SearchWarrantItemViewModel searchWarrantItemPhoto;

        private UndercoverOperationViewModel undercoverOperation;

        private IWitness witness;
        
        /// <summary>
        /// Creates a new instance with all required properties set to their default values
        /// </summary>
        public static DocumentViewModel CreateWithDefaults() {
            DocumentViewModel viewModel = new DocumentViewModel();
            try {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();

                return viewModel;
            }
            finally {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets all required properties to their default values
        /// </summary>
        public override void SetDefaults() {
            base.SetDefaults();

            this.CourtActivityAttachments = new System.Collections.ObjectModel.ObservableCollection<CourtActivityAttachmentViewModel>();
            this.Evidences = new System.Collections.ObjectModel.ObservableCollection<IEvidence>();
            this.Tags = new System.Collections.ObjectModel.ObservableCollection<Project.ITag>();

            this.Brady = false;

            this.Giglio = false;

            this.GrandJury = false;

            this.Jencks = false;

            this.NotDiscoverable = false;

            this.PhysicalEvidence = false;
        }

        [In8UIPropertyLabelAttribute(ResourceName="resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC01CC2A9AADC68EA8E341359269790DB70DE1FC7840BEF0CBA4EB3D1C808E1E2", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName="resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description="resourceC01CC2A9AADC68EA8E341359269790DB70DE1FC7840BEF0CBA4EB3D1C808E1E2", Prompt="resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=6)]
        public virtual bool PhysicalEvidence {
            get {
                return this.physicalEvidence;
            }
            set {
                base.ChangeProperty<bool>(ref this.physicalEvidence, value, "PhysicalEvidence");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description="resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt="resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=8)]
        public virtual bool NotDiscoverable {
            get {
                return this.notDiscoverable;
            }
            set {
                base.ChangeProperty<bool>(ref this.notDiscoverable, value, "NotDiscoverable");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description="resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt="resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=5)]
        public virtual bool GrandJury {
            get {
                return this.grandJury;
            }
            set {
                base.ChangeProperty<bool>(ref this.grandJury, value, "GrandJury");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description="resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt="resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=3)]
        public virtual bool Brady {
            get {
                return this.brady;
            }
            set {
                base.ChangeProperty<bool>(ref this.brady, value, "Brady");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", Description="resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt="resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=4)]
        public virtual bool Giglio {
            get {
                return this.giglio;
            }
            set {
                base.ChangeProperty<bool>(ref this.giglio, value, "Giglio");
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description="resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt="resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.Property, Sequence=7)]
        public virtual bool Jencks {
            get {
                return this.jencks;
            }
            set {
                base.ChangeProperty<bool>(ref this.jencks, value, "Jencks");
            }
        }

        [Association("CustodianOfRecordDocument", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", ShortName="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", Description="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", Prompt="resource699AFA494B3E3A4FD75F001191BA01E3840221585899CF188511B5CBFFF02071", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("CustodianOfRecordLink")]
        public virtual SolreTro.Entities.IPerson CustodianOfRecord {
            get {
                return this.custodianOfRecord;
            }
            set {
                base.ChangeProperty<SolreTro.Entities.IPerson>(ref this.custodianOfRecord, value, "CustodianOfRecord");
            }
        }

        [SourcePropertyAttribute("CustodianOfRecord")]
        public virtual Link CustodianOfRecordLink {
            get;
            set;
        }

        [Association("Document", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", ShortName="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", Description="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", Prompt="resourceE269FCF2CCCAEABE869064E89A080DA5CFCB88C1834E2FBA8C122CCD263E7164", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("DocumentProductionRequestLink")]
        public virtual DocumentProductionRequestViewModel DocumentProductionRequest {
            get {
                return this.documentProductionRequest;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentProductionRequestViewModel>(ref this.documentProductionRequest, value, "DocumentProductionRequest");
            }
        }

        [SourcePropertyAttribute("DocumentProductionRequest")]
        public virtual Link DocumentProductionRequestLink {
            get;
            set;
        }

        [Association("Document", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceBD45C1EF4493EC25265C1AEDEA825CA507602DF5C2EB5588FDBEF55188608DF3", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", ShortName="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", Description="resourceBD45C1EF4493EC25265C1AEDEA825CA507602DF5C2EB5588FDBEF55188608DF3", Prompt="resource6E4CB917C2D3A620FAED653D4B2F80186647C2B407B8945A952CDC00077303BA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("DocumentSourceLink")]
        public virtual DocumentSourceViewModel DocumentSource {
            get {
                return this.documentSource;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentSourceViewModel>(ref this.documentSource, value, "DocumentSource");
            }
        }

        [SourcePropertyAttribute("DocumentSource")]
        public virtual Link DocumentSourceLink {
            get;
            set;
        }

        [Association("CourtActivityAttachment", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ShortName="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", Description="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", Prompt="resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("CourtActivityAttachmentLinks")]
        public virtual ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments {
            get {
                return this.courtActivityAttachments;
            }
            set {
                base.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.CourtActivityAttachmentViewModel>>(ref this.courtActivityAttachments, value, "CourtActivityAttachments");
            }
        }

        [SourcePropertyAttribute("CourtActivityAttachments")]
        public virtual Links CourtActivityAttachmentLinks {
            get;
            set;
        }

        [Association("Evidence", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.One, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.OneOrMany, RelationshipTypesLocked=true)]
        [In8UIAttachmentAttribute()]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("EvidenceLinks")]
        public virtual ICollection<IEvidence> Evidences {
            get {
                return this.evidences;
            }
            set {
                base.ChangeProperty<System.Collections.Generic.ICollection<IEvidence>>(ref this.evidences, value, "Evidences");
            }
        }

        [SourcePropertyAttribute("Evidences")]
        public virtual Links EvidenceLinks {
            get;
            set;
        }

        [Association("Document", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.One, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.OneOrMany, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("InvestigationProjectLink")]
        public virtual InvestigationProjectViewModel InvestigationProject {
            get {
                return this.investigationProject;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationProjectViewModel>(ref this.investigationProject, value, "InvestigationProject");
            }
        }

        [SourcePropertyAttribute("InvestigationProject")]
        public virtual Link InvestigationProjectLink {
            get;
            set;
        }

        [Association("Tag", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("TagLinks")]
        public virtual ICollection<Project.ITag> Tags {
            get {
                return this.tags;
            }
            set {
                base.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.Project.ITag>>(ref this.tags, value, "Tags");
            }
        }

        [SourcePropertyAttribute("Tags")]
        public virtual Links TagLinks {
            get;
            set;
        }

        [Association("Document", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ShortName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", Description="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", Prompt="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("MailCoverLink")]
        public virtual MailCoverViewModel MailCover {
            get {
                return this.mailCover;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.MailCoverViewModel>(ref this.mailCover, value, "MailCover");
            }
        }

        [SourcePropertyAttribute("MailCover")]
        public virtual Link MailCoverLink {
            get;
            set;
        }

        [Association("Document", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", ShortName="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", Description="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", Prompt="resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("SearchWarrantFileLink")]
        public virtual SearchWarrantFileViewModel SearchWarrantFile {
            get {
                return this.searchWarrantFile;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.SearchWarrantFileViewModel>(ref this.searchWarrantFile, value, "SearchWarrantFile");
            }
        }

        [SourcePropertyAttribute("SearchWarrantFile")]
        public virtual Link SearchWarrantFileLink {
            get;
            set;
        }

        [Association("ItemPhoto", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", ShortName="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", Description="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", Prompt="resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("SearchWarrantItemPhotoLink")]
        public virtual SearchWarrantItemViewModel SearchWarrantItemPhoto {
            get {
                return this.searchWarrantItemPhoto;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.SearchWarrantItemViewModel>(ref this.searchWarrantItemPhoto, value, "SearchWarrantItemPhoto");
            }
        }

        [SourcePropertyAttribute("SearchWarrantItemPhoto")]
        public virtual Link SearchWarrantItemPhotoLink {
            get;
            set;
        }

        [Association("PreUndercoverDocument", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", ShortName="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", Description="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", Prompt="resourceD43E8CC0D66FADA8CB2BDB5A13F20A22F10BBBB56070935FD4EF9CDE6B8C5FA1", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("UndercoverOperationLink")]
        public virtual UndercoverOperationViewModel UndercoverOperation {
            get {
                return this.undercoverOperation;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.UndercoverOperationViewModel>(ref this.undercoverOperation, value, "UndercoverOperation");
            }
        }

        [SourcePropertyAttribute("UndercoverOperation")]
        public virtual Link UndercoverOperationLink {
            get;
            set;
        }

        [Association("WitnessDocument", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource0FC5A9F776C2BFC7AB694E52D54CE732FF9EC116F574FA320E5433EA9EA0690F", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", ResourceType=typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", ShortName="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", Description="resource0FC5A9F776C2BFC7AB694E52D54CE732FF9EC116F574FA320E5433EA9EA0690F", Prompt="resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("WitnessLink")]
        public virtual IWitness Witness {
            get {
                return this.witness;
            }
            set {
                base.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.IWitness>(ref this.witness, value, "Witness");
            }
        }

        [SourcePropertyAttribute("Witness")]
        public virtual Link WitnessLink {
            get;
            set;
        }
    }
}
