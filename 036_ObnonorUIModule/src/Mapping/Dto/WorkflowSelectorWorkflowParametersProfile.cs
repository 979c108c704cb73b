/*
 * Maps the model WorkflowSelectorWorkflowParameters to its DTO and, through ReverseMap, maps the
 * DTO back to the model.
 */
using Obnonor.UIModule.Workflows.Parameters.Model;
using AutoMapper;

namespace Obnonor.UIModule.Mapping.Dto;

public class WorkflowSelectorWorkflowParametersProfile : Profile
{
    public WorkflowSelectorWorkflowParametersProfile()
    {
        CreateMap<WorkflowSelectorWorkflowParameters, Workflows.Parameters.Dto.WorkflowSelectorWorkflowParameters>()
            .ReverseMap();
    }
}
