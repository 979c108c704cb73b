/*
 * Declares a two-way AutoMapper map between the report environment settings DTO and its view
 * model, with members matched by name.
 */
namespace SolreTro.Windows.Reporting.Mapping.Profiles
{
  public class ReportEnvironmentSettingsProfile : AutoMapper.Profile
  {
    public ReportEnvironmentSettingsProfile()
    {
      this.CreateMap<SolreTro.Windows.Reporting.Dto.ReportEnvironmentSettings, SolreTro.Windows.Reporting.ViewModels.ReportEnvironmentSettingsViewModel>().ReverseMap();
    }
  }
}
