/*
 * Base wizard page that keeps a file list and a selected file as dependency properties, and offers
 * move-up, move-down and remove commands over that list. The constructor builds each command as a
 * RelayCommand whose can-execute check reads SelectedFile and its index in SelectedFiles. The
 * checks are virtual, so derived pages can add their own conditions. Removing a file recomputes
 * AllowNext and HasFiles from the remaining count. After the template is applied, the page listens
 * for page changes on its parent RadWizard and clears NotificationMessage through the overridable
 * OnPageChanged.
 */
using System.Collections.Generic;
using SolreTro.IO;
using Telerik.Windows.Controls;
using ICommand = System.Windows.Input.ICommand;
using System.Windows;
using SolreTro.Windows.Input;
using Mouse = System.Windows.Input.Mouse;
using Cursors = System.Windows.Input.Cursors;
using SolreTro.Extensions;
using SolreTro.Windows.Documents.Import.Resources;

namespace SolreTro.Windows.Documents.Import.Controls
{
    /// <summary>
    /// Represents a base class for file handling in a wizard interface, providing common dependency properties and commands.
    /// </summary>
    public abstract class FileWizardPageBase : WizardPage
    {
        #region Fields
        /// <summary>
        /// Gets or sets the header for the display name column.
        /// </summary>
        public static readonly DependencyProperty DisplayNameHeaderProperty = DependencyProperty.Register(nameof(DisplayNameHeader), typeof(string), typeof(FileWizardPageBase), new PropertyMetadata(SolreTro.Windows.Documents.Import.Resources.Resources.DisplayNameHeader));

