using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Project;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;
using System.Globalization;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
#region Fact View Model
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UIClassDescriptionAttribute( ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
[In8UISingularNameAttribute( ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
[In8UIPluralNameAttribute( ResourceName="resource3683709DABC0AD051F0E54CFCDE20CD9165D29486DAC3C166DFBB19C98CF965D", ResourceType=typeof(Properties.Strings))]
[In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
[In8UIUserCreateAttribute(CanUserCreate=true)]
[SearchCategoryAttribute( CategoryName="Fact")]
[In8UITemplateAttribute("SmallCardTemplate", "Investigation.UI.Templates.Fact.SmallCardTemplate")]
[In8UITemplateAttribute("MediumCardTemplate", "Investigation.UI.Templates.Fact.MediumCardTemplate")]
public class FactViewModel : DatedQualifierViewModel, IFact
{
	#region Fields
	private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;
	private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;
	private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> evidences;
	private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> relatedEvidences;
	private ICollection<IEntity> factEntities;
	private ICollection<IEvidence> factEvidences;
	private ICollection<IDocumentPageAnnotation> documentPageAnnotations;
	private InvestigationProjectViewModel investigationProject;
	private InvestigationReportParagraphViewModel investigationReportParagraph;
	private InvestigationSummaryReportSectionTitleViewModel investigationSummaryReportSectionTitle;
	private InvestigationSummaryReportSubjectViolationElementViewModel investigationSummaryReportSubjectViolationElement;
	private ICollection<ITag> tags;
	private TrialStatementViewModel trialStatement;
	#endregion Fields
#region DisplayDescription
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[Display(Description="resource0342E935C68FFD127630B106E199E5123E3CA63A427AB24910FF4BF7AD461586", Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[DependentProperty("ShortDescription")]
	[In8UICasingAttribute(CasingType = StringCasingType.None)]
	[In8UIColumnLabelAttribute( ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource0342E935C68FFD127630B106E199E5123E3CA63A427AB24910FF4BF7AD461586", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	public override string DisplayDescription
	{
		get
		{
		    return this.ShortDescription;
		}
	}
#endregion
#region DetailDescription
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[Display(Description="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[DependentProperty("Description")]
	[DependentProperty("StartDate")]
	[In8UICasingAttribute(CasingType = StringCasingType.None)]
	[In8UIColumnLabelAttribute( ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	public override string DetailDescription
	{
		get
		{
		    return (this.StartDate?.ToString("L", CultureInfo.InvariantCulture) ?? Properties.Strings.resourceA2CEC8C8A4FA9A22D4B0B055DED3751D55F72234A0E5F5F797454EBC978A60B5) + " " + (this.Description ?? Properties.Strings.resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0);
		}
	}
#endregion
#region FullDateDetailDescription
	[ReadOnly(true)]
	[Browsable(false)]
	[Display(Description="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[DependentProperty("Description")]
	[DependentProperty("StartDate")]
	[In8UICasingAttribute(CasingType = StringCasingType.None)]
	[In8UIColumnLabelAttribute( ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	public virtual string FullDateDetailDescription
	{
		get
		{
		    string dateText = this.StartDate?.ToString("WL", CultureInfo.InvariantCulture);
		    return dateText + (string.IsNullOrEmpty(dateText) ? string.Empty: ", ") + (this.Description ?? Properties.Strings.resourceE6A8252ADC22373FFF79B4F8AA69A0A01CD90AE8BC38D2B180C7963CD1C0C6A0);
		}
	}
#endregion
#region TimelineFuzzyDateTimeOffset
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[Display(Description="resourceBC53FEE1BE20BEB3FF77DA35C783E6389ED950072D6C223C9071A22995B0FC59", Name="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Prompt="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[DependentProperty("StartDate")]
	[DependentProperty("EndDate")]
	[In8DoNotPersistAttribute]
	[NotMapped]
	[In8UIColumnLabelAttribute( ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resourceBC53FEE1BE20BEB3FF77DA35C783E6389ED950072D6C223C9071A22995B0FC59", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
	{
		get
		{
		    return (this.StartDate ?? this.EndDate ?? FuzzyDateTimeOffset.CreateWithDefaults());
		}
	}
#endregion
#region Entities
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("EntityLinks")]
	[Association("Entity", null, null)]
	[Relationship( RelationshipTypeObject1=(RelationshipType.LinkingOnly), RelationshipTypeObject2=(RelationshipType.Full), RelationshipTypesLocked=true)]
	[Display(Description="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Name="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
	{
		get
		{
			return this.entities;
		}
		set
		{
			this.ChangeProperty<ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>>(ref this.entities, value);
		}

	}

	[SourceProperty("Entities")]
	public virtual Links EntityLinks { get; set;}
#endregion
#region RelatedEntities
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("RelatedEntityLinks")]
	[Association("RelatedEntity", null, null)]
	[Relationship( RelationshipTypeObject1=(RelationshipType.LinkingOnly), RelationshipTypeObject2=(RelationshipType.Full), RelationshipTypesLocked=true)]
	[Display(Description="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Name="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
	{
		get
		{
			return this.relatedEntities;
		}
		set
		{
			this.ChangeProperty<ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>>(ref this.relatedEntities, value);
		}

	}

	[SourceProperty("RelatedEntities")]
	public virtual Links RelatedEntityLinks { get; set;}
#endregion
#region Evidences
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("EvidenceLinks")]
	[Association("Evidence", null, null)]
	[Relationship( RelationshipTypeObject1=(RelationshipType.LinkingOnly), RelationshipTypeObject2=(RelationshipType.Full), RelationshipTypesLocked=true)]
	[Display(Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> Evidences
	{
		get
		{
			return this.evidences;
		}
		set
		{
			this.ChangeProperty<ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>>(ref this.evidences, value);
		}

	}

	[SourceProperty("Evidences")]
	public virtual Links EvidenceLinks { get; set;}
#endregion
#region RelatedEvidences
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("RelatedEvidenceLinks")]
	[Association("RelatedEvidence", null, null)]
	[Relationship( RelationshipTypeObject1=(RelationshipType.LinkingOnly), RelationshipTypeObject2=(RelationshipType.Full), RelationshipTypesLocked=true)]
	[Display(Description="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Name="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> RelatedEvidences
	{
		get
		{
			return this.relatedEvidences;
		}
		set
		{
			this.ChangeProperty<ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>>(ref this.relatedEvidences, value);
		}

	}

	[SourceProperty("RelatedEvidences")]
	public virtual Links RelatedEvidenceLinks { get; set;}
#endregion
#region FactEntities
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("FactEntityLinks")]
	[Association("FactEntity", null, null)]
	[Display(Description="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", Name="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", Prompt="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", ShortName="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource3496B2B23F103602200EAEABE7F7E28D15E78805AB5E0E6134CB6AF9B935330C", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IEntity> FactEntities
	{
		get
		{
			return this.factEntities;
		}
		set
		{
			this.ChangeProperty<ICollection<IEntity>>(ref this.factEntities, value);
		}

	}

	[SourceProperty("FactEntities")]
	public virtual Links FactEntityLinks { get; set;}
#endregion
#region FactEvidences
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("FactEvidenceLinks")]
	[Association("FactEvidence", null, null)]
	[Display(Description="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", Name="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", Prompt="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", ShortName="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IEvidence> FactEvidences
	{
		get
		{
			return this.factEvidences;
		}
		set
		{
			this.ChangeProperty<ICollection<IEvidence>>(ref this.factEvidences, value);
		}

	}

	[SourceProperty("FactEvidences")]
	public virtual Links FactEvidenceLinks { get; set;}
#endregion
#region DocumentPageAnnotations
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("DocumentPageAnnotationLinks")]
	[Association("DocumentPageAnnotation", null, null)]
	[Display(Description="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", Name="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", Prompt="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", ShortName="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resourceF9BB3FDB04E16A59927AABCCEC2B63019FCD25F7291907D6FF2716EB6E760A66", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<IDocumentPageAnnotation> DocumentPageAnnotations
	{
		get
		{
			return this.documentPageAnnotations;
		}
		set
		{
			this.ChangeProperty<ICollection<IDocumentPageAnnotation>>(ref this.documentPageAnnotations, value);
		}

	}

	[SourceProperty("DocumentPageAnnotations")]
	public virtual Links DocumentPageAnnotationLinks { get; set;}
#endregion
#region InvestigationProject
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("InvestigationProjectLink")]
	[Association("Fact", null, null, IsForeignKey=true)]
	[Relationship( RelationshipTypeObject1=(RelationshipType.LinkingOnly), RelationshipTypeObject2=(RelationshipType.Full), RelationshipTypesLocked=true)]
	[Display(Description="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Name="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType=typeof(Properties.Strings))]
	public virtual InvestigationProjectViewModel InvestigationProject
	{
		get
		{
			return this.investigationProject;
		}
		set
		{
			this.ChangeProperty<InvestigationProjectViewModel>(ref this.investigationProject, value);
		}

	}

	[SourceProperty("InvestigationProject")]
	public virtual Link InvestigationProjectLink { get; set;}
#endregion
#region InvestigationReportParagraph
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("InvestigationReportParagraphLink")]
	[Association("Fact", null, null, IsForeignKey=true)]
	[Display(Description="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Name="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType=typeof(Properties.Strings))]
	public virtual InvestigationReportParagraphViewModel InvestigationReportParagraph
	{
		get
		{
			return this.investigationReportParagraph;
		}
		set
		{
			this.ChangeProperty<InvestigationReportParagraphViewModel>(ref this.investigationReportParagraph, value);
		}

	}

	[SourceProperty("InvestigationReportParagraph")]
	public virtual Link InvestigationReportParagraphLink { get; set;}
#endregion
#region InvestigationSummaryReportSectionTitle
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("InvestigationSummaryReportSectionTitleLink")]
	[Association("Fact", null, null, IsForeignKey=true)]
	[Display(Description="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", Name="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", Prompt="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ShortName="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ResourceType=typeof(Properties.Strings))]
	public virtual InvestigationSummaryReportSectionTitleViewModel InvestigationSummaryReportSectionTitle
	{
		get
		{
			return this.investigationSummaryReportSectionTitle;
		}
		set
		{
			this.ChangeProperty<InvestigationSummaryReportSectionTitleViewModel>(ref this.investigationSummaryReportSectionTitle, value);
		}

	}

	[SourceProperty("InvestigationSummaryReportSectionTitle")]
	public virtual Link InvestigationSummaryReportSectionTitleLink { get; set;}
#endregion
#region InvestigationSummaryReportSubjectViolationElement
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("InvestigationSummaryReportSubjectViolationElementLink")]
	[Association("Fact", null, null, IsForeignKey=true)]
	[Display(Description="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", Name="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", Prompt="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", ShortName="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resource3001084FF86FE54101B4AA6872A51510AA435E925810017B924AB5FC36C2F3A3", ResourceType=typeof(Properties.Strings))]
	public virtual InvestigationSummaryReportSubjectViolationElementViewModel InvestigationSummaryReportSubjectViolationElement
	{
		get
		{
			return this.investigationSummaryReportSubjectViolationElement;
		}
		set
		{
			this.ChangeProperty<InvestigationSummaryReportSubjectViolationElementViewModel>(ref this.investigationSummaryReportSubjectViolationElement, value);
		}

	}

	[SourceProperty("InvestigationSummaryReportSubjectViolationElement")]
	public virtual Link InvestigationSummaryReportSubjectViolationElementLink { get; set;}
#endregion
#region Tags
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("TagLinks")]
	[Association("Tag", null, null)]
	[Display(Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Properties.Strings))]
	public virtual ICollection<ITag> Tags
	{
		get
		{
			return this.tags;
		}
		set
		{
			this.ChangeProperty<ICollection<ITag>>(ref this.tags, value);
		}

	}

	[SourceProperty("Tags")]
	public virtual Links TagLinks { get; set;}
#endregion
#region TrialStatement
	[Browsable(false)]
	[In8UIVisibleAttribute]
	[LinkProperty("TrialStatementLink")]
	[Association("Fact", null, null, IsForeignKey=true)]
	[Display(Description="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Name="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Prompt="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ShortName="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute( ResourceName="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute( ResourceName="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyLabelAttribute( ResourceName="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType=typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute( ResourceName="resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType=typeof(Properties.Strings))]
	public virtual TrialStatementViewModel TrialStatement
	{
		get
		{
			return this.trialStatement;
		}
		set
		{
			this.ChangeProperty<TrialStatementViewModel>(ref this.trialStatement, value);
		}

	}

	[SourceProperty("TrialStatement")]
	public virtual Link TrialStatementLink { get; set;}
#endregion

	public static FactViewModel CreateWithDefaults()
	{
		var instance = new FactViewModel();
		try
		{
			instance.IsLoading = true;
			instance.SetDefaults();

			return instance;
		}
		finally
		{
			instance.IsLoading = false;
		}
  }

	public override void SetDefaults()
	{
		base.SetDefaults();
		Entities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
		RelatedEntities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
		Evidences = new ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>();
		RelatedEvidences = new ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>();
		FactEntities = new ObservableCollection<IEntity>();
		FactEvidences = new ObservableCollection<IEvidence>();
		DocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
		Tags = new ObservableCollection<ITag>();
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);

		switch(propertyName)
		{
			case nameof(Description):
				this.RaisePropertyChanged(nameof(this.DetailDescription));
				this.RaisePropertyChanged(nameof(this.FullDateDetailDescription));
				break;
			case nameof(EndDate):
				this.RaisePropertyChanged(nameof(this.TimelineFuzzyDateTimeOffset));
				break;
			case nameof(ShortDescription):
				this.RaisePropertyChanged(nameof(this.DisplayDescription));
				break;
			case nameof(StartDate):
				var startDateNotifier = this.StartDate as INotifyPropertyChanged;
				if (startDateNotifier != null)
				{
					PropertyChangedEventManager.AddHandler(startDateNotifier, this.StartDatePropertyChangedEventHandler, string.Empty);
				}

				this.RaisePropertyChanged(nameof(this.DetailDescription));
				this.RaisePropertyChanged(nameof(this.FullDateDetailDescription));
				this.RaisePropertyChanged(nameof(this.TimelineFuzzyDateTimeOffset));
				break;
		}
	}

	protected override bool OnPropertyChanging(string propertyName)
	{
		if(base.OnPropertyChanging(propertyName))
		{
			switch(propertyName)
			{
				case nameof(StartDate):
					var startDateNotifier = this.StartDate as INotifyPropertyChanged;
					if (startDateNotifier != null)
					{
						PropertyChangedEventManager.RemoveHandler(startDateNotifier, this.StartDatePropertyChangedEventHandler, string.Empty);
					}
					break;
			}
		
			return true;
		}

		return false;
	}

	private void StartDatePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
	{
		this.RaisePropertyChanged(nameof(this.DetailDescription));
	}
}
#endregion
}
