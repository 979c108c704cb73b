using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Automapper profile for <see cref = "SolreTro.ConfigurationPackage.Investigation.Dto.FormStatus" /> and <see cref = "FormStatusViewModel" />.
    /// </summary>    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class FormStatusProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormStatusProfile"/> class.
        /// </summary>
		public FormStatusProfile()
        {
            // Child properties
            
            CreateMap<FormStatus, FormStatusViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.FormLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/FormStatuses/{0}/Forms", vm.Id) } }));
        }
    }
}
