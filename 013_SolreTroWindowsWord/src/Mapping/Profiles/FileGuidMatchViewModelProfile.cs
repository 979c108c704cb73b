/*
 * Two-way AutoMapper map between the file guid match DTO and its view model, using default member
 * matching.
 */
using AutoMapper;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class FileGuidMatchViewModelProfile : Profile
    {
        public FileGuidMatchViewModelProfile() 
        {
            CreateMap<Dto.FileGuidMatch, ViewModels.FileGuidMatchViewModel>().ReverseMap();
        }
    }
}
