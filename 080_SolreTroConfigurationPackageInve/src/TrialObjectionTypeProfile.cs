using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialObjectionTypeProfile : Profile
    {
		public TrialObjectionTypeProfile()
		{
			#region Map TrialObjectionTypeDto <=> TrialObjectionTypeViewModel
			CreateMap<TrialObjectionType, TrialObjectionTypeViewModel>()
				.ReverseMap()
			;
			#endregion
		}
    }
}
