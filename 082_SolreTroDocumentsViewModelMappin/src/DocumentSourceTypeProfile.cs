using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Dto;


namespace SolreTro.Documents.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DocumentSourceTypeProfile : Profile
	{
		public DocumentSourceTypeProfile()
		{
			CreateMap<DocumentSourceType, DocumentSourceTypeViewModel>()
				.ReverseMap()
				.ForPath(
					vm => vm.DocumentBaseLinks,
					(cfg) => cfg.MapFrom(
						vm => new Links
						{
							Link = new Link
							{
								Relationship = "self",
								Href = $"/DocumentSourceTypes/{vm.Id}/DocumentBases"
							}
						}
					)
				);
		}
	}
}
