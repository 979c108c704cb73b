namespace SolreTro.UserActivity.ViewModel.Mapping;

using System.CodeDom.Compiler;
using AutoMapper;

// ############################################################################

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InterfaceMappingsProfile : Profile{
    public InterfaceMappingsProfile(){
        CreateMap<global::SolreTro.UserActivity.Dto.UserTime, global::SolreTro.UserActivity.IUserTime>()
            .As<UserTimeViewModel>();

        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeActivity, global::SolreTro.UserActivity.IUserTimeActivity>()
            .As<UserTimeActivityViewModel>();

        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeAttribute, global::SolreTro.UserActivity.ITimeAttribute>()
            .As<UserTimeAttributeViewModel>();

        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeHour, global::SolreTro.UserActivity.IUserTimeHour>()
            .As<UserTimeHourViewModel>();

        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeHourType, global::SolreTro.UserActivity.IUserTimeHourType>()
            .As<UserTimeHourTypeViewModel>();
    }
}
