using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Forms.ViewModel.Mapping.Properties;
using SolreTro.Forms.ViewModel;


namespace SolreTro.Forms.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper mappings from interface to the ViewModels
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : Profile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterfaceMappingsProfile()
        {
            CreateMap<Dto.AgencyForm, SolreTro.Forms.IAgencyForm>()
            .As<AgencyFormViewModel>();

            CreateMap<Dto.Form, SolreTro.Forms.IForm>()
            .As<FormViewModel>();

            CreateMap<Dto.FormImportance, SolreTro.Forms.IFormImportance>()
            .As<FormImportanceViewModel>();

            CreateMap<Dto.FormStatus, SolreTro.Forms.IFormStatus>()
            .As<FormStatusViewModel>();
        }
    }
}