        /// <summary>
        /// Gets or sets a collection of strings representing the files to check for duplicates.
        /// </summary>
        public static readonly DependencyProperty CheckForDuplicatesProperty = DependencyProperty.Register(nameof(CheckForDuplicates), typeof(IEnumerable<string>), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets the command to remove a selected file.
        /// </summary>
        public static readonly DependencyProperty RemoveFileCommandProperty = DependencyProperty.Register(nameof(RemoveFileCommand), typeof(ICommand), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets the selected files.
        /// </summary>
        public static readonly DependencyProperty SelectedFilesProperty = DependencyProperty.Register(nameof(SelectedFiles), typeof(IEnumerable<IFile>), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets the currently selected file.
        /// </summary>
        public static readonly DependencyProperty SelectedFileProperty = DependencyProperty.Register(nameof(SelectedFile), typeof(IFile), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets the command to move a file down in the item list.
        /// </summary>
        public static readonly DependencyProperty MoveFileDownCommandProperty = DependencyProperty.Register(nameof(MoveFileDownCommand), typeof(ICommand), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets the command to move a file up in the item list.
        /// </summary>
        public static readonly DependencyProperty MoveFileUpCommandProperty = DependencyProperty.Register(nameof(MoveFileUpCommand), typeof(ICommand), typeof(FileWizardPageBase));

        /// <summary>
        /// Gets or sets a value indicating whether there are files available.
        /// </summary>
        public static readonly DependencyProperty HasFilesProperty = DependencyProperty.Register(nameof(HasFiles), typeof(bool), typeof(FileWizardPageBase), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets any notification text caused by the user e.g. if an already selected file is selected.
        /// </summary>
        public static readonly DependencyProperty NotificationMessageProperty = DependencyProperty.Register(nameof(NotificationMessage), typeof(string), typeof(FileWizardPageBase));
        #endregion

        #region Construction
        /// <summary>
        /// Each page instance gets its own three commands. AllowNext starts true, and in this class
        /// it is only recomputed after a removal, so an initially empty list does not by itself
        /// disable Next.
        /// </summary>
        public FileWizardPageBase()
        {
            MoveFileUpCommand = new RelayCommand(MoveFileUpCommandHandler, CanMoveFileUpCommandCanExecute);
            MoveFileDownCommand = new RelayCommand(MoveFileDownCommandHandler, CanMoveFileDownCommandCanExecute);
            RemoveFileCommand = new RelayCommand(RemoveFileCommandHandler, CanRemoveFileCommandCanExecute);
            AllowNext = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The list that all three commands act on. The can-execute checks call IndexOf and Count
        /// on it whenever SelectedFile is non-null, so it must be set before a file can be
        /// selected.
        /// </summary>
        public IEnumerable<IFile> SelectedFiles
        {
            get { return (IEnumerable<IFile>)GetValue(SelectedFilesProperty); }
            set { SetValue(SelectedFilesProperty, value); }
        }

        /// <summary>
        /// A null value disables move-up, move-down and remove in this class.
        /// </summary>
        public IFile SelectedFile
        {
            get { return (IFile)GetValue(SelectedFileProperty); }
            set { SetValue(SelectedFileProperty, value); }
        }

        public ICommand MoveFileDownCommand
        {
            get { return (ICommand)GetValue(MoveFileDownCommandProperty); }
            set { SetValue(MoveFileDownCommandProperty, value); }
        }

        public ICommand MoveFileUpCommand
        {
            get { return (ICommand)GetValue(MoveFileUpCommandProperty); }
            set { SetValue(MoveFileUpCommandProperty, value); }
        }

        public ICommand RemoveFileCommand
        {
            get { return (ICommand)GetValue(RemoveFileCommandProperty); }
            set { SetValue(RemoveFileCommandProperty, value); }
        }

        public IEnumerable<string> CheckForDuplicates
        {
            get { return (IEnumerable<string>)GetValue(CheckForDuplicatesProperty); }
            set { SetValue(CheckForDuplicatesProperty, value); }
        }

        public string DisplayNameHeader
        {
            get { return (string)GetValue(DisplayNameHeaderProperty); }
            set { SetValue(DisplayNameHeaderProperty, value); }
        }

        /// <summary>
        /// In this class only the remove handler updates it, from the count left after removal.
        /// </summary>
        public bool HasFiles
        {
            get { return (bool)GetValue(HasFilesProperty); }
            set { SetValue(HasFilesProperty, value); }
        }

        /// <summary>
        /// Cleared on every wizard page change through OnPageChanged.
        /// </summary>
        public string NotificationMessage
        {
            get { return (string)GetValue(NotificationMessageProperty); }
            set { SetValue(NotificationMessageProperty, value); }
        }

        /// <summary>
        /// Passes the selected file's current index to the extension method. The can-execute check
        /// has already ensured that the index is at least 1.
        /// </summary>
        private void MoveFileUpCommandHandler(object obj)
        {
            SelectedFiles.MoveFileUp(SelectedFiles.IndexOf(SelectedFile));
        }

        /// <summary>
        /// Requires a selection that is not at the top of the list. With three files, index 0 gives
        /// false, and a file missing from the list gives -1, which is also false. Index 1 or 2
        /// gives true.
        /// </summary>
        protected virtual bool CanMoveFileUpCommandCanExecute(object obj)
        {
            if (SelectedFile == null) return false;
            if (SelectedFiles.IndexOf(SelectedFile) < 1) return false;
            return true;
        }

        private void MoveFileDownCommandHandler(object obj)
        {
            SelectedFiles.MoveFileDown(SelectedFiles.IndexOf(SelectedFile));
        }

        /// <summary>
        /// Requires a selection that is in the list and is not the last item. With three files,
        /// Count()-1 is 2, so index 2 gives false, index 1 gives true, and -1 gives false.
        /// </summary>
        protected virtual bool CanMoveFileDownCommandCanExecute(object obj)
        {
            if (SelectedFile == null) return false;
            if (SelectedFiles.IndexOf(SelectedFile) < 0) return false;
            if (SelectedFiles.IndexOf(SelectedFile) >= SelectedFiles.Count() - 1) return false;
            return true;
        }

        /// <summary>
        /// After removal, both flags come from the new count. Removing the only remaining file sets
        /// AllowNext and HasFiles to false. Removing one of several leaves both true.
        /// </summary>
        private void RemoveFileCommandHandler(object obj)
        {
            SelectedFiles.RemoveFile(SelectedFile);
            AllowNext = SelectedFiles.Count() > 0;
            HasFiles = SelectedFiles.Count() > 0;
        }

        /// <summary>
        /// Removal needs only a selection. Derived pages can add more conditions.
        /// </summary>
        protected virtual bool CanRemoveFileCommandCanExecute(object obj)
        {
            if (SelectedFile == null) return false;
            return true;
        }

        /// <summary>
        /// Returns true unconditionally. It is virtual so that a derived page can restrict closing.
        /// </summary>
        protected virtual bool CanCloseCommandCanExecute(object obj)
        {
            return true;
        }
        #endregion

        #region RadWizard
        /// <summary>
        /// Finds the nearest RadWizard in the visual tree after the template is applied. If there
        /// is none, nothing subscribes, and NotificationMessage is not cleared on page changes.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var parentWizard = this.GetVisualParent<RadWizard>();
            if (parentWizard != null)
            {
                parentWizard.SelectionChanged += RadWizard_SelectionChanged;
            }
        }

        private void RadWizard_SelectionChanged(object sender, SelectedPageChangedEventArgs e)
        {
            OnPageChanged();
        }
        #endregion

        #region Methods and handlers
        /// <summary>
        /// The base behaviour clears any user notification whenever the wizard switches pages.
        /// Overrides should call the base method to keep that behaviour.
        /// </summary>
        protected virtual void OnPageChanged()
        {
            NotificationMessage = string.Empty;
        }

        /// <summary>
        /// Mouse.OverrideCursor applies to the whole application, so every call with true must be
        /// paired with a later call with false. Passing false sets the override to null, and
        /// element cursors then apply again.
        /// </summary>
        protected void SetBusy(bool isBusy)
        {
            Mouse.OverrideCursor = isBusy ? Cursors.Wait : null;
        }
        #endregion
    }
}
