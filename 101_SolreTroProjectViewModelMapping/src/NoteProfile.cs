using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.Dto;
using SolreTro.Project.ViewModel;
using SolreTro.Project.ViewModel.Mapping;

namespace SolreTro.Project.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class NoteProfile : Profile
    {
        public NoteProfile() 
        {
            CreateMap<Note, NoteViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentPageAnnotationBaseLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/Notes/{0}/DocumentPageAnnotationBase", vm.Id)
                }))
                .ForPath(vm => vm.NoteableLinks, dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Notes/{0}/Noteables", vm.Id)
                    }
                }));
        }
    }
}
