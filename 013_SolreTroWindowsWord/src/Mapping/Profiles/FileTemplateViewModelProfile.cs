/*
 * Two-way AutoMapper map between the file template DTO and its view model, using default member
 * matching.
 */
using AutoMapper;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class FileTemplateViewModelProfile : Profile
    {
        public FileTemplateViewModelProfile() 
        {
            CreateMap<Dto.FileTemplate, ViewModels.FileTemplateViewModel>().ReverseMap();
        }
    }
}
