using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Platform.Dto.Workflow;
using SolreTro.Platform.ViewModel.Workflow;

namespace SolreTro.Platform.ViewModel.Mapping.Workflow;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class WorkflowStateProfile : Profile
{

    public WorkflowStateProfile()
    {
        CreateMap<Dto.Workflow.WorkflowState, WorkflowStateViewModel>()
                .ReverseMap()
        .ForPath(vm => vm.ContextDataLink, dto => dto.MapFrom(vm => new Link(){ Relationship = "self", Href = string.Format("/WorkflowStates/{0}/ContextData", vm.Id) }))
        .ForPath(vm => vm.WorkflowLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link(){ Relationship = "self", Href = string.Format("/WorkflowStates/{0}/Workflows", vm.Id) } }));
    }

}
