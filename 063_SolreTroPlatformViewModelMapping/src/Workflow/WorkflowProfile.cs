using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Platform.Dto.Workflow;
using SolreTro.Platform.ViewModel.Workflow;

namespace SolreTro.Platform.ViewModel.Mapping.Workflow;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class WorkflowProfile : Profile
{

    public WorkflowProfile()
    {
        CreateMap<Dto.Workflow.Workflow, WorkflowViewModel>()
                .ReverseMap()
        .ForPath(vm => vm.StateLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link(){ Relationship = "self", Href = string.Format("/Workflows/{0}/States", vm.Id) } }));
    }

}
