/*
 * Maps a DefinedParagraphStyle onto Telerik paragraph properties and names the members whose names
 * differ: KeepNext goes to IsLineBreakingRuleEnabled, the justification to TextAlignment, and the
 * three spacing values to SpacingBefore, SpacingAfter and LineSpacing.
 */
using AutoMapper;
using SolreTro.OpenXml.Office.Word.TelerikExtension;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles;

public class DefinedParagraphStyleProfile: Profile
{
    public DefinedParagraphStyleProfile()
    {
        // ReverseMap adds the Telerik-to-style direction as well; members not listed are paired by
        // name.
        this.CreateMap<DefinedParagraphStyle, Telerik.Windows.Documents.Model.Styles.ParagraphProperties>()
            .ForMember(to => to.IsLineBreakingRuleEnabled, m => m.MapFrom(from => from.KeepNext))
            .ForMember(to => to.TextAlignment, m => m.MapFrom((from, to) => from.ParagraphJustification))
            .ForMember(to => to.SpacingBefore, m => m.MapFrom((from, to) => from.SpaceBefore))
            .ForMember(to => to.SpacingAfter, m => m.MapFrom((from, to) => from.SpaceAfter))
            .ForMember(to => to.LineSpacing, m => m.MapFrom((from, to) => from.SpaceLine))
            .ReverseMap();
}
}
