using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Forms.ViewModel.Mapping.Properties;
using SolreTro.Forms.ViewModel;


namespace SolreTro.Forms.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper mapping from Dto to the ViewModel
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FormStatusProfile : Profile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FormStatusProfile()
        {
            CreateMap<Dto.FormStatus, FormStatusViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.FormLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/FormStatuses/{0}/Forms", vm.Id)
                       }
                   })
               );
        }
    }
}
