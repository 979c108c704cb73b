/*
 * Two-way AutoMapper map between the stored document file version DTO and its view model, matching
 * members by name.
 */
using AutoMapper;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.Mapping.Profiles
{
    public class StoredDocumentFileVersionProfile : Profile 
    {
        public StoredDocumentFileVersionProfile()
        {
            CreateMap<Dto.StoredDocumentFileVersion, ViewModels.StoredDocumentFileVersionViewModel>().ReverseMap();
        }
    }
}
