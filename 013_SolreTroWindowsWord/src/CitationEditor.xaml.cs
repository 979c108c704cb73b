/*
 * Hosts the citation grid, exposes its commands and selected row as dependency properties, and
 * checks cell edits before the grid accepts them. The constructor assigns default commands; most
 * of them only show a localized alert, and Export writes the grid to an .xlsx file.
 * OnApplyTemplate caches the grid and subscribes to its validation events, and the grid handlers
 * depend on that cache. Validation rejects blank or duplicate tag names, duplicate non-empty URLs,
 * and page numbers outside the PDF's page range. Once a tag-name cell passes validation,
 * TagNameUpdatedCommand runs with this control as its parameter.
 */
using AutoMapper;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.GridView;
using SolreTro.Windows.Input;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.Properties;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Win32;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.Word;

/// <summary>
/// Interaction logic for CitationEditor.xaml
/// </summary>
public partial class CitationEditor : UserControl
{
    /// <summary>
    /// Commands for XAML bindings. The constructor assigns six of them locally; CiteCommand and
    /// ViewCommand stay null unless a host supplies them, and any value set later replaces a
    /// default.
    /// </summary>
    public static readonly DependencyProperty CiteCommandProperty = DependencyProperty.Register(nameof(CiteCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty ViewCommandProperty = DependencyProperty.Register(nameof(ViewCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty AddNewCommandProperty = DependencyProperty.Register(nameof(AddNewCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty BulkImportCommandProperty = DependencyProperty.Register(nameof(BulkImportCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty ExportCommandProperty = DependencyProperty.Register(nameof(ExportCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty ReplaceCommandProperty = DependencyProperty.Register(nameof(ReplaceCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty RefreshTimesCitedCommandProperty = DependencyProperty.Register(nameof(RefreshTimesCitedCommand), typeof(ICommand), typeof(CitationEditor));
    public static readonly DependencyProperty TagNameUpdatedCommandProperty = DependencyProperty.Register(nameof(TagNameUpdatedCommand), typeof(ICommand), typeof(CitationEditor));
    /// <summary>
    /// Binds two-way by default, so a host binding receives the selection pushed in
    /// GridView_SelectionChanged without declaring Mode=TwoWay.
    /// </summary>
    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(CitationEditor), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    /// <summary>
    /// Attached properties, read and written through the static Get/Set pairs below on any
    /// DependencyObject. The bool one defaults to false because it is registered without metadata.
    /// </summary>
    public static readonly DependencyProperty GridPersistenceEnabledProperty = DependencyProperty.RegisterAttached("GridPersistenceEnabled", typeof(bool), typeof(CitationEditor));
    public static readonly DependencyProperty GridPersistenceFolderPathProperty = DependencyProperty.RegisterAttached("GridPersistenceFolderPath", typeof(string), typeof(CitationEditor));
    public static readonly DependencyProperty GridPersistenceNameProperty = DependencyProperty.RegisterAttached("GridPersistenceName", typeof(string), typeof(CitationEditor));

    /// <summary>
    /// Set in OnApplyTemplate; the validation handlers and ExportCommandHandler use it, so they
    /// need the template to have been applied first.
    /// </summary>
    private GridViewControl gridView;


    public CitationEditor()
    {
        InitializeComponent();

        // Every CanExecute here returns true, so bound buttons are never disabled by these
        // defaults.
        AddNewCommand = new RelayCommand(AddNewCommandHandler, parameter => true);
        BulkImportCommand = new RelayCommand(BulkImportCommandHandler, parameter => true);
        ExportCommand = new RelayCommand(ExportCommandHandler, parameter => true);
        ReplaceCommand = new RelayCommand(ReplaceCommandHandler, parameter => true);
        RefreshTimesCitedCommand = new RelayCommand(RefreshTimesCitedCommandHandler, parameter => true);
        TagNameUpdatedCommand = new RelayCommand(TagNameUpdatedCommandHandler, parameter => true);
    }

    public System.Windows.Input.ICommand CiteCommand
    {
        get { return (System.Windows.Input.ICommand)GetValue(CiteCommandProperty); }
        set { SetValue(CiteCommandProperty, value); }
    }

    public System.Windows.Input.ICommand ViewCommand
    {
        get { return (System.Windows.Input.ICommand)GetValue(ViewCommandProperty); }
        set { SetValue(ViewCommandProperty, value); }
    }

    public System.Windows.Input.ICommand AddNewCommand
    {
        get { return (ICommand)GetValue(AddNewCommandProperty); }
        set { SetValue(AddNewCommandProperty, value); }
    }

    public System.Windows.Input.ICommand BulkImportCommand
    {
        get { return (ICommand)GetValue(BulkImportCommandProperty); }
        set { SetValue(BulkImportCommandProperty, value); }
    }

    public System.Windows.Input.ICommand ExportCommand
    {
        get { return (ICommand)GetValue(ExportCommandProperty); }
        set { SetValue(ExportCommandProperty, value); }
    }

    public System.Windows.Input.ICommand ReplaceCommand
    {
        get { return (ICommand)GetValue(ReplaceCommandProperty); }
        set { SetValue(ReplaceCommandProperty, value); }
    }

    public System.Windows.Input.ICommand RefreshTimesCitedCommand
    {
        get { return (ICommand)GetValue(RefreshTimesCitedCommandProperty); }
        set { SetValue(RefreshTimesCitedCommandProperty, value); }
    }

    public System.Windows.Input.ICommand TagNameUpdatedCommand
    {
        get { return (ICommand)GetValue(TagNameUpdatedCommandProperty); }
        set { SetValue(TagNameUpdatedCommandProperty, value); }
    }

    public object SelectedItem
    {
        get { return GetValue(SelectedItemProperty); }
        set { SetValue(SelectedItemProperty, value); }
    }

    public static bool GetGridPersistenceEnabled(DependencyObject dependencyObject) => (bool)dependencyObject.GetValue(GridPersistenceEnabledProperty);

    public static void SetGridPersistenceEnabled(DependencyObject dependencyObject, bool value) => dependencyObject.SetValue(GridPersistenceEnabledProperty, value);

    public static string GetGridPersistenceFolderPath(DependencyObject dependencyObject) => (string)dependencyObject.GetValue(GridPersistenceFolderPathProperty);

    public static void SetGridPersistenceFolderPath(DependencyObject dependencyObject, string value) => dependencyObject.SetValue(GridPersistenceFolderPathProperty, value);

    public static string GetGridPersistenceName(DependencyObject dependencyObject) => (string)dependencyObject.GetValue(GridPersistenceNameProperty);

    public static void SetGridPersistenceName(DependencyObject dependencyObject, string value) => dependencyObject.SetValue(GridPersistenceNameProperty, value);


    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // The grid is a named element from the XAML. Caching it here, rather than in the
        // constructor, keeps every handler on the same instance.
        this.gridView = this.CitationEditorGridView;
        this.gridView.CellValidating += GridView_CellValidating;
        this.gridView.CellValidated += GridView_CellValidated;
    }

    private void GridView_CellValidated(object sender, GridViewCellValidatedEventArgs e)
    {
        if (e.Cell.Column.UniqueName == "TagName")
        {
            // A null command, or one whose CanExecute is false, is skipped, but the event is still
            // marked handled below.
            if (TagNameUpdatedCommand?.CanExecute(this) == true)
            {
                TagNameUpdatedCommand.Execute(this);
            }

            e.Handled = true;
        }
    }

    private void GridView_CellValidating(object sender, GridViewCellValidatingEventArgs e)
    {
        if (e.Cell.Column.UniqueName == "TagName")
        {
            // Checks run only when both the old and new values are strings. A null on either side
            // skips them and leaves the cell valid.
            if (e.NewValue is string newValue and not null
                && e.OldValue is string oldValue and not null)
            {
                // Whitespace-only names such as "  " fail here before the uniqueness scan.
                if (string.IsNullOrWhiteSpace(newValue))
                {
                    e.IsValid = false;
                    e.ErrorMessage = Properties.Resources.MustHaveAValueText;
                    e.Handled = true;
                    return;
                }

                // Uniqueness is checked only when the grid is fed an ObservableCollection of
                // BibliographicSourceViewModel; any other source lets every non-blank name
                // through.
                if (this.gridView.ItemsSource is System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel> items)
                {
                    // Rows that still carry oldValue are excluded, so the edited row never counts
                    // against itself. Example: renaming "A" to "B" while another row has "B" gives
                    // one dupe and fails. Re-entering "A" gives none.
                    var dupes = items.Where(o => o.TagName != oldValue && o.TagName == newValue).ToList();
                    e.IsValid = dupes.Count == 0;
                    if (!e.IsValid)
                    {
                        e.ErrorMessage = Properties.Resources.MustBeAUniqueNameText;
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
        else if (e.Cell.Column.UniqueName == "URL")
        {
            // An empty new URL skips the duplicate scan, so any number of rows may have a blank
            // URL. As with tag names, rows holding the old URL are excluded.
            if (e.NewValue is string newValue and not null
                && e.OldValue is string oldValue and not null
                && newValue.Length != 0)
            {
                if (this.gridView.ItemsSource is System.Collections.ObjectModel.ObservableCollection<BibliographicSourceViewModel> items)
                {
                    var dupes = items.Where(o => o.URL != oldValue && o.URL == newValue).ToList();
                    e.IsValid = dupes.Count == 0;
                    if (!e.IsValid)
                    {
                        e.ErrorMessage = Properties.Resources.MustBeAUniqueURLText;
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
        else if (e.Cell.Column.UniqueName == "PageNumber")
        {
            // Both values must be ints; otherwise the edit is accepted unchecked.
            if (e.NewValue is int newValue
                && e.OldValue is int oldValue)
            {
                // check valid constraints
                if (this.gridView.SelectedItem is BibliographicSourceViewModel vm)
                {
                    // Attached-file rows accept only 0 as a page number.
                    if (vm.IsAttachedFile())
                    {
                        if (newValue != 0)
                        {
                            e.IsValid = false;
                            e.ErrorMessage = Properties.Resources.CannotChangePageNumberOfAttachedFileText;
                            e.Handled = true;
                            return;
                        }
                    }
                    else if (newValue <= 0 || newValue >= vm.PdfPageCt + 1)
                    {
                        e.IsValid = false;
                        // The page count fills the placeholder in the localized message.
                        e.ErrorMessage = string.Format(Properties.Resources.MustBeANumberBetween1AndN, vm.PdfPageCt);
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
    }

    private void GridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
    {
        // Mirrors the grid's selection into the dependency property, which then flows out through
        // its two-way binding.
        SelectedItem = this.gridView.SelectedItem;
    }

    /// <summary>
    /// These default handlers do no work on the data. Each one only shows its own localized notice
    /// through WrappedRadWindow.Alert.
    /// </summary>
    private void AddNewCommandHandler(object parameter)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedAddNewSupportingDocument);
    }

    private void BulkImportCommandHandler(object parameter)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedBulkImportOfSupportingDocument);
    }

    private void DeleteCommandHandler(object obj)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedDeleteSupportingDocument);
    }

    private void ReplaceCommandHandler(object obj)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedReplaceSupportingDocument);
    }

    private void RefreshTimesCitedCommandHandler(object obj)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedRefreshSupportingDocument);
    }

    private void TagNameUpdatedCommandHandler(object obj)
    {
        WrappedRadWindow.Alert(Properties.Resources.NotDefinedTagUpdatedSupportingDocument);
    }

    private void ExportCommandHandler(object parameter)
    {
        // The export is handed to the grid, so it covers whatever rows and columns the grid
        // currently holds.
        this.gridView.ExportGridToXlsx();
    }
}
