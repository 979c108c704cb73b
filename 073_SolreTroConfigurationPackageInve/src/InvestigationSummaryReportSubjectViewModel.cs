using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Forms;
using SolreTro.Financials.ViewModel;
using SolreTro.Locations;
using SolreTro.Platform;
using SolreTro.Project;
using SolreTro.UserActivity.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// The View Model for the 'InvestigationSummaryReportSubject' ObjectType
	/// </summary>
	/// <summary>
	/// InvestigationSummaryReport Subject
	/// </summary>
	[SearchCategory(CategoryName = "Investigation Summary Report")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource3417976DAEF338882AF669C76161B23398869934959D171D4F7E23F27D4198D2")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resourceCAB05670CA550161E07989A0DB9F4BEBF1144B1D8A9325222681CC4EFEE322FD")]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportSubjectViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
	{
		private bool hide;
		private int order;
		private CourtVenueViewModel courtVenue;
		private InvestigationSummaryReportViewModel investigationSummaryReport;
		private InvestigationSummaryReportSectionTitleViewModel investigationSummaryReportSectionTitle;
		private ICollection<InvestigationNumberViewModel> investigationNumbers;
		private ICollection<InvestigationSummaryReportSubjectViolationViewModel> investigationSummaryReportSubjectViolations;
		private IPersonBusiness personBusiness;
	
		#region Public Static Methods
		
		/// <summary>
		/// Create an InvestigationSummaryReport Subject view model with default values loaded
		/// </summary>
		/// <returns></returns>
		public static InvestigationSummaryReportSubjectViewModel CreateWithDefaults()
		{
			var viewModel = new InvestigationSummaryReportSubjectViewModel();
			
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

		#endregion

		#region Public Members

		#region Hide
		
		/// <summary>
		/// Gets or sets the Hide
		/// </summary>
		[Required]
		[In8UIRequired]
		[Display(Name = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ShortName = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", Description = "resourceA36ACFDF4AFAE21BB5A642014CEA737CD1436B567819D9584C19D258979EFB83", Prompt = "resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA36ACFDF4AFAE21BB5A642014CEA737CD1436B567819D9584C19D258979EFB83")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E")]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Data, Sequence = 1)]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D")]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool Hide
		{
			get { return hide; }
			set { this.ChangeProperty(ref hide, value, "Hide"); }
		}
		
		#endregion
		
		#region Order
		
		/// <summary>
		/// Gets or sets the Order
		/// </summary>
		[Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A", Prompt = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB68651B7BC92CFB9885829E4E2E96830589999B44A9D01B4FE157211EB5D1A0A")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE")]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.Data, Sequence = 2)]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
		[In8UIVisible]
		[Browsable(false)]
		public virtual int Order
		{
			get { return order; }
			set { this.ChangeProperty(ref order, value, "Order"); }
		}
		
		#endregion
		
		#region Display Description
		
		/// <summary>
		/// Gets the DisplayDescription.  The Display Description is a string representation of the view model that can be used for semantic identification
		/// in things like drop-downs and object lists.
		/// </summary>
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.As_Is)]
		[ReadOnly(true)]
		[DependentProperty("Order")]
		public override string DisplayDescription
		{
			get { return Order.ToString(); }
		}
		
		#endregion

		#region Detail Description
		
		/// <summary>
		/// Gets the DetailDescription.  The Detail Description is a string representation of the view model that can be used for semantic identification
		/// when the object itself isn't shown, as a larger piece of text where the raw words need to be there but the supplementary information needs to be highlighted.
		/// </summary>
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.As_Is)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get { return String.Empty; }
		}
		
		#endregion

		#region CourtVenue
		
		/// <summary>
		/// Gets or sets the CourtVenue.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubject", null, null, IsForeignKey = true)]
		[Display(Name = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", ShortName = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", Description = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", Prompt = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceCBA64B07E0700E347F03A904013D66645BBF145BE8939EBBDC45A5F91A59EB50")]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("CourtVenueLink")]
		public virtual CourtVenueViewModel CourtVenue
		{
			get { return courtVenue; }
			set { this.ChangeProperty(ref courtVenue, value, "CourtVenue"); }
		}
		
		/// <summary>
		/// [CourtVenue] Link which defines what should be written to the database in the CourtVenue property when it is created.
		/// </summary>
		[SourceProperty("CourtVenue")]
		public virtual Link CourtVenueLink { get; set; }
		#endregion
				
		#region InvestigationSummaryReport
		
		/// <summary>
		/// Gets or sets the InvestigationSummaryReport.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubject", null, null, IsForeignKey = true)]
		[Display(Name = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", ShortName = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", Description = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", Prompt = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30")]
		[In8UIVisible]
		[Browsable(false)]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ByValue, RelationshipTypeObject2 = RelationshipType.ByReference, RelationshipTypesLocked = true)]
		[LinkProperty("InvestigationSummaryReportLink")]
		public virtual InvestigationSummaryReportViewModel InvestigationSummaryReport
		{
			get { return investigationSummaryReport; }
			set { this.ChangeProperty(ref investigationSummaryReport, value, "InvestigationSummaryReport"); }
		}
		
		/// <summary>
		/// [InvestigationSummaryReport] Link which defines what should be written to the database in the InvestigationSummaryReport property when it is created.
		/// </summary>
		[SourceProperty("InvestigationSummaryReport")]
		public virtual Link InvestigationSummaryReportLink { get; set; }
		#endregion
				
		#region InvestigationSummaryReportSectionTitle
		
		/// <summary>
		/// Gets or sets the InvestigationSummaryReportSectionTitle.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubject", null, null, IsForeignKey = true)]
		[Display(Name = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", ShortName = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", Description = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", Prompt = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource975FBFA0EFB1934C912670ECDBB515C4BEED269D60F7184828468F008D86162A")]
		[In8UIVisible]
		[Browsable(false)]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ByValue, RelationshipTypeObject2 = RelationshipType.ByReference, RelationshipTypesLocked = true)]
		[LinkProperty("InvestigationSummaryReportSectionTitleLink")]
		public virtual InvestigationSummaryReportSectionTitleViewModel InvestigationSummaryReportSectionTitle
		{
			get { return investigationSummaryReportSectionTitle; }
			set { this.ChangeProperty(ref investigationSummaryReportSectionTitle, value, "InvestigationSummaryReportSectionTitle"); }
		}
		
		/// <summary>
		/// [InvestigationSummaryReportSectionTitle] Link which defines what should be written to the database in the InvestigationSummaryReportSectionTitle property when it is created.
		/// </summary>
		[SourceProperty("InvestigationSummaryReportSectionTitle")]
		public virtual Link InvestigationSummaryReportSectionTitleLink { get; set; }
		#endregion
				
		#region InvestigationNumbers
		
		/// <summary>
		/// Gets or sets the InvestigationNumbers.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationNumber", null, null)]
		[Display(Name = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", ShortName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", Description = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", Prompt = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceE47CE70453CD8226B9A2599BFBF8809F41B218A82EC4BB036E5EBDD625660637")]
		[In8UIVisible]
		[Browsable(false)]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ByValue, RelationshipTypeObject2 = RelationshipType.ByReference, RelationshipTypesLocked = true)]
		[LinkProperty("InvestigationNumberLinks")]
		public virtual ICollection<InvestigationNumberViewModel> InvestigationNumbers
		{
			get { return investigationNumbers; }
			set { this.ChangeProperty(ref investigationNumbers, value, "InvestigationNumbers"); }
		}
		
		/// <summary>
		/// [InvestigationNumbers] Link which defines what should be written to the database in the InvestigationNumbers property when it is created.
		/// </summary>
		[SourceProperty("InvestigationNumbers")]
		public virtual Links InvestigationNumberLinks { get; set; }
		#endregion
				
		#region InvestigationSummaryReportSubjectViolations
		
		/// <summary>
		/// Gets or sets the InvestigationSummaryReportSubjectViolations.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubjectViolation", null, null)]
		[Display(Name = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", ShortName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", Description = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", Prompt = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115")]
		[In8UIVisible]
		[Browsable(false)]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.ByValue, RelationshipTypeObject2 = RelationshipType.ByReference, RelationshipTypesLocked = true)]
		[LinkProperty("InvestigationSummaryReportSubjectViolationLinks")]
		public virtual ICollection<InvestigationSummaryReportSubjectViolationViewModel> InvestigationSummaryReportSubjectViolations
		{
			get { return investigationSummaryReportSubjectViolations; }
			set { this.ChangeProperty(ref investigationSummaryReportSubjectViolations, value, "InvestigationSummaryReportSubjectViolations"); }
		}
		
		/// <summary>
		/// [InvestigationSummaryReportSubjectViolations] Link which defines what should be written to the database in the InvestigationSummaryReportSubjectViolations property when it is created.
		/// </summary>
		[SourceProperty("InvestigationSummaryReportSubjectViolations")]
		public virtual Links InvestigationSummaryReportSubjectViolationLinks { get; set; }
		#endregion
				
		#region PersonBusiness
		
		/// <summary>
		/// Gets or sets the PersonBusiness.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSubject", null, null, IsForeignKey = true)]
		[Display(Name = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", ShortName = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", Description = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", Prompt = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource344AB694A6D10E4EAD60D0B260D0A5131E6D499270FCB759ABF68F1661BB39A7")]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("PersonBusinessLink")]
		public virtual IPersonBusiness PersonBusiness
		{
			get { return personBusiness; }
			set { this.ChangeProperty(ref personBusiness, value, "PersonBusiness"); }
		}
		
		/// <summary>
		/// [PersonBusiness] Link which defines what should be written to the database in the PersonBusiness property when it is created.
		/// </summary>
		[SourceProperty("PersonBusiness")]
		public virtual Link PersonBusinessLink { get; set; }
		#endregion
		
		/// <summary>
		/// Set the default values for the all the properties in this ViewModel.
		/// An special logic (e.g. sequence of properties) for new instances of an Inline ObjectType should be created as
		/// an override on this method and called from CreateWithDefaults still while still populating defaults for all other properties.
		/// </summary>
		
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			InvestigationNumbers = new ObservableCollection<InvestigationNumberViewModel>();
			InvestigationSummaryReportSubjectViolations = new ObservableCollection<InvestigationSummaryReportSubjectViolationViewModel>();
			Hide = false;
		}
		
		#endregion
		#region Protected Methods

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			
			if(propertyName == "Order")
			{
				RaisePropertyChanged("DisplayDescription");
			}
		}
		
		#endregion
	}
}
