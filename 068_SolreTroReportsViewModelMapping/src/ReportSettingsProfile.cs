namespace SolreTro.Reports.ViewModel.Mapping
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Automapper profile class derived from the ReportSettingsViewModel and ReportSettings classes
	/// </summary>
	/// <remarks>The members in this class are the names of the properties in the referenced (view model) class</remarks>
	[GeneratedCode( "ProjectConfigurationGenerator", "3.0.0" )]
	public class ReportSettingsProfile : AutoMapper.Profile
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportSettingsProfile"/> class.
		/// </summary>
		public ReportSettingsProfile()
		{
			this.CreateMap<
				SolreTro.Reports.Dto.ReportSettings,
				ReportSettingsViewModel>()
					.ReverseMap()
					.ForPath<SolreTro.DataTypes.Link>(
						vm => vm.CitableItemBracketOptionLink,
						config => config.MapFrom( vm => new DataTypes.Link { Relationship = "self", Href = string.Format( "/ReportSettingses/{0}/CitableItemBracketOption", vm.Id ) } ) );
		}
	}
}
