using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

#nullable disable

#pragma warning disable

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialJuryProfile: AutoMapper.Profile
    {
        public TrialJuryProfile()
        {
            CreateMap<TrialJury, TrialJuryViewModel>()
                .ReverseMap()
                .ForPath<Links>(vm => vm.JurorQuestionLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link{ Relationship = "self", Href = string.Format("/TrialJuries/{0}/JurorQuestions", vm.Id) } }))
                .ForPath<Links>(vm => vm.SelectedJurorLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link{ Relationship = "self", Href = string.Format("/TrialJuries/{0}/SelectedJurors", vm.Id) } }))
                .ForPath<Links>(vm => vm.TrialJurySelectionLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link{ Relationship = "self", Href = string.Format("/TrialJuries/{0}/TrialJurySelections", vm.Id) } }))
                .ForPath<Link>(vm => vm.TrialLink, dto => dto.MapFrom(vm => new Link{ Relationship = "self", Href = string.Format("/TrialJuries/{0}/Trial", vm.Id) }));
        }
    }
} // TrialJuryProfile
