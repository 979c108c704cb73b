using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using DataTypesVM = SolreTro.DataTypes.ViewModel;
using AppVM = SolreTro.ConfigurationPackage.Investigation.ViewModel;
using DataTypes = SolreTro.DataTypes;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using DataTypesDTO = SolreTro.DataTypes.Dto;
using DatatTypesVM = SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class UserTimeHourTypeProfile : Profile
	{
		public UserTimeHourTypeProfile() : base()
		{
			CreateMap<UserTimeHourType, UserTimeHourTypeViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/UserTimeHourTypes/{0}/UserTimeHours", vm.Id) }
			}));
		}
	}
}
