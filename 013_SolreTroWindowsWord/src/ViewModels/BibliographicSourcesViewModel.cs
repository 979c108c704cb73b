/*
 * Holds the bibliographic sources shown in a grid, along with the value lists that the grid's
 * columns draw on. Replacing BibliographicSources raises a property change, and the
 * OnPropertyChanged override then rebuilds Types, Authors and PersonBusinesses from the new list.
 * The columns are built once and bound to those same collection instances, so the collections are
 * cleared and refilled rather than replaced. A parent cite and its child sources are linked by
 * sharing one StoredFileGuid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Windows.GridView;
using SolreTro.Windows.Word.FormatProviders;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.ViewModels
{
    public class BibliographicSourcesViewModel : ViewModelBase
    {
        private ObservableCollection<BibliographicSourceViewModel>? bibliographicSourceViewModels;
        private ObservableCollection<GridViewColumn>? columns;
        private object? selectedCitableItem;
        private bool readOnly;
        private bool showHiddenCitationsMessage;

        public ObservableCollection<BibliographicSourceViewModel>? BibliographicSources
        {
            get => this.bibliographicSourceViewModels;
            set
            {
                this.ChangeProperty(ref this.bibliographicSourceViewModels, value);
            }
        }

        public object? SelectedCitableItem
        {
            get => this.selectedCitableItem;
            set
            {
                this.ChangeProperty(ref this.selectedCitableItem, value);
            }
        }

        /// <summary>
        /// These collections are get-only because the column options keep references to these exact
        /// instances.
        /// </summary>
        public ObservableCollection<string> Types { get; } = new ObservableCollection<string>();

        public ObservableCollection<string> Authors { get; } = new ObservableCollection<string>();

        public ObservableCollection<IPersonBusiness> PersonBusinesses { get; } = new ObservableCollection<IPersonBusiness>();

        public ICommand? CiteCommand { get; set; }

        /// <summary>
        /// Counts only parent cites, one per cited file, and gives 0 while no list is set.
        /// </summary>
        public int NumberOfCitationFiles => this.BibliographicSources?.Count(o => o.IsParentCite()) ?? 0;

        public bool ReadOnly
        {
            get => this.readOnly;
            set => this.ChangeProperty(ref this.readOnly, value);
        }

        private bool canCiteActiveReport = true;
        public bool CanCiteActiveReport
        {
            get => this.canCiteActiveReport;
            set => this.ChangeProperty(ref this.canCiteActiveReport, value);
        }

        public bool ShowHiddenCitationsMessage
        {
            get => this.showHiddenCitationsMessage;
            set => this.ChangeProperty(ref this.showHiddenCitationsMessage, value);
        }

        private bool showBulkImporting = true;
        public bool ShowBulkImporting
        {
            get => this.showBulkImporting;
            set => this.ChangeProperty(ref this.showBulkImporting, value);
        }

        public ObservableCollection<GridViewColumn> Columns
        {
            get
            {
                // Built on first read and then cached. Later refills of the mapped collections
                // still reach the columns, because the same instances were registered.
                if (this.columns == null)
                {
                    var columnOptions = new ColumnOptions { ShowToolTipOnTrimmedText = true };

                    columnOptions.ItemsSourceMap.Add(nameof(this.Types), this.Types);
                    columnOptions.ItemsSourceMap.Add(nameof(this.Authors), this.Authors);
                    columnOptions.ItemsSourceMap.Add(nameof(this.PersonBusinesses), this.PersonBusinesses);

                    this.columns = typeof(BibliographicSourceViewModel).CreateColumns(columnOptions);
                }

                return this.columns;
            }
        }

        public BibliographicSourceViewModel? GetParentBibliographicSourceViewModel(BibliographicSourceViewModel? bibliographicSourceViewModel)
        {
            if (bibliographicSourceViewModel == null)
            {
                return null;
            }

            // Matches on the shared StoredFileGuid, so passing a parent returns that parent
            // itself. The result is null when no parent matches, and SingleOrDefault throws if two
            // parents share the guid.
            return this.BibliographicSources?.SingleOrDefault(o =>
                o.IsParentCite() && o.StoredFileGuid == bibliographicSourceViewModel.StoredFileGuid);
        }

        public List<BibliographicSourceViewModel> GetChildrenBibliographicSourceViewModels(BibliographicSourceViewModel? bibliographicSourceViewModel)
        {
            // Only a parent cite has children; a child or null gets a new empty list.
            if (bibliographicSourceViewModel?.IsParentCite() != true)
            {
                return new List<BibliographicSourceViewModel>();
            }

            // The children are the non-parent entries with the parent's StoredFileGuid; the result
            // is an empty list if BibliographicSources is null.
            return this.BibliographicSources?
                .Where(o => o.StoredFileGuid == bibliographicSourceViewModel!.StoredFileGuid &&
                            o.IsParentCite() == false)
                .ToList() ?? new List<BibliographicSourceViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Only assigning a new collection triggers this rebuild; adding items to the existing
            // ObservableCollection raises no such property change, so the lists stay as they were.
            if (propertyName == nameof(this.BibliographicSources))
            {
                // The lists are cleared first, so setting BibliographicSources to null leaves all
                // three empty.
                this.Types.Clear();
                this.Authors.Clear();
                this.PersonBusinesses.Clear();

                if (this.BibliographicSources != null)
                {
                    // Blank or whitespace values are dropped and duplicates removed before
                    // sorting; for example, types "Book", "", "Book" and "Article" become
                    // "Article", "Book".
                    this.Types.AddRange(this.BibliographicSources.Select(o => o.Type).Where(o => !String.IsNullOrWhiteSpace(o)).Distinct().OrderBy(o => o));
                    this.Authors.AddRange(this.BibliographicSources.Select(o => o.Author).Where(o => !String.IsNullOrWhiteSpace(o)).Distinct().OrderBy(o => o));

                    // Null entries are skipped and duplicates are removed by Id, keeping the first
                    // instance seen; the rest are then sorted by Description.
                    var personBusinesses = this.BibliographicSources.Select(o => o.PersonBusiness)
                        .Where(o => o != null).DistinctBy(o => o!.Id).OrderBy(o => o!.Description).ToList();

                    this.PersonBusinesses.AddRange(personBusinesses);
                }
            }
        }
    }
}
