/*
 * Builds a navigable table-of-contents list for a RadDocument and moves the caret to whichever
 * entry is selected. Initialize must run first: it stores the document and creates the refresh
 * command. RefreshTOCFields, called directly or through RefreshTocFieldsCommand, rebuilds
 * TOCFields from one of two sources. If the document has a table of contents, the list comes from
 * the document's own TOC field, with a warning when there are several. Otherwise a synthetic root
 * entry is built and filled from heading styles. Setting TOCFieldSelected reaches
 * SetDocumentPosition through OnPropertyChanged, which moves the caret and selection to that
 * entry's element.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using SolreTro.Windows.Word.Mapping.Extensions;
using Telerik.Windows.Documents.Model;
using static SolreTro.OpenXml.Office.Word.TelerikExtension.RadDocumentEditorExtensionsTableOfContents;

namespace SolreTro.Windows.Word.ViewModels
{
    public class DocumentNavigationViewModel : ViewModelBase
    {
        #region Declarations

        /// <summary>
        /// Backing field for the entry whose every change moves the caret through
        /// OnPropertyChanged.
        /// </summary>
        private TOCFieldViewModel tOCFieldSelected;
        /// <summary>
        /// Document supplied by Initialize. It is null until then, and RefreshTOCFields treats a
        /// null document as nothing to show.
        /// </summary>
        private RadDocument radDocument;
        private string tOCWarnings;

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until Initialize assigns it.
        /// </summary>
        public ICommand RefreshTocFieldsCommand { get; private set; }

        /// <summary>
        /// Cleared and refilled in place by RefreshTOCFields, so bound views keep the same
        /// collection instance. After a refresh it holds exactly one root entry, or none when there
        /// is no document.
        /// </summary>
        public ObservableCollection<TOCFieldViewModel> TOCFields { get; set; } = new ObservableCollection<TOCFieldViewModel>();

        public TOCFieldViewModel TOCFieldSelected
        {
            get
            {
                return tOCFieldSelected;
            }
            set
            {
                ChangeProperty( ref tOCFieldSelected, value );
            }
        }

        /// <summary>
        /// Empty unless the document reports more than one table of contents.
        /// </summary>
        public string TOCWarnings
        {
            get
            {
                return tOCWarnings;
            }
            set
            {
                ChangeProperty( ref tOCWarnings, value );
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised at the end of a refresh that had a document. A refresh with a null document
        /// returns before raising it.
        /// </summary>
        public event EventHandler RefreshedTocFields;

        #endregion


        #region Constructors

        public DocumentNavigationViewModel()
        {

        }

        #endregion

        #region Public 

        /// <summary>
        /// Call this before any refresh. The command's can-execute predicate always returns true,
        /// so the command is enabled as soon as it exists.
        /// </summary>
        public void Initialize( RadDocument radDocument )
        {
            this.radDocument = radDocument;
            RefreshTocFieldsCommand = new RelayCommand( RefreshTocFieldsCommandHandler, o => true );
        }

        /// <summary>
        /// The base call runs first, so listeners are notified of the new selection before the
        /// caret is moved.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            switch ( propertyName )
            {
                case ( nameof( TOCFieldSelected ) ):
                    SetDocumentPosition();
                    break;

            }
        }

        public void RefreshTOCFields()
        {
            // The list is cleared before the null check, so a missing document leaves an empty
            // list rather than stale entries.
            TOCFields.Clear();
            if ( radDocument is null )
            {
                TOCWarnings = string.Empty;
                return;
            }
            if ( radDocument.HasTableOfContents() )
            {
                // The existing table of contents becomes the single root of the list.
                var tocfV = OpenXml.Office.Word.TelerikExtension.RadDocumentEditorExtensionsTableOfContents.GetTOCField( radDocument ).ToViewModel();
                TOCFields.Add( tocfV );

                int tocCount = radDocument.TableOfContentsCount();

                // For example, a count of 3 formats the resource text with 3; a count of 1 clears
                // any earlier warning.
                if ( tocCount > 1 )
                {
                    TOCWarnings = string.Format( Properties.Resources.TableOfContentsMultipleText, tocCount );
                }
                else
                {
                    TOCWarnings = string.Empty;
                }
            }
            else
            {

                // The synthetic root has no DocumentElement, so selecting it leaves the caret
                // where it is because SetDocumentPosition returns early.
                var dTOCField = new OpenXml.Office.Word.TOCField()
                {
                    Heading = string.Empty,
                    Text = Properties.Resources.Document,
                    Level = 0,
                    Order = 0,
                    DocumentElement = null
                };


                // The root is passed to the extension together with 1 and is converted to a view
                // model only after the call, so anything the call puts on it is carried into the
                // list.
                radDocument.GetDefinedHeadingStyleAsTOCFields( 1, dTOCField );
                var tOCField = dTOCField.ToViewModel();

                TOCFields.Add( tOCField );
            }
            // The null-conditional call means a refresh with no subscribers does nothing extra.
            RefreshedTocFields?.Invoke( this, new EventArgs() );
        }


        #endregion

        #region Private 

        private void SetDocumentPosition()
        {
            // A selection cleared to null, or a root without an element, leaves the caret
            // unchanged.
            if ( TOCFieldSelected is null || TOCFieldSelected.DocumentElement is null )
            {
                return;
            }
            // The caret is moved to the element's start before the element is added to the
            // selection.
            radDocument.CaretPosition.MoveToDocumentElementStart( TOCFieldSelected.DocumentElement );
            radDocument.Selection.AddDocumentElementToSelection( TOCFieldSelected.DocumentElement );
        }

        /// <summary>
        /// The current selection is cleared first, so only this search's matches end up selected.
        /// Each match is added as a start/end pair, which builds a multi-range selection; no
        /// matches leaves the selection empty.
        /// </summary>
        private void SelectAllMatches( string toSearch )
        {
            radDocument.Selection.Clear();

            var documentTextSearch = new Telerik.Windows.Documents.TextSearch.DocumentTextSearch( radDocument );
            var results = documentTextSearch.FindAll( toSearch );
            foreach ( var searchResult in results )
            {
                radDocument.Selection.AddSelectionStart( searchResult.StartPosition );
                radDocument.Selection.AddSelectionEnd( searchResult.EndPosition );
            }
        }

        /// <summary>
        /// The command parameter is ignored.
        /// </summary>
        private void RefreshTocFieldsCommandHandler( object obj )
        {
            RefreshTOCFields();
        }

        #endregion
    }
}
