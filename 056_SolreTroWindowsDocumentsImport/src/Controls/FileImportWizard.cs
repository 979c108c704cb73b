/*
 * Hosts a templated RadWizard and its pages. It turns the wizard's Finish and Cancel buttons into
 * bubbling routed events and relays file-imported notifications from the pages as one CLR event.
 * OnApplyTemplate finds the template parts by name and type and wires them; a part that is missing
 * or of another type is skipped. The dependency properties hold settings and collections for
 * binding. Of these, the control itself reads only CloseDialogWhenImportComplete, which decides
 * whether a finished import also ends the wizard.
 */
using SolreTro.IO;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Documents.Import.Controls;

public class FileImportWizard : Control, IImportItemPublisher
{
    /// <summary>
    /// Registered without metadata, so the value is null until the host or a binding sets it.
    /// </summary>
    public static readonly DependencyProperty SelectedFilesProperty = DependencyProperty.Register("SelectedFiles", typeof(IEnumerable<IFile>), typeof(FileImportWizard));

    public static readonly DependencyProperty ExcludedFilesProperty = DependencyProperty.Register("ExcludedFiles", typeof(IEnumerable<IExcludedFile>), typeof(FileImportWizard));

    public static readonly DependencyProperty ImportFilesCommandProperty = DependencyProperty.Register("ImportFilesCommand", typeof(ICommand), typeof(FileImportWizard));

    public static readonly DependencyProperty CheckForDuplicatesProperty = DependencyProperty.Register("CheckForDuplicates", typeof(IEnumerable<string>), typeof(FileImportWizard));

    public static readonly DependencyProperty ExcludeFileTypesProperty = DependencyProperty.Register("ExcludeFileTypes", typeof(IEnumerable<string>), typeof(FileImportWizard));

    public static readonly DependencyProperty FileFilterProperty = DependencyProperty.Register("FileFilter", typeof(IFileFilter), typeof(FileImportWizard));

    public static readonly DependencyProperty FileFactoryProperty = DependencyProperty.Register("FileFactory", typeof(IFileFactory), typeof(FileImportWizard));

    public static readonly DependencyProperty DisplayNameHeaderProperty = DependencyProperty.Register("DisplayNameHeader", typeof(string), typeof(FileImportWizard));

    /// <summary>
    /// No metadata is given, so the default is false, the default of bool.
    /// </summary>
    public static readonly DependencyProperty IsAdvancedOptionsVisibleProperty = DependencyProperty.Register("IsAdvancedOptionsVisible", typeof(bool), typeof(FileImportWizard));

    /// <summary>
    /// Defaults to true, so a completed import raises WizardFinished unless the host sets this to
    /// false.
    /// </summary>
    public static readonly DependencyProperty CloseDialogWhenImportCompleteProperty = DependencyProperty.Register("CloseDialogWhenImportComplete", typeof(bool), typeof(FileImportWizard), new PropertyMetadata(true));

    /// <summary>
    /// Bubble routing lets any ancestor handle this through AddHandler, not only code that holds a
    /// reference to the wizard.
    /// </summary>
    public static readonly RoutedEvent WizardFinishedEvent = EventManager.RegisterRoutedEvent("WizardFinished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileImportWizard));

    public static readonly RoutedEvent WizardCanceledEvent = EventManager.RegisterRoutedEvent("WizardCanceled", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileImportWizard));

    /// <summary>
    /// A plain CLR event, not routed; it fires for imports reported by either the import page or
    /// the ImportFiles part.
    /// </summary>
    public event EventHandler<FileImportedEventArgs> FileImported;

    /// <summary>
    /// The accessors store handlers in the routed-event table, so subscribing with += and attaching
    /// with AddHandler on an ancestor both receive the same raise.
    /// </summary>
    public event RoutedEventHandler WizardFinished
    {
        add
        {
            AddHandler(WizardFinishedEvent, value);
        }
        remove
        {
            RemoveHandler(WizardFinishedEvent, value);
        }
    }

    public event RoutedEventHandler WizardCanceled
    {
        add
        {
            AddHandler(WizardCanceledEvent, value);
        }
        remove
        {
            RemoveHandler(WizardCanceledEvent, value);
        }
    }

