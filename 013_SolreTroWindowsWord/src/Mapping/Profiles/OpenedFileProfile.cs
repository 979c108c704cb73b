/*
 * Two-way AutoMapper map between the opened file DTO and its view model, matching members by name.
 */
using AutoMapper;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class OpenedFileProfile : Profile
    {
        public OpenedFileProfile()
        {
            CreateMap<Dto.OpenedFile, ViewModels.OpenedFileViewModel>().ReverseMap();
        }
    }
}
