using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class SourceRoomProfile : Profile
	{
		public SourceRoomProfile()
		{
			this.CreateMap<SourceRoom, SourceRoomViewModel>()
				.ReverseMap();
		}

	}
}
