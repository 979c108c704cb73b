using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;

using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;


using SolreTro.Documents.ViewModel;
using SolreTro.Documents.ViewModel.Mapping;

using SolreTro.Project.ViewModel;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialAppealTypeProfile: Profile
    {
        public TrialAppealTypeProfile()
        {
            CreateMap<Dto.TrialAppealType, TrialAppealTypeViewModel>()
            .ReverseMap()
                .ForPath(dto => dto.TrialAppealLinks, opt => opt.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TrialAppealTypes/{0}/TrialAppeals",vm.Id) } }));
        }
    }
}
