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
	public class UserTimeHourProfile : Profile
	{
		public UserTimeHourProfile() : base()
		{
			CreateMap<UserTimeHour, UserTimeHourViewModel>()
			.ReverseMap()
			.ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id) }
			}))
			.ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id) }
			}))
			.ForPath(vm => vm.TimeAttributeLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self", Href = string.Format("/UserTimeHours/{0}/TimeAttribute", vm.Id)
			}))
			.ForPath(vm => vm.UserTimeActivityLinks, dto => dto.MapFrom(vm => new DataTypes.Links
			{
				Link = new DataTypes.Link { Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTimeActivities", vm.Id) }
			}))
			.ForPath(vm => vm.UserTimeHourTypeLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTimeHourType", vm.Id)
			}))
			.ForPath(vm => vm.UserTimeLink, dto => dto.MapFrom(vm => new DataTypes.Link
			{
				Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTime", vm.Id)
			}));
		}
	}
}
