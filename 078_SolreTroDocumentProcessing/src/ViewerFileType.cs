/*
 * Lists the file kinds a viewer tells apart, from PDF and images to email and text.
 */
using SolreTro.DataTypes;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DocumentProcessing;

public enum ViewerFileType
{
    Pdf = 0,
    Image = 1,
    Excel = 2,
    Word = 3,
    PowerPoint = 4,
    Email = 5,
    Text = 6
}
