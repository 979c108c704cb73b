using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialObjectionRulingProfile : Profile
    {
		public TrialObjectionRulingProfile()
		{
			#region Map TrialObjectionRulingDto <=> TrialObjectionRulingViewModel
			CreateMap<TrialObjectionRuling, TrialObjectionRulingViewModel>()
				.ReverseMap()
			;
			#endregion
		}
    }
}
