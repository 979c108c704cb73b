namespace SolreTro.Reports.ViewModel.Mapping
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Automapper profile class derived from the ReportSectionViewModel and ReportSection classes
	/// </summary>
	/// <remarks>The members in this class are the names of the properties in the referenced (view model) class</remarks>
	[GeneratedCode( "ProjectConfigurationGenerator", "3.0.0" )]
	public class ReportSectionProfile : AutoMapper.Profile
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportSectionProfile"/> class.
		/// </summary>
		public ReportSectionProfile()
		{
			this.CreateMap<
				SolreTro.Reports.Dto.ReportSection,
				ReportSectionViewModel>()
					.ReverseMap()
					.ForPath<SolreTro.DataTypes.Link>(
						vm => vm.ReportLink,
						config => config.MapFrom( vm => new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSections/{0}/Report", vm.Id ) } ) )
					.ForPath<SolreTro.DataTypes.Links>(
						vm => vm.ReportSectionChildLinks,
						config => config.MapFrom( vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSections/{0}/ReportSectionChilds", vm.Id ) } } ) )
					.ForPath<SolreTro.DataTypes.Links>(
						vm => vm.ReportSectionDetailLinks,
						config => config.MapFrom( vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSections/{0}/ReportSectionDetails", vm.Id ) } } ) )
					.ForPath<SolreTro.DataTypes.Link>(
						vm => vm.ReportSectionParentLink,
						config => config.MapFrom( vm => new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSections/{0}/ReportSectionParent", vm.Id ) } ) );
		}
	}
}
