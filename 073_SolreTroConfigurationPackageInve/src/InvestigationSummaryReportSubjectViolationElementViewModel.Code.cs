/*
 * Holds one element of a subject violation in an investigation summary report: a required element
 * number and description, a modify flag, a reference to the parent subject violation and a
 * collection of facts. Each stored value is set through ChangeProperty from ViewModelBase. The
 * parent reference and the facts are each paired with a Link or Links property through
 * LinkProperty and SourceProperty attributes. CreateWithDefaults builds an instance and runs
 * SetDefaults while IsLoading is true. OnPropertyChanged raises a change for DisplayDescription
 * whenever Description changes, because DisplayDescription just returns Description and has no
 * setter of its own.
 */
#pragma warning disable 108 // This member hides an identically named member in a base class
#pragma warning disable 162 // Unreachable code
#pragma warning disable 219 // Unused variable


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Collections.ObjectModel;
	using System.Runtime.CompilerServices;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Annotations.Attributes;
	using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

	/// <summary>
	/// Class attributes let users create this type, show it on the canvas and give its singular,
	/// plural and description text by key from the Strings resources; the keys are looked up, not
	/// shown to users as they are.
	/// </summary>
	[SearchCategory(CategoryName = "Investigation Summary Report")]
	[In8UIClassDescription(ResourceName = "resourceCBBCE6311DB7020FFC7CA047F3751441F40F36C2A590F0A5B84E47358AF40ECC", ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = "resourceCBBCE6311DB7020FFC7CA047F3751441F40F36C2A590F0A5B84E47358AF40ECC", ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = "resourceC94B18E7ED286DC4B5850526526A7750BFF9168C83C767462FC0560839211D9A", ResourceType = typeof(Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportSubjectViolationElementViewModel : global::SolreTro.DataTypes.ViewModel.ViewModelBase, global::SolreTro.Project.IUserCreatable, global::SolreTro.DataTypes.IKeyedObjectBase
	{
		#region Attributes
		
		/// <summary>
		/// Backing field for ElementNumber; SetDefaults does not assign it, so it stays null until
		/// something sets it, even though the property is marked required.
		/// </summary>
		private string elementNumber;
		

		/// <summary>
		/// Marked required by both the In8UI and the DataAnnotations attribute; column position 1
		/// and sequence 1 place it first, ahead of Description (2) and CanModify (3).
		/// </summary>
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabelAttribute(ResourceName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resourceC0679D0BD671C159AE4CE51A0467B2E8DF8F9CB2CA42E54C2416856E2D3AB9DB", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED", ResourceType = typeof(Strings))]
		[Display(Name = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", ShortName = "resource0C02C935D5816637F8807AC5E2DF951ED5A5971E8E653F32928C2D0940B17A29", Description = "resourceC0679D0BD671C159AE4CE51A0467B2E8DF8F9CB2CA42E54C2416856E2D3AB9DB", Prompt = "resource9A52B9DFC62AD168CF5EDC82A8FCA23F28D9BF615D135AE70777685661C433ED", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.New, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string ElementNumber
		{
			get
			{
				return this.elementNumber;
			}
			set
			{
				// The literal name passed here must match the property name, since it is the name
				// the change is reported under.
				this.ChangeProperty(ref this.elementNumber, value, "ElementNumber");
			}
		}


		/// <summary>
		/// Backing field for Description and, through DisplayDescription, the source of the display
		/// text.
		/// </summary>
		private string description;
		

		[In8UIRequired]
		[Required]
		[SpellCheck]
		[In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resource4064B2D24223CEDD7FC24364CF468E58FC854B7D8EDD5D44DADF967212B90F12", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource4064B2D24223CEDD7FC24364CF468E58FC854B7D8EDD5D44DADF967212B90F12", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.New, Sequence = 2)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				// Keep this literal exactly "Description": the switch in OnPropertyChanged
				// compares against the same string to refresh DisplayDescription, and renaming
				// only one side would leave DisplayDescription stale.
				this.ChangeProperty(ref this.description, value, "Description");
			}
		}


		/// <summary>
		/// Starts false as the bool default, and SetDefaults sets it to false again.
		/// </summary>
		private bool canModify;
		

		/// <summary>
		/// A bool is never null, so the DataAnnotations Required check always passes for this
		/// property whatever its value.
		/// </summary>
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabelAttribute(ResourceName = "resource707FA58FFDD9549E1F26495B8EC71F789BC2F7409CE3A7372A0F506E2EE36619", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource707FA58FFDD9549E1F26495B8EC71F789BC2F7409CE3A7372A0F506E2EE36619", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resource118304A535DC5159887D70103B12B99519EF837C2FF9671B19C3889649568E96", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource674F0028D407D507C03003F5C3E388AE4BBC1EBB8740B5F502CF5BE7CB81119B", ResourceType = typeof(Strings))]
		[Display(Name = "resource707FA58FFDD9549E1F26495B8EC71F789BC2F7409CE3A7372A0F506E2EE36619", ShortName = "resource707FA58FFDD9549E1F26495B8EC71F789BC2F7409CE3A7372A0F506E2EE36619", Description = "resource118304A535DC5159887D70103B12B99519EF837C2FF9671B19C3889649568E96", Prompt = "resource674F0028D407D507C03003F5C3E388AE4BBC1EBB8740B5F502CF5BE7CB81119B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(3)]
		[In8UISequence(SequenceType = UISequenceType.New, Sequence = 3)]
		public virtual bool CanModify
		{
			get
			{
				return this.canModify;
			}
			set
			{
				this.ChangeProperty(ref this.canModify, value, "CanModify");
			}
		}
		#endregion Attributes
		
		#region Virtual Attributes
		
		/// <summary>
		/// Read-only mirror of Description; DependentProperty records that it follows Description.
		/// </summary>
		[In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				// Returns Description unchanged, so it is null whenever Description is null, for
				// example on an instance made by CreateWithDefaults.
				return this.Description;
			}
		}
		
		[In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			// Always empty, whatever this instance holds.
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Reference to the parent subject violation; it is not set by SetDefaults, so it stays
		/// null until assigned.
		/// </summary>
		private global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationSummaryReportSubjectViolationViewModel investigationSummaryReportSubjectViolation;

		/// <summary>
		/// Marked as the foreign-key side of the association, with the Package and Internal
		/// relationship types locked; LinkProperty names
		/// InvestigationSummaryReportSubjectViolationLink as its paired Link property.
		/// </summary>
		[global::SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubjectViolationElement", null, null, IsForeignKey = true)]
		[In8UIPropertyLabelAttribute(ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ResourceType = typeof(Strings))]
		[Display(Name = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ShortName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", Description = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", Prompt = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.Package, RelationshipTypeObject2 = RelationshipType.Internal)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSubjectViolationLink")]
		public virtual global::SolreTro.ConfigurationPackage.Investigation.ViewModel.InvestigationSummaryReportSubjectViolationViewModel InvestigationSummaryReportSubjectViolation
		{
			get
			{
				return this.investigationSummaryReportSubjectViolation;
			}
			set
			{
				// Unlike the scalar properties, no property name is passed to ChangeProperty here.
				this.ChangeProperty(ref this.investigationSummaryReportSubjectViolation, value);
			}
		}
		
		/// <summary>
		/// Paired Link for the parent reference; an auto-property, so setting it does not go
		/// through ChangeProperty and does not update InvestigationSummaryReportSubjectViolation.
		/// </summary>
		[SourceProperty("InvestigationSummaryReportSubjectViolation")]
		public virtual global::SolreTro.DataTypes.Link InvestigationSummaryReportSubjectViolationLink { get; set; }
		
		
		/// <summary>
		/// Null until SetDefaults assigns an empty collection; an instance built with the plain
		/// constructor has no collection.
		/// </summary>
		private ICollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.FactViewModel> facts;

		/// <summary>
		/// Association to the facts; LinkProperty names FactLinks as the matching Links property.
		/// </summary>
		[global::SolreTro.Annotations.Attributes.Association("Fact", null, null)]
		[In8UIPropertyLabelAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIColumnLabelAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIPropertyDescriptionAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermarkAttribute(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FactLinks")]
		public virtual ICollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.FactViewModel> Facts
		{
			get
			{
				return this.facts;
			}
			set
			{
				this.ChangeProperty(ref this.facts, value);
			}
		}
		
		/// <summary>
		/// Paired Links for Facts; like the parent Link it is a plain auto-property, set apart from
		/// Facts.
		/// </summary>
		[SourceProperty("Facts")]
		public virtual global::SolreTro.DataTypes.Links FactLinks { get; set; }
		#endregion Virtual Attributes

		
		#region Factory Create With Defaults

		/// <summary>
		/// Preferred way to get a ready instance: it returns an object whose Facts is an empty
		/// collection rather than null and whose CanModify is false.
		/// </summary>
		public static InvestigationSummaryReportSubjectViolationElementViewModel CreateWithDefaults()
		{
			var viewModel = new InvestigationSummaryReportSubjectViolationElementViewModel();
			
			try
			{
				// IsLoading is true while the defaults are written, so code in the base class can
				// tell these writes apart from user edits.
				viewModel.IsLoading = true;
		
				viewModel.SetDefaults();
		
				// The finally block runs before the caller receives the instance, so the returned
				// model always has IsLoading false.
				return viewModel;			
			}
			finally
			{
				// Also runs if SetDefaults throws; then IsLoading is cleared, the exception
				// propagates and no instance is returned.
				viewModel.IsLoading = false;
			}
		}
		
		/// <summary>
		/// Can be called again on an existing instance, and each call replaces Facts with a new
		/// empty collection, dropping the facts it held.
		/// </summary>
		public override void SetDefaults() 
		{
			// Base defaults run first, so the values below override anything the base sets for the
			// same properties.
			base.SetDefaults();
			
			// An ObservableCollection, so changes to its items are observable on the collection
			// itself, apart from the ChangeProperty call made when Facts is replaced.
			this.Facts = new System.Collections.ObjectModel.ObservableCollection<global::SolreTro.ConfigurationPackage.Investigation.ViewModel.FactViewModel>();
			this.CanModify = false;
		}
		#endregion Factory Create With Defaults
	
		/// <summary>
		/// Extends the base change handling with this type's dependent property:
		/// DisplayDescription.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Base handling runs first, so the Description change is raised before the
			// DisplayDescription change.
			base.OnPropertyChanged(propertyName);
			
			switch(propertyName) 
			{
						// Only Description has a dependent property; every other name falls
						// through with no extra change raised.
						case "Description":
			// DisplayDescription has no setter and so raises no change of its own; without this
			// call, bound views would keep showing the old description text.
			this.RaisePropertyChanged("DisplayDescription");
		
					break;
			}
		}	
	}
}

#pragma warning restore 108
#pragma warning restore 162
#pragma warning restore 219
