using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Markup;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Project;
using SolreTro.DataTypes.Annotations;
using SolreTro.Financials.ViewModel;
using System.Collections.ObjectModel;
 using System.CodeDom.Compiler;  
 namespace SolreTro.ConfigurationPackage.Investigation.ViewModel  {  
 [global::SolreTro.Annotations.Attributes.In8UISupportsCustomIcon(true)] 
 [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Evidence")] 
 [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0",ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
 [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resourceB832002DA297545FF2C6CC36303A5F9B9779A2D7E47BA81C07EF86ACA92181C0",ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
 [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resourceB80355750958F901B4DDF92D95E005A4D0AC812F369DE3A9A1602CE4C57C6524",ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
 [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]  
 [global::SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate=true)]  
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvoiceViewModel : global::SolreTro.Financials.ViewModel.InvoiceViewModel, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Documents.ICitableItem, global::SolreTro.Project.IUserCreatable
    { 
        private global::SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentPageFragmentViewModel _documentPageFragment;
        private ICollection<global::SolreTro.Project.IActionItem> _actionItems;
        private ICollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.CourtEvidenceViewModel> _courtEvidences;
        private ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>> _evidences;
        private ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>> _relatedEvidences;
        private global::SolreTro.ConfigurationPackage.Investigation.IEvidenceType _evidenceType;
        private ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> _entityIdentifiers;
        private ICollection<global::SolreTro.ConfigurationPackage.Investigation.IFact> _facts;
        private global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationProjectViewModel _investigationProject;
        private global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationReportParagraphViewModel _investigationReportParagraph;
        private ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEntity, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> _relatedEntities;
        public static InvoiceViewModel CreateWithDefaults()
        {
             var item = new InvoiceViewModel() {IsLoading = true}; 
             try
             {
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
            this.ActionItems = new ObservableCollection<global::SolreTro.Project.IActionItem>(); 
            this.CourtEvidences = new ObservableCollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.CourtEvidenceViewModel>(); 
            this.Evidences = new ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>>(); 
            this.RelatedEvidences = new ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>>(); 
            this.EntityIdentifiers = new ObservableCollection<global::SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier>(); 
            this.Facts = new ObservableCollection<global::SolreTro.ConfigurationPackage.Investigation.IFact>(); 
            this.RelatedEntities = new ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEntity, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<IEvidenceEntityType>>>();
         }
 #region Properties  
  [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ShortName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Description = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", Prompt = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("EvidenceType")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Sequence,Sequence=98)]  
          [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Normal)]  
        [ReadOnly(true)]
public virtual System.String EvidenceTypeString
        {
            get
            {
                return EvidenceType?.Description ?? global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787;
              }
         } 
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ShortName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Description = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Prompt = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("EvidenceType")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
  [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Normal)]  
        [ReadOnly(true)]
        public override System.String ItemCiteType
        {
            get
            {
                return EvidenceTypeString;
              }
         } 
        [In8UIPropertyLabel(ResourceName  = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("CiteDisplay")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("ItemDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("EvidenceType")] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
 [global::System.ComponentModel.MergablePropertyAttribute(true)]  
  [global::SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.Normal)]  
    [ReadOnly(true)]
        public override System.String DisplayDescription
        {
            get
            {
                return (this.ItemDocument?.FirstPageItemKeyValue ?? Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7) + " - "  + (EvidenceType?.Description ?? Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787);
              }
         } 
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName  = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ShortName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Description = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Prompt = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.One,RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]  
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
    [ReadOnly(true)]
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
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(101)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=110)]  
          [ReadOnly(true)]
        public virtual System.Boolean NotDiscoverable
        {
            get
            {
                return InvestigationDocument?.NotDiscoverable ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.NotDiscoverable = value;
            }
        }
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(100)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=107)]  
          [ReadOnly(true)]
        public virtual System.Boolean GrandJury
        {
            get
            {
                return InvestigationDocument?.GrandJury ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.GrandJury = value;
            }
        }
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(102)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=105)]  
          [ReadOnly(true)]
        public virtual System.Boolean  Brady
        {
            get
            {
                return InvestigationDocument?.Brady ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.Brady = value;
            }
        }
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", Description = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(103)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=106)]  
          [ReadOnly(true)]
        public virtual System.Boolean  Giglio
        {
            get
            {
                return InvestigationDocument?.Giglio ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.Giglio = value;
            }
        }
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(104)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=109)]  
          [ReadOnly(true)]
        public virtual System.Boolean Jencks
        {
            get
            {
                return InvestigationDocument?.Jencks ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.Jencks = value;
            }
        }
        [NotMapped]
        [In8UIPropertyLabel(ResourceName  = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", Prompt = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("InvestigationDocument")] 
        [global::SolreTro.Annotations.Attributes.DependentPropertyAttribute("DocumentBase")] 
        [global::SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]  
     [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]  
 [global::System.ComponentModel.BrowsableAttribute(false)]  
   [global::SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(105)]  
    [global::SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.List,Sequence=108)]  
          [ReadOnly(true)]
        public virtual System.Boolean PhysicalEvidence
        {
            get
            {
                return InvestigationDocument?.PhysicalEvidence ?? false;
              }
          set
          {
               if(InvestigationDocument!=null) InvestigationDocument.PhysicalEvidence = value;
            }
        }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName  = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("DocumentPageFragmentLink")]  
