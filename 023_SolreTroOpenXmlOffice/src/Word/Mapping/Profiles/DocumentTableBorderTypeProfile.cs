/*
 * Registers AutoMapper conversion in both directions between Telerik BorderStyle and
 * DocumentTableBorderType.
 */
using AutoMapper;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class DocumentTableBorderTypeProfile : Profile
    {
        public DocumentTableBorderTypeProfile()
        {
            this.CreateMap<BorderStyle, DocumentTableBorderType>()
                .ReverseMap();
        }
    }
}
