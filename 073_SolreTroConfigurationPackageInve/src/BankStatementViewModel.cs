namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Documents;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.Financials.ViewModel;
    using SolreTro.Reports.ViewModel;
    using SolreTro.Project;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.DataTypes.ViewModel;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// A bank statement held as evidence of the investigation.
    /// </summary>
    [SearchCategory(CategoryName = "Evidence")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class BankStatementViewModel
    : SolreTro.Financials.ViewModel.BankStatementViewModel,
        SolreTro.ConfigurationPackage.Investigation.IEvidence
    {
        private DocumentPageFragmentViewModel documentPageFragment;
        
        private ICollection<IActionItem> actionItems;
        
        private ICollection<CourtEvidenceViewModel> courtEvidences;
        
        private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> evidences;
        
        private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> relatedEvidences;
        
        private IEvidenceType evidenceType;
        
        private ICollection<IEntityIdentifier> entityIdentifiers;
        
        private ICollection<IFact> facts;
        
        private InvestigationProjectViewModel investigationProject;
        
        private InvestigationReportParagraphViewModel investigationReportParagraph;
        
        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> relatedEntities;
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C))]
        [DependentProperty(nameof(DocumentBase))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [Display(Prompt=nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C), Description=nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C), ShortName=nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Member, RelationshipTypeObject2 = RelationshipType.Evidence, RelationshipTypesLocked = true)]
        [ReadOnly(true)]
        [Browsable(false)]
        [In8UIVisible]
        public virtual IDocument InvestigationDocument
        {
            get
            {
                return this.DocumentBase as DocumentViewModel;
            }

            set
            {
                this.DocumentBase = value;
            }
        }

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [Display(Prompt=nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8), Description=nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8), ShortName=nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8))]
        [LinkProperty("DocumentPageFragmentLink")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual DocumentPageFragmentViewModel DocumentPageFragment
        {
            get
            {
                return this.documentPageFragment;
            }

            set
            {
                this.ChangeProperty<DocumentPageFragmentViewModel>(ref this.documentPageFragment, value, "DocumentPageFragment");
            }
        }
        
        [SourceProperty("DocumentPageFragment")]
        public virtual Link DocumentPageFragmentLink {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
        [Association("ActionItem", null, null)]
        [Display(Prompt=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
        [LinkProperty("ActionItemLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }

            set
            {
                this.ChangeProperty<ICollection<IActionItem>>(ref this.actionItems, value, "ActionItems");
            }
        }
        
        [SourceProperty("ActionItems")]
        public virtual Links ActionItemLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B))]
        [Association("CourtEvidence", null, null)]
        [Display(Prompt=nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), Description=nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), ShortName=nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B))]
        [LinkProperty("CourtEvidenceLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return this.courtEvidences;
            }

            set
            {
                this.ChangeProperty<ICollection<CourtEvidenceViewModel>>(ref this.courtEvidences, value, "CourtEvidences");
            }
        }
        
        [SourceProperty("CourtEvidences")]
        public virtual Links CourtEvidenceLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        [Association("Evidence", null, null)]
        [Display(Prompt=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ShortName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Member, RelationshipTypeObject2 = RelationshipType.Evidence, RelationshipTypesLocked = true)]
        [LinkProperty("EvidenceLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> Evidences
        {
            get
            {
                return this.evidences;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>>(ref this.evidences, value, "Evidences");
            }
        }
        
        [SourceProperty("Evidences")]
        public virtual Links EvidenceLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB))]
        [Association("RelatedEvidence", null, null)]
        [Display(Prompt=nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), Description=nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ShortName=nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Member, RelationshipTypeObject2 = RelationshipType.Evidence, RelationshipTypesLocked = true)]
        [LinkProperty("RelatedEvidenceLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> RelatedEvidences
        {
            get
            {
                return this.relatedEvidences;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>>(ref this.relatedEvidences, value, "RelatedEvidences");
            }
        }
        
        [SourceProperty("RelatedEvidences")]
        public virtual Links RelatedEvidenceLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [Display(Prompt=nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), Description=nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ShortName=nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2))]
        [LinkProperty("EvidenceTypeLink")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual IEvidenceType EvidenceType
        {
            get
            {
                return this.evidenceType;
            }

            set
            {
                this.ChangeProperty<IEvidenceType>(ref this.evidenceType, value, "EvidenceType");
            }
        }
        
        [SourceProperty("EvidenceType")]
        public virtual Link EvidenceTypeLink {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
        [Association("EntityIdentifier", null, null)]
        [Display(Prompt=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
        [LinkProperty("EntityIdentifierLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this.entityIdentifiers;
            }

            set
            {
                this.ChangeProperty<ICollection<IEntityIdentifier>>(ref this.entityIdentifiers, value, "EntityIdentifiers");
            }
        }
        
        [SourceProperty("EntityIdentifiers")]
        public virtual Links EntityIdentifierLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311))]
        [Association("Fact", null, null)]
        [Display(Prompt=nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), Description=nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ShortName=nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311))]
        [LinkProperty("FactLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IFact> Facts
        {
            get
            {
                return this.facts;
            }

            set
            {
                this.ChangeProperty<ICollection<IFact>>(ref this.facts, value, "Facts");
            }
        }
        
        [SourceProperty("Facts")]
        public virtual Links FactLinks {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [Display(Prompt=nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), Description=nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ShortName=nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Member, RelationshipTypeObject2 = RelationshipType.Evidence, RelationshipTypesLocked = true)]
        [LinkProperty("InvestigationProjectLink")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual InvestigationProjectViewModel InvestigationProject
        {
            get
            {
                return this.investigationProject;
            }

            set
            {
                this.ChangeProperty<InvestigationProjectViewModel>(ref this.investigationProject, value, "InvestigationProject");
            }
        }
        
        [SourceProperty("InvestigationProject")]
        public virtual Link InvestigationProjectLink {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [Display(Prompt=nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C), Description=nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C), ShortName=nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C))]
        [LinkProperty("InvestigationReportParagraphLink")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual InvestigationReportParagraphViewModel InvestigationReportParagraph
        {
            get
            {
                return this.investigationReportParagraph;
            }

            set
            {
                this.ChangeProperty<InvestigationReportParagraphViewModel>(ref this.investigationReportParagraph, value, "InvestigationReportParagraph");
            }
        }
        
        [SourceProperty("InvestigationReportParagraph")]
        public virtual Link InvestigationReportParagraphLink {get;set;}

        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
        [Association("RelatedEntity", null, null)]
        [Display(Prompt=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
        [LinkProperty("RelatedEntityLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>>(ref this.relatedEntities, value, "RelatedEntities");
            }
        }
        
        [SourceProperty("RelatedEntities")]
        public virtual Links RelatedEntityLinks {get;set;}

        public static new BankStatementViewModel CreateWithDefaults()
        {
            var viewModel = new BankStatementViewModel();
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
            base.SetDefaults();
            this.ActionItems = new ObservableCollection<IActionItem> ();
            this.CourtEvidences = new ObservableCollection<CourtEvidenceViewModel> ();
            this.Evidences = new ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> ();
            this.RelatedEvidences = new ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> ();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier> ();
            this.Facts = new ObservableCollection<IFact> ();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> ();
        }
    }
}
