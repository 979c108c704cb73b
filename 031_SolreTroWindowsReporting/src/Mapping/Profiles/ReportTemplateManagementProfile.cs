/*
 * Declares the two-way AutoMapper map for report template management, pairing its folder list with
 * the view model's folder collection.
 */
using System;

namespace SolreTro.Windows.Reporting.Mapping.Profiles
{
  public class ReportTemplateManagementProfile : AutoMapper.Profile
  {
    public ReportTemplateManagementProfile()
    {
      // Folder elements use the map from ReportTemplateFolderProfile, so both profiles must be
      // registered together, as AddProfiles does.
      this.CreateMap<SolreTro.Windows.Reporting.Dto.ReportTemplateManagement, SolreTro.Windows.Reporting.ViewModels.ReportTemplateManagementViewModel>().ForMember<System.Collections.ObjectModel.ObservableCollection<SolreTro.Windows.Reporting.ViewModels.ReportTemplateFolderViewModel>>(d => d.ReportTemplateFolderViewModels, opt => opt.MapFrom<System.Collections.Generic.List<SolreTro.Windows.Reporting.Dto.ReportTemplateFolder>>(s => s.ReportTemplateFolders)).ReverseMap();
    }
  }
}
