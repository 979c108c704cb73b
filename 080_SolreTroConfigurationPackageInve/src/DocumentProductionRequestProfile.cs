using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentProductionRequestProfile : Profile
    {
        public DocumentProductionRequestProfile() : base()
        {
            this.CreateMap<DocumentProductionRequest, DocumentProductionRequestViewModel>()
                .ForMember(vm => vm.DueDate, opt => opt.MapFrom((dto, vm, destMember, context) => { if (dto.DueDate != null) { return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DueDate); } else { return null; } }))
                .ForMember(vm => vm.ReceivedDate, opt => opt.MapFrom((dto, vm, destMember, context) => { if (dto.ReceivedDate != null) { return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ReceivedDate); } else { return null; } }))
                .ForMember(vm => vm.ServedDate, opt => opt.MapFrom((dto, vm, destMember, context) => { if (dto.ServedDate != null) { return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ServedDate); } else { return null; } }))
                .ReverseMap()
                .ForPath(vm => vm.DocumentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/Document", vm.Id) }))
                .ForPath(vm => vm.DocumentProductionRequestStatusLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/DocumentProductionRequestStatus", vm.Id) }))
                .ForPath(vm => vm.DocumentProductionRequestTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/DocumentProductionRequestType", vm.Id) }))
                .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/InvestigationProject", vm.Id) }))
                .ForPath(vm => vm.ServedAtLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/ServedAt", vm.Id) }))
                .ForPath(vm => vm.ServedToLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentProductionRequests/{0}/ServedTo", vm.Id) }));
        }
    }
}
