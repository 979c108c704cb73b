/*
 * Maps each viewer file type to its localized display name from the resource strings.
 */
namespace SolreTro.DocumentProcessing
{
    public static class ViewerFileTypeExtensions
    {
        /// <summary>
        /// Types not listed return null, as the nullable return type allows, so callers must handle
        /// a missing name.
        /// </summary>
        public static string? AsDisplayString(this ViewerFileType viewerFileType)
        {
            switch (viewerFileType)
            {
                case ViewerFileType.Pdf:
                    return Properties.Resources.Pdf;
                case ViewerFileType.Image:
                    return Properties.Resources.Image;
                case ViewerFileType.Excel:
                    return Properties.Resources.Excel;
                case ViewerFileType.Word:
                    return Properties.Resources.Word;
                case ViewerFileType.PowerPoint:
                    return Properties.Resources.PowerPoint;
                case ViewerFileType.Email:
                    return Properties.Resources.Email;
                case ViewerFileType.Text:
                    return Properties.Resources.Text;
                default:
                    return null;
            }
        }
    }
}
