/*
 * Registers AutoMapper conversion in both directions between Telerik RadVerticalAlignment and
 * DocumentTableVerticalAlignmentValue values.
 */
using AutoMapper;
using Telerik.Windows.Documents.Layout;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class DocumentTableVerticalAlignmentValueProfile : Profile
    {
        public DocumentTableVerticalAlignmentValueProfile()
        {
            this.CreateMap<RadVerticalAlignment, DocumentTableVerticalAlignmentValue>()
                .ReverseMap();
        }
    }
}