public virtual global::SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentPageFragmentViewModel DocumentPageFragment
        {
            get
            {
                return this._documentPageFragment;
              }
          set
          {
                if (value == null)
                {
                    if(this._documentPageFragment!=null)
                    {
                        OnPropertyChanging(nameof(DocumentPageFragment));
                        this._documentPageFragment = value;
                        OnPropertyChanged(nameof(DocumentPageFragment));
                    }
                    if(this.DocumentPageFragmentLink!=null) this.DocumentPageFragmentLink.Key = ~0; 
                 }
                else
                {
                    OnPropertyChanging(nameof(DocumentPageFragment));
                    this._documentPageFragment = value;
                    OnPropertyChanged(nameof(DocumentPageFragment));
                 }
            }
        }
        [SourceProperty("DocumentPageFragment")]  
public virtual global::SolreTro.DataTypes.Link DocumentPageFragmentLink { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("ActionItem", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("ActionItemLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.Project.IActionItem> ActionItems
        {
            get
            {
                return this._actionItems;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._actionItems!=null)
                    {
                        OnPropertyChanging(nameof(ActionItems));
                        this._actionItems = value;
                        OnPropertyChanged(nameof(ActionItems));
                    }
                     ActionItemLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(ActionItems));
                    this._actionItems = value; 
                    OnPropertyChanged(nameof(ActionItems));
                 }
            }
        }
        [SourceProperty("ActionItems")]  
public virtual global::SolreTro.DataTypes.Links ActionItemLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("CourtEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("CourtEvidenceLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return this._courtEvidences;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._courtEvidences!=null)
                    {
                        OnPropertyChanging(nameof(CourtEvidences));
                        this._courtEvidences = value;
                        OnPropertyChanged(nameof(CourtEvidences));
                    }
                     CourtEvidenceLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(CourtEvidences));
                    this._courtEvidences = value; 
                    OnPropertyChanged(nameof(CourtEvidences));
                 }
            }
        }
        [SourceProperty("CourtEvidences")]  
public virtual global::SolreTro.DataTypes.Links CourtEvidenceLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.One,RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]  
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("EvidenceLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>> Evidences
        {
            get
            {
                return this._evidences;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._evidences!=null)
                    {
                        OnPropertyChanging(nameof(Evidences));
                        this._evidences = value;
                        OnPropertyChanged(nameof(Evidences));
                    }
                     EvidenceLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(Evidences));
                    this._evidences = value; 
                    OnPropertyChanged(nameof(Evidences));
                 }
            }
        }
        [SourceProperty("Evidences")]  
public virtual global::SolreTro.DataTypes.Links EvidenceLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("RelatedEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.One,RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]  
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("RelatedEvidenceLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.DataTypes.IQualifier>>> RelatedEvidences
        {
            get
            {
                return this._relatedEvidences;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._relatedEvidences!=null)
                    {
                        OnPropertyChanging(nameof(RelatedEvidences));
                        this._relatedEvidences = value;
                        OnPropertyChanged(nameof(RelatedEvidences));
                    }
                     RelatedEvidenceLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(RelatedEvidences));
                    this._relatedEvidences = value; 
                    OnPropertyChanged(nameof(RelatedEvidences));
                 }
            }
        }
        [SourceProperty("RelatedEvidences")]  
