/*
 * Backs a dialog about unsaved changes of a viewer document, offering to save them or to mark them
 * as saved. Each command calls the document first and then sets DialogResult: true after saving
 * and false after marking.
 */
using SolreTro.DataTypes.ViewModel;
using System;
using System.Windows.Input;
using SolreTro.Windows.Input;
using SolreTro.Windows.Documents.Models;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class DocumentViewerPendingChangesViewModel : ViewModelBase
    {
        private readonly IDocumentViewerDocument documentViewerDocument;
        private bool?dialogResult;

        public DocumentViewerPendingChangesViewModel(IDocumentViewerDocument documentViewerDocument)
        {
            // A null document is rejected at construction, so both handlers call it without
            // checks.
            this.documentViewerDocument = documentViewerDocument ?? throw new ArgumentNullException(nameof(documentViewerDocument));

            SaveChangesCommand = new RelayCommand(SaveChangesCommandHandler,canExecute: o => true);
            MarkedAsSavedCommand = new RelayCommand(MarkedAsSavedCommandHandler, canExecute: o => true);
        }

        public ICommand SaveChangesCommand
        {
            get;
            private set;
        }

        public ICommand MarkedAsSavedCommand
        {
            get;
            private set;
        }

        public bool? DialogResult
        {
            get => dialogResult;
            set => ChangeProperty(ref dialogResult, value);
        }

        private void SaveChangesCommandHandler(object obj)
        {
            documentViewerDocument.SaveChanges();
            DialogResult = true;
        }

        private void MarkedAsSavedCommandHandler(object obj)
        {
            documentViewerDocument.MarkedAsSavedChanges();
            DialogResult = false;
        }
    }
}
