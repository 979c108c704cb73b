using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AgencyFormProfile : AutoMapper.Profile
    {
        public AgencyFormProfile()
        {
            this.CreateMap<AgencyForm, AgencyFormViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.FormLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
                {
                    Link = new SolreTro.DataTypes.Link
                    {
                        Relationship = "self",
                        Href = string.Format("/AgencyForms/{0}/Forms", vm.Id)
                    }
                }))
                .ForPath(vm => vm.InvestigationSummaryReportSectionTitleDefaultLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/AgencyForms/{0}/InvestigationSummaryReportSectionTitleDefault", vm.Id)
                }))
                .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
                {
                    Link = new SolreTro.DataTypes.Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Noteables/{0}/Notes", vm.Id)
                    }
                }))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
                {
                    Link = new SolreTro.DataTypes.Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Taggables/{0}/Tags", vm.Id)
                    }
                }))
            ;
        }
    }
}
