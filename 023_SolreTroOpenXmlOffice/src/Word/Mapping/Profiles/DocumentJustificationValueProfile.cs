/*
 * Registers AutoMapper conversion in both directions between DocumentJustificationValue and
 * Telerik's RadTextAlignment, matched by member name.
 */
using AutoMapper;
using Telerik.Windows.Documents.Layout;

namespace SolreTro.OpenXml.Office.Word.Mapping.Profiles
{
    public class DocumentJustificationValueProfile : Profile
    {
        public DocumentJustificationValueProfile()
        {
            this.CreateMap<DocumentJustificationValue, RadTextAlignment>()
                .ReverseMap();
        }
    }
}
