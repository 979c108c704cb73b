namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	using AutoMapper;
	using System.CodeDom.Compiler;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.ConfigurationPackage.Investigation.Dto;
    using SolreTro.DataTypes;
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MotionRulingTypeProfile: Profile
	{
		public MotionRulingTypeProfile() 
		{
			CreateMap<MotionRulingType, MotionRulingTypeViewModel>().ReverseMap()
				// Handle MotionLinks conversion
				.ForPath(vm => vm.MotionLinks, dto => dto.MapFrom(vm => new Links
    {
					    Link = new Link
					    {
						    Relationship = "self",
						    Href = string.Format("/MotionRulingTypes/{0}/Motions", vm.Id)
					    }
				    }
			    ))
			;
	}
	}
}
