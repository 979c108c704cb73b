/*
 * Declares the two-way AutoMapper map for report template folders, whose child folder and file
 * template lists have different names in the DTO and the view model.
 */
using System;

namespace SolreTro.Windows.Reporting.Mapping.Profiles
{
  public class ReportTemplateFolderProfile : AutoMapper.Profile
  {
    public ReportTemplateFolderProfile()
    {
      // ForMember pairs those differently named lists, and ReverseMap inverts the pairs for the
      // way back. Child folders map recursively through this same map.
      this.CreateMap<SolreTro.Windows.Reporting.Dto.ReportTemplateFolder, SolreTro.Windows.Reporting.ViewModels.ReportTemplateFolderViewModel>().ForMember<System.Collections.ObjectModel.ObservableCollection<SolreTro.Windows.Reporting.ViewModels.ReportTemplateFolderViewModel>>(d => d.ReportTemplateFolderViewModels, opt => opt.MapFrom<System.Collections.Generic.List<SolreTro.Windows.Reporting.Dto.ReportTemplateFolder>>(s => s.ReportTemplateFolders)).ForMember<System.Collections.ObjectModel.ObservableCollection<SolreTro.Windows.Word.ViewModels.FileTemplateViewModel>>(d => d.FileTemplateViewModels, opt => opt.MapFrom<System.Collections.Generic.List<SolreTro.Windows.Word.Dto.FileTemplate>>(s => s.FileTemplates)).ReverseMap();
    }
  }
}