public virtual global::SolreTro.DataTypes.Links RelatedEvidenceLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName  = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ShortName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Description = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Prompt = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("EvidenceTypeLink")]  
public virtual global::SolreTro.ConfigurationPackage.Investigation.IEvidenceType EvidenceType
        {
            get
            {
                return this._evidenceType;
              }
          set
          {
                if (value == null)
                {
                    if(this._evidenceType!=null)
                    {
                        OnPropertyChanging(nameof(EvidenceType));
                        this._evidenceType = value;
                        OnPropertyChanged(nameof(EvidenceType));
                    }
                    if(this.EvidenceTypeLink!=null) this.EvidenceTypeLink.Key = ~0; 
                 }
                else
                {
                    OnPropertyChanging(nameof(EvidenceType));
                    this._evidenceType = value;
                    OnPropertyChanged(nameof(EvidenceType));
                 }
            }
        }
        [SourceProperty("EvidenceType")]  
public virtual global::SolreTro.DataTypes.Link EvidenceTypeLink { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("EntityIdentifier", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("EntityIdentifierLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this._entityIdentifiers;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._entityIdentifiers!=null)
                    {
                        OnPropertyChanging(nameof(EntityIdentifiers));
                        this._entityIdentifiers = value;
                        OnPropertyChanged(nameof(EntityIdentifiers));
                    }
                     EntityIdentifierLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(EntityIdentifiers));
                    this._entityIdentifiers = value; 
                    OnPropertyChanged(nameof(EntityIdentifiers));
                 }
            }
        }
        [SourceProperty("EntityIdentifiers")]  
public virtual global::SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Fact", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ShortName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Description = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("FactLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.ConfigurationPackage.Investigation.IFact> Facts
        {
            get
            {
                return this._facts;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._facts!=null)
                    {
                        OnPropertyChanging(nameof(Facts));
                        this._facts = value;
                        OnPropertyChanged(nameof(Facts));
                    }
                     FactLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(Facts));
                    this._facts = value; 
                    OnPropertyChanged(nameof(Facts));
                 }
            }
        }
        [SourceProperty("Facts")]  
public virtual global::SolreTro.DataTypes.Links FactLinks { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName  = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.One,RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true)]  
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("InvestigationProjectLink")]  
public virtual global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationProjectViewModel InvestigationProject
        {
            get
            {
                return this._investigationProject;
              }
          set
          {
                if (value == null)
                {
                    if(this._investigationProject!=null)
                    {
                        OnPropertyChanging(nameof(InvestigationProject));
                        this._investigationProject = value;
                        OnPropertyChanged(nameof(InvestigationProject));
                    }
                    if(this.InvestigationProjectLink!=null) this.InvestigationProjectLink.Key = ~0; 
                 }
                else
                {
                    OnPropertyChanging(nameof(InvestigationProject));
                    this._investigationProject = value;
                    OnPropertyChanged(nameof(InvestigationProject));
                 }
            }
        }
        [SourceProperty("InvestigationProject")]  
public virtual global::SolreTro.DataTypes.Link InvestigationProjectLink { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName  = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Description = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("InvestigationReportParagraphLink")]  
public virtual global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationReportParagraphViewModel InvestigationReportParagraph
        {
            get
            {
                return this._investigationReportParagraph;
              }
          set
          {
                if (value == null)
                {
                    if(this._investigationReportParagraph!=null)
                    {
                        OnPropertyChanging(nameof(InvestigationReportParagraph));
                        this._investigationReportParagraph = value;
                        OnPropertyChanged(nameof(InvestigationReportParagraph));
                    }
                    if(this.InvestigationReportParagraphLink!=null) this.InvestigationReportParagraphLink.Key = ~0; 
                 }
                else
                {
                    OnPropertyChanging(nameof(InvestigationReportParagraph));
                    this._investigationReportParagraph = value;
                    OnPropertyChanged(nameof(InvestigationReportParagraph));
                 }
            }
        }
        [SourceProperty("InvestigationReportParagraph")]  
