/*
 * Carries a user's selection on a page: the selected regions and area, the page position, the
 * extracted text and any error message.
 */
using SolreTro.DataTypes;

namespace SolreTro.Documents.Pdf;

using System.Collections.Generic;

public class SelectedDetails
{
    public List<RectStore> SelectedTextRegions { get; set; }
    public RectStore CurrentAreaRect { get; set; }
    public int CurrentPage { get; set; }
    public int TotalPages { get; set; }
    public string SelectedText { get; set; }
    public string ErrorMessage { get; set; }
}
