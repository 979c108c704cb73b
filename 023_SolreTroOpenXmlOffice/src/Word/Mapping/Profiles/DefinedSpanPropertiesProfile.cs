/*
 * AutoMapper profile that turns DefinedSpanProperties into Telerik SpanProperties. FontColor sets
 * both ForeColor and UnderlineColor. The bold flag chooses a FontWeight. The underline flag
 * chooses between a LineDecoration provider and no decoration. The font name is wrapped in a new
 * FontFamily. ReverseMap also registers the SpanProperties to DefinedSpanProperties map.
 */
using AutoMapper;
using System;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class DefinedSpanPropertiesProfile : Profile
    {
        public DefinedSpanPropertiesProfile()
        {
            this.CreateMap<DefinedSpanProperties, SpanProperties>()
                .ForMember(to => to.ForeColor, m => m.MapFrom(from => from.FontColor))
                .ForMember(to => to.UnderlineColor, m => m.MapFrom(from => from.FontColor))
                .ForMember(to => to.FontSize, m => m.MapFrom((from, to) => from.FontSize))
                .ForMember(to => to.FontWeight, m => m.MapFrom((from, to) =>
                {
                    // true gives FontWeights.Bold, and false gives FontWeights.Normal.
                    return GetFontWeight(from.FontBold);
                }))
                .ForMember(to => to.UnderlineDecoration, m => m.MapFrom((from, to) =>
                {
                    // A null provider means the span is not underlined.
                    return GetDecorationProvider(from.FontUnderline);
                }))
                .ForMember(to => to.FontFamily, m => m.MapFrom((from, to) =>
                {
                    return GetFontFamily(from.FontName);
                }))
                .ReverseMap();
        }

        private FontFamily GetFontFamily(String fontName)
        {
            // A new FontFamily is built on each map. A null fontName makes the WPF constructor
            // throw ArgumentNullException.
            return new FontFamily(fontName);
        }

        private FontWeight GetFontWeight(Boolean bold)
        {
            if (bold)
            {
                return FontWeights.Bold;
            }

            return FontWeights.Normal;
        }

        private IUnderlineUIDecorationProvider GetDecorationProvider(Boolean underline)
        {
            if (underline)
            {
                // A new LineDecoration is created each time, so mapped spans do not share one
                // provider instance.
                return new LineDecoration();
            }

            return null;
        }
    }
}
