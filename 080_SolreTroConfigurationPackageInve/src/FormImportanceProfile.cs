namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class FormImportanceProfile : Profile
{
    public FormImportanceProfile()
    {
        this.CreateMap<Dto.FormImportance, FormImportanceViewModel>().ReverseMap()
            .ForPath(vm => vm.FormLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links
            {
                Link = new SolreTro.DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format(@"/FormImportances/{0}/Forms", vm.Id),
                },
            }));
    }
}
