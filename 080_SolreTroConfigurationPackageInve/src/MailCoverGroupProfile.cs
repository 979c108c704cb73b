namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MailCoverGroupProfile : global::AutoMapper.Profile
	{
		public MailCoverGroupProfile()
		{
			this.CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverGroup, global::SolreTro.ConfigurationPackage.Investigation.ViewModel.MailCoverGroupViewModel>()
					.ForMember(vm => vm.DateRecieved, opt => opt.MapFrom((dto, vm, destMember, context) =>
					{
						if(dto.DateRecieved != null)
						{
							return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateRecieved);
						}
						return null;
					}))
					.ForMember(vm => vm.DateReturned, opt => opt.MapFrom((dto, vm, destMember, context) =>
					{
						if(dto.DateReturned != null)
						{
							return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateReturned);
						}
						return null;
					}))
					.ReverseMap()
					.ForPath(vm => vm.MailCoverItemLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
					{
						Link = new global::SolreTro.DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/MailCoverGroups/{0}/MailCoverItems", vm.Id)
						}
					}))
					.ForPath(vm => vm.MailCoverLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/MailCoverGroups/{0}/MailCover", vm.Id)
					}))
				;
		}
	}
}
