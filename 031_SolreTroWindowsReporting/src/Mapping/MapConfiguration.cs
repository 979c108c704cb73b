/*
 * Builds one AutoMapper configuration from three profile sets: this reporting module's, the Word
 * module's and the shared view model ones. It also caches a single mapper over that configuration,
 * created lazily.
 */
namespace SolreTro.Windows.Reporting.Mapping
{
  public static class MapConfiguration
  {
    /// <summary>
    /// Null until Mapper is first read, then reused for the rest of the process because the field
    /// is static.
    /// </summary>
    private static AutoMapper.Mapper mapper;

    /// <summary>
    /// Returns a new configuration on every call; only the Mapper property caches.
    /// </summary>
    public static AutoMapper.MapperConfiguration GetMapperConfiguration()
    {
      return new AutoMapper.MapperConfiguration(mapperConfigurationExpression =>
      {
        SolreTro.Windows.Reporting.Mapping.MapConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Windows.Word.Mapping.MapConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
      });
    }

    public static AutoMapper.Mapper Mapper
    {
      get
      {
        if (SolreTro.Windows.Reporting.Mapping.MapConfiguration.mapper == null)
          SolreTro.Windows.Reporting.Mapping.MapConfiguration.mapper = new AutoMapper.Mapper(SolreTro.Windows.Reporting.Mapping.MapConfiguration.GetMapperConfiguration());
        return SolreTro.Windows.Reporting.Mapping.MapConfiguration.mapper;
      }
    }

    /// <summary>
    /// Registers only this module's three profiles, so another configuration can include them. The
    /// FileTemplate element map used by ReportTemplateFolderProfile is not among these three.
    /// </summary>
    public static void AddProfiles(AutoMapper.IMapperConfigurationExpression mapperConfiguration)
    {
      mapperConfiguration.AddProfile<SolreTro.Windows.Reporting.Mapping.Profiles.ReportTemplateFolderProfile>();
      mapperConfiguration.AddProfile<SolreTro.Windows.Reporting.Mapping.Profiles.ReportTemplateManagementProfile>();
      mapperConfiguration.AddProfile<SolreTro.Windows.Reporting.Mapping.Profiles.ReportEnvironmentSettingsProfile>();
    }
  }
}