public virtual global::SolreTro.DataTypes.Link InvestigationReportParagraphLink { get; set; }
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("RelatedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName  = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName  = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))] 
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
  [global::System.ComponentModel.BrowsableAttribute(false)]  
   [LinkProperty("RelatedEntityLinks")]  
public virtual System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEntity, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> RelatedEntities
        {
            get
            {
                return this._relatedEntities;
              }
          set
          {
                if (value != null && !(value is System.Collections.Specialized.INotifyCollectionChanged))
                {
                    throw new InvalidOperationException("Not supported to assign a collection that does not implement INotifyCollectionChanged");
                 }
                if (value == null)
                {
                    if(this._relatedEntities!=null)
                    {
                        OnPropertyChanging(nameof(RelatedEntities));
                        this._relatedEntities = value;
                        OnPropertyChanged(nameof(RelatedEntities));
                    }
                     RelatedEntityLinks = null; 
                 }
                else
                { 
                    OnPropertyChanging(nameof(RelatedEntities));
                    this._relatedEntities = value; 
                    OnPropertyChanged(nameof(RelatedEntities));
                 }
            }
        }
        [SourceProperty("RelatedEntities")]  
public virtual global::SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }
        #endregion 
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "CiteDisplay":
                    RaisePropertyChanged("DisplayDescription");
                    break;
                case "DocumentBase":
                    if (this.DocumentBase is INotifyPropertyChanged documentBase)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBase, DocumentBasePropertyChangedEventHandler, string.Empty);
                    }
                    RaisePropertyChanged("InvestigationDocument");
                    break;
                case "EvidenceType":
                    if (EvidenceType is INotifyPropertyChanged evidenceType)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(evidenceType, EvidenceTypePropertyChangedEventHandler, string.Empty);
                    }
                    RaisePropertyChanged("DisplayDescription");
                    RaisePropertyChanged("EvidenceTypeString");
                    RaisePropertyChanged("ItemCiteType");
                    break;
                case "InvestigationDocument":
                    if (InvestigationDocument is INotifyPropertyChanged investigationDocument)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(investigationDocument, InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                    }
                    RaisePropertyChanged("Brady");
                    RaisePropertyChanged("Giglio");
                    RaisePropertyChanged("GrandJury");
                    RaisePropertyChanged("Jencks");
                    RaisePropertyChanged("NotDiscoverable");
                    RaisePropertyChanged("PhysicalEvidence");
                    break;
                case "ItemDocument":
                    if (this.ItemDocument is INotifyPropertyChanged itemDocument)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(itemDocument, ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                    }
                    RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
        protected override bool OnPropertyChanging(string propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
                return false;
            }
            switch (propertyName)
            {
                case "DocumentBase":
                    if (this.DocumentBase is INotifyPropertyChanged documentBase)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBase, DocumentBasePropertyChangedEventHandler, string.Empty);
                    }
                    break;
                case "EvidenceType":
                    if (EvidenceType is INotifyPropertyChanged evidenceType)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(evidenceType, EvidenceTypePropertyChangedEventHandler, string.Empty);
                    }
                    break;
                case "InvestigationDocument":
                    if (InvestigationDocument is INotifyPropertyChanged investigationDocument)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(investigationDocument, InvestigationDocumentPropertyChangedEventHandler, string.Empty);
                    }
                    break;
                case "ItemDocument":
                    if (this.ItemDocument is INotifyPropertyChanged itemDocument)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(itemDocument, ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
                    }
                    break;
            }
            return true;
        }
        private void DocumentBasePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("InvestigationDocument");
        }
        private void EvidenceTypePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("DisplayDescription");
            RaisePropertyChanged("EvidenceTypeString");
            RaisePropertyChanged("ItemCiteType");
        }
        private void InvestigationDocumentPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("Brady");
            RaisePropertyChanged("Giglio");
            RaisePropertyChanged("GrandJury");
            RaisePropertyChanged("Jencks");
            RaisePropertyChanged("NotDiscoverable");
            RaisePropertyChanged("PhysicalEvidence");
        }
        private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("DisplayDescription");
        }
    } 
} 
