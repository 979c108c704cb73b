namespace SolreTro.Reports.ViewModel.Mapping
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Automapper profile class derived from the ReportSectionItemViewModel and ReportSectionItem classes
	/// </summary>
	/// <remarks>The members in this class are the names of the properties in the referenced (view model) class</remarks>
	[GeneratedCode( "ProjectConfigurationGenerator", "3.0.0" )]
	public class ReportSectionItemProfile : AutoMapper.Profile
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportSectionItemProfile"/> class.
		/// </summary>
		public ReportSectionItemProfile()
		{
			this.CreateMap<
				SolreTro.Reports.Dto.ReportSectionItem,
				ReportSectionItemViewModel>()
					.ReverseMap()
					.ForPath<SolreTro.DataTypes.Link>(
						vm => vm.KeyedObjectLink,
						config => config.MapFrom( vm => new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSectionItems/{0}/KeyedObject", vm.Id ) } ) )
					.ForPath<SolreTro.DataTypes.Links>(
						vm => vm.ReportSectionDetailLinks,
						config => config.MapFrom( vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSectionItems/{0}/ReportSectionDetails", vm.Id ) } } ) )
					.ForPath<SolreTro.DataTypes.Links>(
						vm => vm.SectionItemLinks,
						config => config.MapFrom( vm => new DataTypes.Links { Link = new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSectionItems/{0}/SectionItems", vm.Id ) } } ) );
		}
	}
}
