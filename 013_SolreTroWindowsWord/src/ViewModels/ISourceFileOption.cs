/*
 * Declares a selectable file option: a Selected flag, a read-only Display string and a settable
 * file name.
 */
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Word.ViewModels
{
    public interface ISourceFileOption
    {
        bool Selected { get; set; }

        string Display { get; }

        string FileName { get; set; }
    }
}
