using AutoMapper;

using System.Linq;
using System.Linq.Expressions;

using SolreTro.Entities.Dto;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;

namespace SolreTro.Entities.ViewModel.Mapping
{
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class IdentifierTypeProfile:Profile
	{
		public IdentifierTypeProfile()
		{
			//#1 The following line enables AutoMapper to be able to map IdentifierType DTO to/from IdentifierType ViewModel
			CreateMap<IdentifierType, IdentifierTypeViewModel>()
				.ReverseMap()

				 .ForPath(vm => vm.EntityIdentifierTypeLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self",
				 	Href = string.Format("/IdentifierTypes/{0}/EntityIdentifierType",
						vm.Id
					)}
				)
				) 

;
		}
	}
}
