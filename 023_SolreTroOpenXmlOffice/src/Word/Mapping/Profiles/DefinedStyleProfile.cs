/*
 * Maps DefinedStyle to StyleDefinition, taking StyleName as Name. After that step it maps the
 * paragraph and span parts through the static MapConfiguration.Mapper, so the maps for those
 * parts, such as DefinedSpanPropertiesProfile, must be registered there.
 */
using AutoMapper;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class DefinedStyleProfile : Profile
    {
        public DefinedStyleProfile()
        {
            this.CreateMap<DefinedStyle, StyleDefinition>()
                .ForMember(to => to.Name , m => m.MapFrom(from => from.StyleName))
                .AfterMap((from, to) => SetParagraphProperties(from, to))
                .AfterMap((from, to) => SetSpanProperties(from, to))
                .ReverseMap();
        }

        private void SetParagraphProperties(DefinedStyle definedStyle, StyleDefinition styleDefinition)
        {
            // Maps into the existing ParagraphProperties object instead of replacing it, so values
            // the source leaves out are kept.
            MapConfiguration.Mapper.Map(definedStyle.DefinedParagraphStyle, styleDefinition.ParagraphProperties);
        }

        private void SetSpanProperties(DefinedStyle definedStyle, StyleDefinition styleDefinition)
        {
            MapConfiguration.Mapper.Map(definedStyle.DefinedSpanProperties, styleDefinition.SpanProperties);
        }
    }
}
