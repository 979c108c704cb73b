/*
 * Maps the DTO NewObjectWorkflowParameters to its view model, with ReverseMap also adding the
 * view-model-to-DTO direction.
 */
using AutoMapper;
using Obnonor.UIModule.Workflows.Parameters.Dto;
using Obnonor.UIModule.Workflows.Parameters.ViewModel;

namespace Obnonor.UIModule.Mapping.ViewModel;
public class NewObjectWorkflowParametersProfile : Profile
{
    public NewObjectWorkflowParametersProfile()
    {
        CreateMap<NewObjectWorkflowParameters, NewObjectWorkflowParametersViewModel>()
            .ReverseMap();
    }
}
