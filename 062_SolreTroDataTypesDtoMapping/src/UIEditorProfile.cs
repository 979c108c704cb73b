/*
 * Registers a map from UIEditor to itself, so the mapper can copy members into another instance;
 * ReverseMap repeats the same pair.
 */
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class UIEditorProfile : Profile
    {
        public UIEditorProfile()
        {
            CreateMap<SolreTro.DataTypes.UIEditor, SolreTro.DataTypes.UIEditor>()
                .ReverseMap();
        }
    }
}
