namespace SolreTro.Forms.ViewModel.Mapping
{
using System.CodeDom.Compiler;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class FormImportanceProfile : AutoMapper.Profile
{
    public FormImportanceProfile()
    {
        this.CreateMap<Dto.FormImportance, FormImportanceViewModel>().ReverseMap()
            .ForPath(vm => vm.FormLinks, dto => dto.MapFrom<DataTypes.Links>(vm => new()
            {
                Link = new()
                {
                    Relationship = "self",
                    Href = string.Format("/FormImportances/{0}/Forms", vm.Id)
                }
            }));
    }
}
}
