namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MailCoverItemProfile : global::AutoMapper.Profile
	{
		public MailCoverItemProfile()
		{
			this.CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverItem, global::SolreTro.ConfigurationPackage.Investigation.ViewModel.MailCoverItemViewModel>()
					.ForMember(vm => vm.LetterDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
					{
						if(dto.LetterDate != null)
						{
							return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.LetterDate);
						}
						return null;
					}))
					.ReverseMap()
					.ForPath(vm => vm.AddressFromLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/MailCoverItems/{0}/AddressFrom", vm.Id)
					}))
					.ForPath(vm => vm.MailCoverGroupLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link
					{
						Relationship = "self",
						Href = string.Format("/MailCoverItems/{0}/MailCoverGroup", vm.Id)
					}))
					.ForPath(vm => vm.MailCoverItemFromLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
					{
						Link = new global::SolreTro.DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/MailCoverItems/{0}/MailCoverItemFroms", vm.Id)
						}
					}))
					.ForPath(vm => vm.MailCoverItemToLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links
					{
						Link = new global::SolreTro.DataTypes.Link
						{
							Relationship = "self",
							Href = string.Format("/MailCoverItems/{0}/MailCoverItemTos", vm.Id)
						}
					}))
				;
		}
	}
}
