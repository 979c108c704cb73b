/*
 * Holds the rows of supporting documents to import and the grid columns that show them. The
 * columns are generated once from the ImportSupportingDocumentViewModel type, with tooltips
 * enabled for trimmed text.
 */
using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.GridView;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.ViewModels
{
    public class ImportSupportingDocumentsViewModel : ViewModelBase
    {
        #region Declarations

        private ObservableCollection<ImportSupportingDocumentViewModel> importSupportingDocumentViewModel;
        private ObservableCollection<GridViewColumn> columns;
        #endregion

        #region Properties

        public ObservableCollection<ImportSupportingDocumentViewModel> ImportSupportingDocumentViewModels
        {
            get
            {
                return importSupportingDocumentViewModel;
            }
            set
            {
                ChangeProperty( ref importSupportingDocumentViewModel, value );
            }
        }

        public ObservableCollection<GridViewColumn> Columns
        {
            get
            {
                // The columns are built on the first read and cached for later reads. The change
                // notification is raised from inside the getter, so listeners learn that Columns
                // now has a value.
                if ( columns is null )
                {
                    var columnOptions = new ColumnOptions()
                    {
                        ShowToolTipOnTrimmedText = true
                    };
                    columns = typeof( ImportSupportingDocumentViewModel ).CreateColumns( columnOptions );
                    RaisePropertyChanged( nameof( Columns ) );
                }
                return columns;
            }
        }
        #endregion

        #region Events

        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            switch ( propertyName )
            {
                case ( nameof( ImportSupportingDocumentViewModels ) ):
                    break;
            }
        }
        #endregion
    }
}
