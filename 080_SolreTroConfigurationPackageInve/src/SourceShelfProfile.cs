using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class SourceShelfProfile : Profile
	{
		public SourceShelfProfile()
		{
			this.CreateMap<SourceShelf, SourceShelfViewModel>()
				.ReverseMap();
		}

	}
}
