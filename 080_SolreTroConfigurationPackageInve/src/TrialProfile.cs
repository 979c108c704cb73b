using AutoMapper;
using System.CodeDom.Compiler;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialProfile : Profile
    {
        public TrialProfile()
        {
            CreateMap<Trial, TrialViewModel>().ForMember(
                vm => vm.DateOccurredEnd, 
                opt => opt.MapFrom((dto, vm, destMember, context) => {
                        if (dto.DateOccurredEnd!= null)
                        {
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredEnd);
                        }
                        return null;
                    }
                )).ForMember(
                vm => vm.DateOccurredStart, 
                opt => opt.MapFrom((dto, vm, destMember, context) => {
                        if (dto.DateOccurredStart!= null)
                        {
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateOccurredStart);
                        }
                        return null;
                    }
                )).ForMember(
                vm => vm.ScheduledDateEnd, 
                opt => opt.MapFrom((dto, vm, destMember, context) => {
                        if (dto.ScheduledDateEnd!= null)
                        {
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateEnd);
                        }
                        return null;
                    }
                )).ForMember(
                vm => vm.ScheduledDateStart, 
                opt => opt.MapFrom((dto, vm, destMember, context) => {
                        if (dto.ScheduledDateStart!= null)
                        {
                            return context.Mapper.Map<FuzzyDateTimeOffset>(dto.ScheduledDateStart);
                        }
                        return null;
                    }
                )).ReverseMap().ForPath(
                vm =>  vm.ChargedEntityTrialLinks, 
                dto => dto.MapFrom(
                    vm =>
                        new Links
                        {
                    Link = new Link
                    {
                        Relationship = "self",
                                            Href = string.Format("/Trials/{0}/ChargedEntityTrials", vm.Id)
                    } }))
                .ForPath(
                vm =>  vm.TrialAppealLinks, 
                dto => dto.MapFrom(
                    vm =>
                        new Links
                        {
                    Link = new Link
                    {
                        Relationship = "self",
                                            Href = string.Format("/Trials/{0}/TrialAppeals", vm.Id)
                    } }))
                .ForPath(
                vm =>  vm.TrialJuryLinks, 
                dto => dto.MapFrom(
                    vm =>
                        new Links
                        {
                    Link = new Link
                    {
                        Relationship = "self",
                                            Href = string.Format("/Trials/{0}/TrialJuries", vm.Id)
                    } }))
                .ForPath(
                vm =>  vm.TrialObjectionLinks, 
                dto => dto.MapFrom(
                    vm =>
                        new Links
                        {
                    Link = new Link
                    {
                        Relationship = "self",
                                            Href = string.Format("/Trials/{0}/TrialObjections", vm.Id)
                    } }))
                .ForPath(
                vm =>  vm.TrialStatementLinks, 
                dto => dto.MapFrom(
                    vm =>
                        new Links
                        {
                    Link = new Link
                    {
                        Relationship = "self",
                                            Href = string.Format("/Trials/{0}/TrialStatements", vm.Id)
                    } }));
        }
    }
}
