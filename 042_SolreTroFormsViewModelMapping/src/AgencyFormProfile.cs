using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.Forms.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper mapping from Dto to the ViewModel
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AgencyFormProfile : Profile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AgencyFormProfile()
        {
            CreateMap<Dto.AgencyForm, AgencyFormViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.FormLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/AgencyForms/{0}/Forms", vm.Id)
                       }
                   })
               )
            .ForPath(vm => vm.NoteLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/Noteables/{0}/Notes", vm.Id)
                       }
                   })
               )
            .ForPath(vm => vm.TagLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/Taggables/{0}/Tags", vm.Id)
                       }
                   })
               );
        }
    }
}
