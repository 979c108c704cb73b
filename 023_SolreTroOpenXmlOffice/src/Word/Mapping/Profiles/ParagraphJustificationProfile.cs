/*
 * Registers AutoMapper conversion in both directions between ParagraphJustification and Telerik's
 * RadTextAlignment.
 */
using AutoMapper;
using Telerik.Windows.Documents.Layout;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class ParagraphJustificationProfile : Profile
    {
        public ParagraphJustificationProfile()
        {
            this.CreateMap<ParagraphJustification, RadTextAlignment>()
                .ReverseMap();
        }
    }
}
