/*
 * Maps the model NewObjectWorkflowParameters to the DTO type; ReverseMap also registers the
 * DTO-to-model direction.
 */
using Obnonor.UIModule.Workflows.Parameters.Model;
using AutoMapper;

namespace Obnonor.UIModule.Mapping.Dto;

public class NewObjectWorkflowParametersProfile : Profile
{
    public NewObjectWorkflowParametersProfile()
    {
        CreateMap<NewObjectWorkflowParameters, Workflows.Parameters.Dto.NewObjectWorkflowParameters>()
            .ReverseMap();
    }
}
