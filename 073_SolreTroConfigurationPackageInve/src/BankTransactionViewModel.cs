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

    [SearchCategory(CategoryName = "Evidence")]
    [In8UISupportsCustomIcon(true)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UISingularName(typeof(Strings), nameof(Strings.resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8))]
    [In8UIClassDescription(typeof(Strings), nameof(Strings.resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8))]
    [In8UIIconGlyph(ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml", ResourceKey = "BankTransactionGlyph")]
    [In8UIPluralName(typeof(Strings), nameof(Strings.resource52CC2B5015E7D2E0BA8691B3DFADAF7D4564067A67A09732ADE5E25E49CDBF42))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class BankTransactionViewModel
    : SolreTro.Financials.ViewModel.BankTransactionViewModel,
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
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98))]
        [DependentProperty(nameof(EvidenceType))]
        [Display(Prompt=nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98), Description=nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98), ShortName=nameof(Strings.resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UICasing(CasingType=StringCasingType.None)]
        [In8UIColumnPosition(2)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=98, SequenceType=UISequenceType.Full)]
        public virtual string EvidenceTypeString
        {
            get
            {
                return ((IMetadataItem)this.EvidenceType)?.Description
                ?? Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1))]
        [DependentProperty(nameof(EvidenceType))]
        [Display(Prompt=nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), Description=nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ShortName=nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UICasing(CasingType=StringCasingType.None)]
        [NotMapped]
        public override  string ItemCiteType
        {
            get
            {
                return this.EvidenceTypeString;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [DependentProperty(nameof(CiteDisplay))]
        [DependentProperty(nameof(ItemDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [DependentProperty(nameof(EvidenceType))]
        [Display(Prompt=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName=nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [MergableProperty(true)]
        [In8UICasing(CasingType=StringCasingType.None)]
        [Browsable(false)]
        [In8UIVisible]
        [ReadOnly(true)]
        public override  string DisplayDescription
        {
            get
            {
                return (this.ItemDocument?.FirstPageItemKeyValue ?? Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7) + " - " + (((IMetadataItem)EvidenceType)?.Description ?? Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787) ;
            }
        }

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
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C), Description=nameof(Strings.resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A), ShortName=nameof(Strings.resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(101)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=110, SequenceType=UISequenceType.Short)]
        public virtual  bool NotDiscoverable
        {
            get
            {
                return this.InvestigationDocument?.NotDiscoverable ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.NotDiscoverable = value;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA), Description=nameof(Strings.resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E), ShortName=nameof(Strings.resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(100)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=107, SequenceType=UISequenceType.Short)]
        public virtual  bool GrandJury
        {
            get
            {
                return this.InvestigationDocument?.GrandJury ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.GrandJury = value;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3), Description=nameof(Strings.resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2), ShortName=nameof(Strings.resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(102)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=105, SequenceType=UISequenceType.Short)]
        public virtual  bool Brady
        {
            get
            {
                return this.InvestigationDocument?.Brady ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Brady = value;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5), Description=nameof(Strings.resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B), ShortName=nameof(Strings.resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(103)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=106, SequenceType=UISequenceType.Short)]
        public virtual  bool Giglio
        {
            get
            {
                return this.InvestigationDocument?.Giglio ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Giglio = value;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19), Description=nameof(Strings.resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F), ShortName=nameof(Strings.resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(104)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=109, SequenceType=UISequenceType.Short)]
        public virtual  bool Jencks
        {
            get
            {
                return this.InvestigationDocument?.Jencks ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Jencks = value;
            }
        }
        
        [In8UIPropertyLabel(typeof(Strings), nameof(Strings.resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4))]
        [DependentProperty(nameof(InvestigationDocument))]
        [DependentProperty(nameof(DocumentBase))]
        [Display(Prompt=nameof(Strings.resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name=nameof(Strings.resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4), Description=nameof(Strings.resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92), ShortName=nameof(Strings.resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(typeof(Strings), nameof(Strings.resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60))]
        [In8UIPropertyWatermark(typeof(Strings), nameof(Strings.resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D))]
        [In8UIPropertyDescription(typeof(Strings), nameof(Strings.resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92))]
        [In8DoNotPersist]
        [ReadOnly(true)]
        [In8UIColumnPosition(105)]
        [Browsable(false)]
        [NotMapped]
        [In8UIVisible]
        [In8UISequence(Sequence=108, SequenceType=UISequenceType.Short)]
        public virtual  bool PhysicalEvidence
        {
            get
            {
                return this.InvestigationDocument?.PhysicalEvidence ?? false;
            }
            
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.PhysicalEvidence = value;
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

        public static BankTransactionViewModel CreateWithDefaults()
        {
            var viewModel = new BankTransactionViewModel();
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
        
        public override  void SetDefaults()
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
        
        protected override  void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "CiteDisplay":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "DocumentBase":
                    if (this.DocumentBase is INotifyPropertyChanged documentBasePropertyChangedNotification)
                    {
                        PropertyChangedEventManager.AddHandler(documentBasePropertyChangedNotification, this.DocumentBasePropertyChangedEventHandler, string.Empty);
                    }
                    this.RaisePropertyChanged("InvestigationDocument");
                    break;
                case "EvidenceType":
                    if (this.EvidenceType is INotifyPropertyChanged evidenceTypePropertyChangedNotification)
                    {
                        PropertyChangedEventManager.AddHandler(evidenceTypePropertyChangedNotification, this.EvidenceTypePropertyChangedEventHandler, string.Empty);
                    }
                    this.RaisePropertyChanged("DisplayDescription");
                    this.RaisePropertyChanged("EvidenceTypeString");
                    this.RaisePropertyChanged("ItemCiteType");
                    break;
                case "InvestigationDocument":
                    if (this.InvestigationDocument is INotifyPropertyChanged investigationDocumentPropertyChangedNotification)
                    {
                        PropertyChangedEventManager.AddHandler(investigationDocumentPropertyChangedNotification, this.InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                    }
                    this.RaisePropertyChanged("Brady");
                    this.RaisePropertyChanged("Giglio");
                    this.RaisePropertyChanged("GrandJury");
                    this.RaisePropertyChanged("Jencks");
                    this.RaisePropertyChanged("NotDiscoverable");
                    this.RaisePropertyChanged("PhysicalEvidence");
                    break;
                case "ItemDocument":
                    if (this.ItemDocument is INotifyPropertyChanged itemDocumentFirstPageItemKeyValuePropertyChangedNotification)
                    {
                        PropertyChangedEventManager.AddHandler(itemDocumentFirstPageItemKeyValuePropertyChangedNotification, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, nameof(this.ItemDocument.FirstPageItemKeyValue));
                    }
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
  }
}
        
        protected override  bool OnPropertyChanging(string propertyName)
        {
            var propertyChanging = base.OnPropertyChanging(propertyName);
            if(propertyChanging)
            {
                switch(propertyName)
                {
                    case "DocumentBase":
                        if (this.DocumentBase is INotifyPropertyChanged documentBasePropertyChangedNotification)
                        {
                            PropertyChangedEventManager.RemoveHandler(documentBasePropertyChangedNotification, this.DocumentBasePropertyChangedEventHandler, string.Empty);
                        }
                        break;
                    case "EvidenceType":
                        if (this.EvidenceType is INotifyPropertyChanged evidenceTypePropertyChangedNotification)
                        {
                            PropertyChangedEventManager.RemoveHandler(evidenceTypePropertyChangedNotification, this.EvidenceTypePropertyChangedEventHandler, string.Empty);
                        }
                        break;
                    case "InvestigationDocument":
                        if (this.InvestigationDocument is INotifyPropertyChanged investigationDocumentPropertyChangedNotification)
                        {
                            PropertyChangedEventManager.RemoveHandler(investigationDocumentPropertyChangedNotification, this.InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                        }
                        break;
                    case "ItemDocument":
                        if (this.ItemDocument is INotifyPropertyChanged itemDocumentFirstPageItemKeyValuePropertyChangedNotification)
                        {
                            PropertyChangedEventManager.RemoveHandler(itemDocumentFirstPageItemKeyValuePropertyChangedNotification, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, nameof(this.ItemDocument.FirstPageItemKeyValue));
                        }
                        break;
  }
  return true;
}
return false;
}
        
        private void DocumentBasePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("InvestigationDocument");
        }
        
        private void EvidenceTypePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
            this.RaisePropertyChanged("EvidenceTypeString");
            this.RaisePropertyChanged("ItemCiteType");
        }
        
        private void InvestigationDocumentPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("Brady");
            this.RaisePropertyChanged("Giglio");
            this.RaisePropertyChanged("GrandJury");
            this.RaisePropertyChanged("Jencks");
            this.RaisePropertyChanged("NotDiscoverable");
            this.RaisePropertyChanged("PhysicalEvidence");
        }
        
        private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }
    }
}
