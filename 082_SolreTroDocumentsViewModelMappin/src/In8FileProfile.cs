using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Dto;


namespace SolreTro.Documents.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class In8FileProfile : Profile
	{
		public In8FileProfile()
		{
			CreateMap<In8File, In8FileViewModel>()
				.ReverseMap()
				.ForPath(
					vm => vm.ChildDigitalFileLinks,
					(cfg) => cfg.MapFrom(
						vm => new Links
						{
							Link = new Link
							{
								Relationship = "self",
								Href = $"/In8Files/{vm.Id}/ChildDigitalFiles"
							}
						}
					)
				)
				.ForPath(
					vm => vm.ParentDigitalFileLink,
					(cfg) => cfg.MapFrom(
						vm => new Link
						{
							Relationship = "self",
							Href = $"/In8Files/{vm.Id}/ParentDigitalFile"
						}
					)
				)
				.ForPath(
					vm => vm.ViewableFileTypeLink,
					(cfg) => cfg.MapFrom(
						vm => new Link
						{
							Relationship = "self",
							Href = $"/In8Files/{vm.Id}/ViewableFileType"
						}
					)
				);
		}
	}
}
