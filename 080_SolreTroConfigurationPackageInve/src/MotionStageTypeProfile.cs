namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	using AutoMapper;
	using System.CodeDom.Compiler;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.ConfigurationPackage.Investigation.Dto;
    using SolreTro.DataTypes;
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MotionStageTypeProfile: Profile
	{
		 
		public MotionStageTypeProfile() 
		{
			CreateMap<MotionStageType, MotionStageTypeViewModel>().ReverseMap();
	}
	}
}
