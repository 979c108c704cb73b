using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary> Promissory Note. </summary>
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "Evidence")]
    [In8UIClassDescription(ResourceName = "resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceD762E2DDE3F6001DCB770FB4759452244E8FC39CE48EFC70E4F702E25FFC305A", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resourceED570763184A1810F8E73A6372FB55543DBEEA46502D80BFF3DC7694160D3BDE", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PromissoryNoteViewModel : SolreTro.Financials.ViewModel.PromissoryNoteViewModel, IEvidence, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Documents.ICitableItem, IUserCreatable
    {

        private DocumentPageFragmentViewModel documentPageFragment;

        private System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> actionItems;

        private System.Collections.Generic.ICollection<CourtEvidenceViewModel> courtEvidences;

        private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> evidences;

        private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> relatedEvidences;

        private IEvidenceType evidenceType;

        private System.Collections.Generic.ICollection<IEntityIdentifier> entityIdentifiers;

        private System.Collections.Generic.ICollection<IFact> facts;

        private InvestigationProjectViewModel investigationProject;

        private InvestigationReportParagraphViewModel investigationReportParagraph;

        private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>> relatedEntities;

        [In8UIPropertyLabel(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ShortName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Description = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", Prompt = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("EvidenceType")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.Create, Sequence = 98)]
        [In8UICasing(CasingType = StringCasingType.Preserve)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual string EvidenceTypeString
        {
            get
            {
                return this.EvidenceType?.Description ?? Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787;
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ShortName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Description = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Prompt = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("EvidenceType")]
        [In8DoNotPersist]
        [In8UICasing(CasingType = StringCasingType.Preserve)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string ItemCiteType
        {
            get
            {
                return this.EvidenceTypeString;
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("CiteDisplay")]
        [DependentProperty("ItemDocument")]
        [DependentProperty("DocumentBase")]
        [DependentProperty("EvidenceType")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Preserve)]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return (this.ItemDocument?.FirstPageItemKeyValue ?? Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7) + " - " + (this.EvidenceType?.Description ?? Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787);
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ShortName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Description = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Prompt = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Association("Evidence", null, null, IsForeignKey = true)]
        [DependentProperty("DocumentBase")]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ActionObject, RelationshipTypeObject2 = RelationshipType.SubjectObject, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual SolreTro.ConfigurationPackage.Investigation.IDocument InvestigationDocument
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

        [In8UIPropertyLabel(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(101)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 110)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool NotDiscoverable
        {
            get
            {
                return this.InvestigationDocument?.NotDiscoverable ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.NotDiscoverable = value;
                }
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(100)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 107)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool GrandJury
        {
            get
            {
                return this.InvestigationDocument?.GrandJury ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.GrandJury = value;
                }
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(102)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 105)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool Brady
        {
            get
            {
                return this.InvestigationDocument?.Brady ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.Brady = value;
                }
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", Description = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(103)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 106)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool Giglio
        {
            get
            {
                return this.InvestigationDocument?.Giglio ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.Giglio = value;
                }
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(104)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 109)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool Jencks
        {
            get
            {
                return this.InvestigationDocument?.Jencks ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.Jencks = value;
                }
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", Prompt = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("InvestigationDocument")]
        [DependentProperty("DocumentBase")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(105)]
        [In8UISequence(SequenceType = UISequenceType.Browse, Sequence = 108)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public virtual bool PhysicalEvidence
        {
            get
            {
                return this.InvestigationDocument?.PhysicalEvidence ?? false;
            }
            set
            {
                if (this.InvestigationDocument != null)
                {
                    this.InvestigationDocument.PhysicalEvidence = value;
                }
            }
        }

        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageFragmentLink")]
        public virtual DocumentPageFragmentViewModel DocumentPageFragment
        {
            get
            {
                return this.documentPageFragment;
            }
            set
            {
                this.ChangeProperty(ref this.documentPageFragment, value, "DocumentPageFragment");
            }
        }

        [SourceProperty("DocumentPageFragment")]
        public virtual SolreTro.DataTypes.Link DocumentPageFragmentLink { get; set; }

        [Association("ActionItem", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ActionItemLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }
            set
            {
                this.ChangeProperty(ref this.actionItems, value, "ActionItems");
            }
        }

        [SourceProperty("ActionItems")]
        public virtual SolreTro.DataTypes.Links ActionItemLinks { get; set; }

        [Association("CourtEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtEvidenceLinks")]
        public virtual System.Collections.Generic.ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return this.courtEvidences;
            }
            set
            {
                this.ChangeProperty(ref this.courtEvidences, value, "CourtEvidences");
            }
        }

        [SourceProperty("CourtEvidences")]
        public virtual SolreTro.DataTypes.Links CourtEvidenceLinks { get; set; }

        [Association("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ActionObject, RelationshipTypeObject2 = RelationshipType.SubjectObject, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EvidenceLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> Evidences
        {
            get
            {
                return this.evidences;
            }
            set
            {
                this.ChangeProperty(ref this.evidences, value, "Evidences");
            }
        }

        [SourceProperty("Evidences")]
        public virtual SolreTro.DataTypes.Links EvidenceLinks { get; set; }

        [Association("RelatedEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ActionObject, RelationshipTypeObject2 = RelationshipType.SubjectObject, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("RelatedEvidenceLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEvidences
        {
            get
            {
                return this.relatedEvidences;
            }
            set
            {
                this.ChangeProperty(ref this.relatedEvidences, value, "RelatedEvidences");
            }
        }

        [SourceProperty("RelatedEvidences")]
        public virtual SolreTro.DataTypes.Links RelatedEvidenceLinks { get; set; }

        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ShortName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Description = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Prompt = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EvidenceTypeLink")]
        public virtual IEvidenceType EvidenceType
        {
            get
            {
                return this.evidenceType;
            }
            set
            {
                this.ChangeProperty(ref this.evidenceType, value, "EvidenceType");
            }
        }

        [SourceProperty("EvidenceType")]
        public virtual SolreTro.DataTypes.Link EvidenceTypeLink { get; set; }

        [Association("EntityIdentifier", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EntityIdentifierLinks")]
        public virtual System.Collections.Generic.ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this.entityIdentifiers;
            }
            set
            {
                this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
            }
        }

        [SourceProperty("EntityIdentifiers")]
        public virtual SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }

        [Association("Fact", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ShortName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Description = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("FactLinks")]
        public virtual System.Collections.Generic.ICollection<IFact> Facts
        {
            get
            {
                return this.facts;
            }
            set
            {
                this.ChangeProperty(ref this.facts, value, "Facts");
            }
        }

        [SourceProperty("Facts")]
        public virtual SolreTro.DataTypes.Links FactLinks { get; set; }

        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ActionObject, RelationshipTypeObject2 = RelationshipType.SubjectObject, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationProjectLink")]
        public virtual InvestigationProjectViewModel InvestigationProject
        {
            get
            {
                return this.investigationProject;
            }
            set
            {
                this.ChangeProperty(ref this.investigationProject, value, "InvestigationProject");
            }
        }

        [SourceProperty("InvestigationProject")]
        public virtual SolreTro.DataTypes.Link InvestigationProjectLink { get; set; }

        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Description = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationReportParagraphLink")]
        public virtual InvestigationReportParagraphViewModel InvestigationReportParagraph
        {
            get
            {
                return this.investigationReportParagraph;
            }
            set
            {
                this.ChangeProperty(ref this.investigationReportParagraph, value, "InvestigationReportParagraph");
            }
        }

        [SourceProperty("InvestigationReportParagraph")]
        public virtual SolreTro.DataTypes.Link InvestigationReportParagraphLink { get; set; }

        [Association("RelatedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("RelatedEntityLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }
            set
            {
                this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
            }
        }

        [SourceProperty("RelatedEntities")]
        public virtual SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }

        public static PromissoryNoteViewModel CreateWithDefaults()
        {
            PromissoryNoteViewModel obj = new PromissoryNoteViewModel();
            try
            {
                obj.IsLoading = true;
                obj.SetDefaults();
                return obj;
            }
            finally
            {
                obj.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
            this.CourtEvidences = new System.Collections.ObjectModel.ObservableCollection<CourtEvidenceViewModel>();
            this.Evidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
            this.RelatedEvidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
            this.EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<IEntityIdentifier>();
            this.Facts = new System.Collections.ObjectModel.ObservableCollection<IFact>();
            this.RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "CiteDisplay":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "DocumentBase":
                    var documentBaseINPC = this.DocumentBase as System.ComponentModel.INotifyPropertyChanged;
                    if (documentBaseINPC != null)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseINPC, this.DocumentBasePropertyChangedEventHandler, string.Empty);
                    }

                    this.RaisePropertyChanged("InvestigationDocument");
                    break;
                case "EvidenceType":
                    var evidenceTypeINPC = this.EvidenceType as System.ComponentModel.INotifyPropertyChanged;
                    if (evidenceTypeINPC != null)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(evidenceTypeINPC, this.EvidenceTypePropertyChangedEventHandler, string.Empty);
                    }

                    this.RaisePropertyChanged("DisplayDescription");
                    this.RaisePropertyChanged("EvidenceTypeString");
                    this.RaisePropertyChanged("ItemCiteType");
                    break;
                case "InvestigationDocument":
                    var investigationDocumentINPC = this.InvestigationDocument as System.ComponentModel.INotifyPropertyChanged;
                    if (investigationDocumentINPC != null)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(investigationDocumentINPC, this.InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                    }

                    this.RaisePropertyChanged("Brady");
                    this.RaisePropertyChanged("Giglio");
                    this.RaisePropertyChanged("GrandJury");
                    this.RaisePropertyChanged("Jencks");
                    this.RaisePropertyChanged("NotDiscoverable");
                    this.RaisePropertyChanged("PhysicalEvidence");
                    break;
                case "ItemDocument":
                    var itemDocumentFirstPageItemKeyValueINPC = this.ItemDocument as System.ComponentModel.INotifyPropertyChanged;
                    if (itemDocumentFirstPageItemKeyValueINPC != null)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(itemDocumentFirstPageItemKeyValueINPC, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                    }

                    this.RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            if (base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case "DocumentBase":
                        var documentBaseINPC = this.DocumentBase as System.ComponentModel.INotifyPropertyChanged;
                        if (documentBaseINPC != null)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseINPC, this.DocumentBasePropertyChangedEventHandler, string.Empty);
                        }

                        break;
                    case "EvidenceType":
                        var evidenceTypeINPC = this.EvidenceType as System.ComponentModel.INotifyPropertyChanged;
                        if (evidenceTypeINPC != null)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(evidenceTypeINPC, this.EvidenceTypePropertyChangedEventHandler, string.Empty);
                        }

                        break;
                    case "InvestigationDocument":
                        var investigationDocumentINPC = this.InvestigationDocument as System.ComponentModel.INotifyPropertyChanged;
                        if (investigationDocumentINPC != null)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(investigationDocumentINPC, this.InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                        }

                        break;
                    case "ItemDocument":
                        var itemDocumentFirstPageItemKeyValueINPC = this.ItemDocument as System.ComponentModel.INotifyPropertyChanged;
                        if (itemDocumentFirstPageItemKeyValueINPC != null)
                        {
                            SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(itemDocumentFirstPageItemKeyValueINPC, this.ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                        }

                        break;
                }

                return true;
            }

            return false;
        }

        private void DocumentBasePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("InvestigationDocument");
        }

        private void EvidenceTypePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
            this.RaisePropertyChanged("EvidenceTypeString");
            this.RaisePropertyChanged("ItemCiteType");
        }

        private void InvestigationDocumentPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("Brady");
            this.RaisePropertyChanged("Giglio");
            this.RaisePropertyChanged("GrandJury");
            this.RaisePropertyChanged("Jencks");
            this.RaisePropertyChanged("NotDiscoverable");
            this.RaisePropertyChanged("PhysicalEvidence");
        }

        private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayDescription");
        }

        public PromissoryNoteViewModel()
        {
        }
    }
}
