using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class SourceContainerProfile : Profile
	{
		public SourceContainerProfile()
		{
			this.CreateMap<SourceContainer, SourceContainerViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.SourceContainerTypeLink,
				         dto => dto.MapFrom(vm => new Link()
				         {
					         Relationship = "self",
					         Href = string.Format("/SourceContainers/{0}/SourceContainerType", vm.Id)
				         }));
		}

	}
}
