using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.Dto;
using SolreTro.Project.ViewModel;
using SolreTro.Project.ViewModel.Mapping;

namespace SolreTro.Project.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : Profile
    {
        public InterfaceMappingsProfile() 
        {
            CreateMap<ActionItem, IActionItem>()
                .As<ActionItemViewModel>();
            CreateMap<ActionItemPriority, IActionItemPriority>()
                .As<ActionItemPriorityViewModel>();
            CreateMap<AddressDetail, IAddressDetail>()
                .As<AddressDetailViewModel>();
            CreateMap<Note, INote>()
                .As<NoteViewModel>();
            CreateMap<Tag, ITag>()
                .As<TagViewModel>();
        }
    }
}
