/*
 * Registers an AutoMapper UIEditor-to-UIEditor map so editors can be copied.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping;

using AutoMapper;

public class UIEditorProfile : Profile
{
    public UIEditorProfile()
    {
        this.CreateMap<UIEditor, UIEditor>()
            .ReverseMap();
    }
}
