using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using System.CodeDom.Compiler;





namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class SearchWarrantPersonProfile : Profile
	{
		public SearchWarrantPersonProfile()
		{
			this.CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.SearchWarrantPerson, SearchWarrantPersonViewModel>()
			          .ForMember(
			vm => vm.DateTimeEnd, 
			opt =>
			{
			opt.MapFrom((dto, vm, destMember, context) =>
			{
			if (dto.DateTimeEnd != null)
			{
			return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateTimeEnd);
			}
			return default(FuzzyDateTimeOffset);
			});
			})
			          .ForMember(
			vm => vm.DateTimeStart, 
			opt =>
			{
			opt.MapFrom((dto, vm, destMember, context) =>
			{
			if (dto.DateTimeStart != null)
			{
			return context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateTimeStart);
			}
			return default(FuzzyDateTimeOffset);
			});
			})
			          .ReverseMap()
			          .ForPath(vm => vm.AssociatedUserLink,
			                   opt => { opt.MapFrom(vm =>
			                                        new Link()
			                                        {
			                                            Relationship = "self",
			                                            Href = string.Format("/SearchWarrantPersons/{0}/AssociatedUser", vm.Id)
			                                        });})
			          .ForPath(vm => vm.SearchWarrantItemFoundByLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrantItemFoundBies", vm.Id)
			                                            }
			                                        });})
			          .ForPath(vm => vm.SearchWarrantItemSeizedByLink,
			                   opt => { opt.MapFrom(vm =>
			                                        new Link()
			                                        {
			                                            Relationship = "self",
			                                            Href = string.Format("/SearchWarrantPersons/{0}/SearchWarrantItemSeizedBy", vm.Id)
			                                        });})
			          .ForPath(vm => vm.SearchWarrantLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrants", vm.Id)
			                                            }
			                                        });})
			          .ForPath(vm => vm.SearchWarrantParticapantLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrantParticapants", vm.Id)
			                                            }
			                                        });})
			          .ForPath(vm => vm.SearchWarrantPersonEquipmentLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrantPersonEquipments", vm.Id)
			                                            }
			                                        });})
			          .ForPath(vm => vm.SearchWarrantPersonRoleLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrantPersonRoles", vm.Id)
			                                            }
			                                        });})
			          .ForPath(vm => vm.SearchWarrantPlanLinks, 
			                   opt => { opt.MapFrom(vm =>
			                                        new Links()
			                                        {
			                                            Link = new Link()
			                                            {
			                                                Relationship = "self",
			                                                Href =  string.Format("/SearchWarrantPersons/{0}/SearchWarrantPlans", vm.Id)
			                                            }
			                                        });});
		}
	}
}