    /// <summary>
    /// Runs whenever a template is applied; each named part found in the new template gets its
    /// handlers attached here.
    /// </summary>
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (GetTemplateChild("PART_Wizard") is RadWizard wizard)
        {
            wizard.Finish += new EventHandler<NavigationButtonsEventArgs>(WizardFinishHandler);
            wizard.SelectionChanged += new EventHandler<SelectedPageChangedEventArgs>(WizardSelectionChanged);
            wizard.Cancel += new EventHandler<NavigationButtonsEventArgs>(WizardCancelHandler);
        }
        if (GetTemplateChild("PART_FileImportPage") is FileImportPage fileImportPage)
        {
            fileImportPage.FileImported += new EventHandler<FileImportedEventArgs>(FileImportedHandler);
            // Subscribes to ImportCompleted, which is separate from the per-file FileImported
            // event wired just above.
            fileImportPage.ImportCompleted += FileImportPage_ImportCompleted;
            // The page's own import command, handed on to whatever the host binds to ImportFilesCommand.
            SetCurrentValue(ImportFilesCommandProperty, fileImportPage.ImportFilesCommand);
        }
        if (GetTemplateChild("PART_ImportFiles") is ImportFiles importFiles)
        {
            importFiles.FileImported += new EventHandler<FileImportedEventArgs>(FileImportedHandler);
        }
    }

    /// <summary>
    /// Only the first matching case runs, because each branch returns. For example, on a move from
    /// a FileSelection page to the FileImportPage, the OldPage test fails and the NewPage test
    /// succeeds, so the import page is refreshed and the FileSelection viewer is not reset.
    /// </summary>
    private void WizardSelectionChanged(object sender, SelectedPageChangedEventArgs e)
    {
        if (e.OldPage is FileImportPage fileImportPage)
        {
            fileImportPage.ResetDocumentViewer();
            return;
        }
        if (e.NewPage is FileImportPage fileImportPage2)
        {
            fileImportPage2.RefreshSelectedFile();
            return;
        }
        if (e.OldPage is FileSelection fileSelection)
        {
            fileSelection.ResetDocumentViewer();
            return;
        }
        if (e.NewPage is FileSelection fileSelection2)
        {
            fileSelection2.RefreshSelectedFile();
        }
    }

    /// <summary>
    /// Forwards the page's own sender, not this control, so handlers can tell which part reported
    /// the file.
    /// </summary>
    private void FileImportedHandler(object sender, FileImportedEventArgs e)
    {
        this.FileImported?.Invoke(sender, e);
    }

    /// <summary>
    /// The navigation arguments are ignored; the routed event's source is this control.
    /// </summary>
    private void WizardCancelHandler(object sender, NavigationButtonsEventArgs e)
    {
        RaiseEvent(new RoutedEventArgs(WizardCanceledEvent));
    }

    private void WizardFinishHandler(object sender, NavigationButtonsEventArgs e)
    {
        RaiseEvent(new RoutedEventArgs(WizardFinishedEvent));
    }

    /// <summary>
    /// Raises the same WizardFinished event that the Finish button raises, and the arguments carry
    /// nothing that tells the two apart.
    /// </summary>
    private void FileImportPage_ImportCompleted(object sender, RoutedEventArgs e)
    {
        if (CloseDialogWhenImportComplete)
        {
            RaiseEvent(new RoutedEventArgs(WizardFinishedEvent));
        }
    }

    /// <summary>
    /// The cast passes null through, so this returns null while nothing has been assigned.
    /// </summary>
    public IEnumerable<IFile> SelectedFiles
    {
        get
        {
            return (IEnumerable<IFile>)GetValue(SelectedFilesProperty);
        }
        set
        {
            SetValue(SelectedFilesProperty, value);
        }
    }

    /// <summary>
    /// The wrapper has the same IEnumerable&lt;IExcludedFile&gt; type the dependency property is
    /// registered with, so any value it accepts passes the property's type check.
    /// </summary>
    public IEnumerable<IExcludedFile> ExcludedFiles
    {
        get
        {
            return (IEnumerable<IExcludedFile>)GetValue(ExcludedFilesProperty);
        }
        set
        {
            SetValue(ExcludedFilesProperty, value);
        }
    }

    public IEnumerable<string> CheckForDuplicates
    {
        get
        {
            return (IEnumerable<string>)GetValue(CheckForDuplicatesProperty);
        }
        set
        {
            SetValue(CheckForDuplicatesProperty, value);
        }
    }

    public IEnumerable<string> ExcludeFileTypes
    {
        get
        {
            return (IEnumerable<string>)GetValue(ExcludeFileTypesProperty);
        }
        set
        {
            SetValue(ExcludeFileTypesProperty, value);
        }
    }

    public IFileFilter FileFilter
    {
        get
        {
            return (IFileFilter)GetValue(FileFilterProperty);
        }
        set
        {
            SetValue(FileFilterProperty, value);
        }
    }

    public IFileFactory FileFactory
    {
        get
        {
            return (IFileFactory)GetValue(FileFactoryProperty);
        }
        set
        {
            SetValue(FileFactoryProperty, value);
        }
    }

    /// <summary>
    /// Overwritten by SetCurrentValue in OnApplyTemplate when the template has an import page,
    /// which keeps any binding on the property in place.
    /// </summary>
    public ICommand ImportFilesCommand
    {
        get
        {
            return (ICommand)GetValue(ImportFilesCommandProperty);
        }
        set
        {
            SetValue(ImportFilesCommandProperty, value);
        }
    }

    public bool IsAdvancedOptionsVisible
    {
        get
        {
            return (bool)GetValue(IsAdvancedOptionsVisibleProperty);
        }
        set
        {
            SetValue(IsAdvancedOptionsVisibleProperty, value);
        }
    }

    public bool CloseDialogWhenImportComplete
    {
        get
        {
            return (bool)GetValue(CloseDialogWhenImportCompleteProperty);
        }
        set
        {
            SetValue(CloseDialogWhenImportCompleteProperty, value);
        }
    }

    public string DisplayNameHeader
    {
        get
        {
            return (string)GetValue(DisplayNameHeaderProperty);
        }
        set
        {
            SetValue(DisplayNameHeaderProperty, value);
        }
    }
}
