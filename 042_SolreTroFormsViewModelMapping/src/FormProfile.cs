using System.CodeDom.Compiler;

namespace SolreTro.Forms.ViewModel.Mapping;

/// <summary>
/// A customized mapping profile for a FormViewModel
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class FormProfile : AutoMapper.Profile
{
    public FormProfile() : base()
    {
        CreateMap<SolreTro.Forms.Dto.Form,FormViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.AgencyFormLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Forms/{0}/AgencyForm", vm.Id) }))
            .ForPath(vm => vm.ChildFormListLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links() { Link = new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Forms/{0}/ChildFormLists", vm.Id) } }))
            .ForPath(vm => vm.FormImportanceLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Forms/{0}/FormImportance", vm.Id) }))
            .ForPath(vm => vm.FormStatusLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Forms/{0}/FormStatus", vm.Id) }))
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links() { Link = new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id) } }))
            .ForPath(vm => vm.ParentFormLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Forms/{0}/ParentForm", vm.Id) }))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links() { Link = new SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id) } }));
    }
}
