/*
 * Holds a search term together with the time of the search, both raising change notifications.
 */
using SolreTro.DataTypes.ViewModel;
using System;
using System.Windows;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class PdfSearchWordViewModel : ViewModelBase
    {
        private string searchText;
        private DateTimeOffset dateTimeOffset;

        public string SearchText
        {
            get => searchText;
            set => ChangeProperty(ref searchText, value);
        }

        public DateTimeOffset DateTimeOffset
        {
            get => dateTimeOffset;
            set => ChangeProperty(ref dateTimeOffset, value);
        }

        /// <summary>
        /// Returns the stored timestamp formatted with the current culture, not an elapsed time,
        /// and raises no change notification of its own.
        /// </summary>
        public string TimeSinceLastSearch
        {
            get => DateTimeOffset.ToString();
        }
    }
}
