using System;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class MotionProfile : Profile
    {
        public MotionProfile()
        {
            CreateMap<Motion, MotionViewModel>()
                .ForMember(vm => vm.DateCompleted, 
                    opt => opt.MapFrom((dto, vm, destMember, context) => 
                        dto.DateCompleted != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateCompleted) 
                            : null))
                .ForMember(vm => vm.DateDue, 
                    opt => opt.MapFrom((dto, vm, destMember, context) => 
                        dto.DateDue != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateDue) 
                            : null))
                .ForMember(vm => vm.DateFiled, 
                    opt => opt.MapFrom((dto, vm, destMember, context) => 
                        dto.DateFiled != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateFiled) 
                            : null))
                .ForMember(vm => vm.HearingDate, 
                    opt => opt.MapFrom((dto, vm, destMember, context) => 
                        dto.HearingDate != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.HearingDate) 
                            : null))
                .ForMember(vm => vm.ResponseDate, 
                    opt => opt.MapFrom((dto, vm, destMember, context) => 
                        dto.ResponseDate != null 
                            ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.ResponseDate) 
                            : null))
                .ReverseMap()
                .ForPath(dto => dto.AssignedToUserLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/AssignedToUser", vm.Id) }))
                .ForPath(dto => dto.CourtActivityParticipantLinks, 
                    dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/Motions/{0}/CourtActivityParticipants", vm.Id) }}))
                .ForPath(dto => dto.DocumentPageAnnotationBaseLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/DocumentPageAnnotationBase", vm.Id) }))
                .ForPath(dto => dto.MotionHearingLinks, 
                    dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/Motions/{0}/MotionHearings", vm.Id) }}))
                .ForPath(dto => dto.MotionRulingTypeLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/MotionRulingType", vm.Id) }))
                .ForPath(dto => dto.MotionTypeLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/MotionType", vm.Id) }))
                .ForPath(dto => dto.PrimaryMotionLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/PrimaryMotion", vm.Id) }))
                .ForPath(dto => dto.PriorityLink, 
                    dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Motions/{0}/Priority", vm.Id) }))
                .ForPath(dto => dto.RelatedMotionLinks, 
                    dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/Motions/{0}/RelatedMotions", vm.Id) }}))
                .ForPath(dto => dto.TestifyingWitnessLinks, 
                    dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/Motions/{0}/TestifyingWitnesses", vm.Id) }}));
        }
    }
}
