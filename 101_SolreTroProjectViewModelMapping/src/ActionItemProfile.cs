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
    public class ActionItemProfile : Profile
    {
        public ActionItemProfile() 
        {
            CreateMap<ActionItem, ActionItemViewModel>()
                .ForMember(vm => vm.DateCompleted, opt => 
                    opt.MapFrom((dto, vm, destMember, context) => 
                        dto.DateCompleted != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateCompleted)
                            : default))
                .ForMember(vm => vm.DateDue, opt => 
                    opt.MapFrom((dto, vm, destMember, context) => 
                        dto.DateDue != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateDue)
                            : default))
                .ReverseMap()
                .ForPath(vm => vm.AssignedToUserLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/ActionItems/{0}/AssignedToUser", vm.Id)
                }))
                .ForPath(vm => vm.DocumentPageAnnotationBaseLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/ActionItems/{0}/DocumentPageAnnotationBase", vm.Id)
                }))
                .ForPath(vm => vm.PriorityLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/ActionItems/{0}/Priority", vm.Id)
                }));
        }
    }
}
