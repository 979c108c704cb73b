/*
 * Maps the DTO WorkflowSelectorWorkflowParameters to its view model; ReverseMap also registers the
 * mapping from view model back to DTO.
 */
using AutoMapper;
using Obnonor.UIModule.Workflows.Parameters.Dto;
using Obnonor.UIModule.Workflows.Parameters.ViewModel;

namespace Obnonor.UIModule.Mapping.ViewModel;
public class WorkflowSelectorWorkflowParametersProfile : Profile
{
    public WorkflowSelectorWorkflowParametersProfile()
    {
        CreateMap<WorkflowSelectorWorkflowParameters, WorkflowSelectorWorkflowParametersViewModel>().ReverseMap();
    }
}
