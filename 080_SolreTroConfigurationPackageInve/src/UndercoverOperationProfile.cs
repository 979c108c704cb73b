namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using AutoMapper;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class UndercoverOperationProfile : Profile
    {
        public UndercoverOperationProfile()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.UndercoverOperation, UndercoverOperationViewModel>()
                .ForMember(vm => vm.DateTimeEnd, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.DateTimeEnd == null) ? default : context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateTimeEnd))))
                .ForMember(vm => vm.DateTimeStart, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.DateTimeStart == null) ? default : context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateTimeStart))))
                .ForMember(vm => vm.ExecutionTime, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.ExecutionTime == null) ? default : context.Mapper.Map<FuzzyDateTimeOffset>(dto.ExecutionTime))))
                .ForMember(vm => vm.StagingTime, opt => opt.MapFrom((dto, vm, destMember, context) => ((dto.StagingTime == null) ? default : context.Mapper.Map<FuzzyDateTimeOffset>(dto.StagingTime))))
                .ReverseMap()
                .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/InvestigationProject", vm.Id) }))
                .ForPath(vm => vm.PreUndercoverDocumentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/PreUndercoverDocument", vm.Id) }))
                .ForPath(vm => vm.StagingLocationLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/StagingLocation", vm.Id) }))
                .ForPath(vm => vm.UndercoverOperationEntitiesPossiblePresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/UndercoverOperationEntitiesPossiblePresents", vm.Id) } }))
                .ForPath(vm => vm.UndercoverOperationEntitiesPresentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/UndercoverOperationEntitiesPresents", vm.Id) } }))
                .ForPath(vm => vm.UndercoverOperationNearestMedicalFacilityAddressLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/UndercoverOperationNearestMedicalFacilityAddress", vm.Id) }))
                .ForPath(vm => vm.UndercoverOperationNearestMedicalFacilityLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UndercoverOperations/{0}/UndercoverOperationNearestMedicalFacility", vm.Id) }));
        }
    }
}
