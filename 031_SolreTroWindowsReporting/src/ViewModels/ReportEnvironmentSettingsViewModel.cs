/*
 * Keeps the reporting environment's user preferences: default font settings, ruler and
 * formatting-symbol visibility, a logo path and a most-recently-used list of opened files. The
 * constructor fills the font defaults from resources, and GetDocumentDefaults hands the current
 * font values to document creation. OpenFile is the single entry point that looks up or creates an
 * entry in RecentFiles and can move it to the front. Property changes pass through ChangeProperty,
 * and the OnPropertyChanged override rejects a logo path that does not point to an image file.
 */
using SolreTro.Extensions;
using SolreTro.IO;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Reporting.ViewModels;

public class ReportEnvironmentSettingsViewModel : DataTypes.ViewModel.ViewModelBase
{
    private bool showFormattingSymbols;
    private double fontSizeDefault;
    private string fontDefault;
    private FontWeight fontWeightDefault;
    private string logoFilePath;
    /// <summary>
    /// Starts as an empty collection so OpenFile can search it before any settings are loaded, and
    /// SetDefaults swaps in a new empty one.
    /// </summary>
    private ObservableCollection<OpenedFileViewModel> recentFiles = new ObservableCollection<OpenedFileViewModel>();
    private bool showDocumentRuler = true;
    private ObservableCollection<FileGuidMatchViewModel> fileGuidMatchViewModels;

    public ReportEnvironmentSettingsViewModel()
    {
        SetFontDefaults();
    }

    public double FontSizeDefault
    {
        get => fontSizeDefault;
        set => ChangeProperty(ref fontSizeDefault, value);
    }

    public string FontDefault
    {
        get => fontDefault;
        set => ChangeProperty(ref fontDefault, value);
    }

    public FontWeight FontWeightDefault
    {
        get => fontWeightDefault;
        set => ChangeProperty(ref fontWeightDefault, value);
    }

    public ObservableCollection<OpenedFileViewModel> RecentFiles
    {
        get => recentFiles;
        set => ChangeProperty(ref recentFiles, value);
    }

    public bool ShowFormattingSymbols
    {
        get => showFormattingSymbols;
        set => ChangeProperty(ref showFormattingSymbols, value);
    }

    public bool ShowDocumentRuler
    {
        get => showDocumentRuler;
        set => ChangeProperty(ref showDocumentRuler, value);
    }

    public string LogoFilePath
    {
        get => logoFilePath;
        set => ChangeProperty(ref logoFilePath, value);
    }

    public ObservableCollection<FileGuidMatchViewModel> FileGuidMatchViewModels
    {
        get => fileGuidMatchViewModels;
        set => ChangeProperty(ref fileGuidMatchViewModels, value);
    }

    public void SetFontDefaults()
    {
        // Assigns the backing fields directly rather than through the setters, so no change
        // notification is raised from here.
        if (int.TryParse(Resources.FontSizeDefault, out var defaultFontValue))
        {
            // A resource value such as "12" gives 12, while a missing or non-numeric value like
            // "12.5" fails the integer parse and falls back to 11.
            fontSizeDefault = defaultFontValue;
        }
        else
        {
            fontSizeDefault = 11;
        }

        // The resource font is used only when it is installed on this machine, so a document never
        // starts with a font that cannot be rendered.
        if (CitationReportUtility.GetInstalledFontCollection().Contains(Resources.FontDefault))
        {
            fontDefault = Resources.FontDefault;
        }
        else
        {
            fontDefault = "Arial";
        }

        fontWeightDefault = FontWeights.Normal;
    }

    public OpenXml.Office.Word.TelerikExtension.DocumentDefaults GetDocumentDefaults()
    {
        return new OpenXml.Office.Word.TelerikExtension.DocumentDefaults()
        {
            Font = FontDefault, FontSize = FontSizeDefault, FontWeight = FontWeightDefault,
        };
    }
        
    public OpenedFileViewModel OpenFile(string fileName, CitationFileType citationFileType, bool shouldAddToMostRecentlyUsed)
    {
        // Null, empty and whitespace-only names are all rejected before the list is searched.
        if (string.IsNullOrWhiteSpace(fileName))
        {
            throw new ArgumentNullException(nameof(fileName));
        }

        OpenedFileViewModel? openedFile = null;
        // The predicate records the matching entry as a side effect, so one pass gives both its
        // position and the entry itself. The comparison lowercases both paths, so "C:\A.docx" and
        // "c:\a.DOCX" count as the same file.
        var index = RecentFiles.IndexOf(item =>
        {
            var result = item.FileLocation.ToLower() == fileName.ToLower();
            if (result)
            {
                openedFile = item;
            }

            return result;
        });

        // A new entry is only created here and is not yet in RecentFiles. It joins the list only
        // when shouldAddToMostRecentlyUsed is true.
        if (openedFile == null)
        {
            openedFile = new OpenedFileViewModel
            {
                FileLocation = fileName,
                LastModified = DateTimeOffset.Now,
                CitationFileType = citationFileType,
            };
        }
        else
        {
            // An existing entry keeps its recorded file type unless that type was NotSupported, in
            // which case the caller's type replaces it.
            if (openedFile.CitationFileType == CitationFileType.NotSupported)
            {
                openedFile.CitationFileType = citationFileType;
            }
        }

        // LastOpened is stamped whether or not the list is reordered.
        openedFile.LastOpened = DateTimeOffset.Now;
        if (shouldAddToMostRecentlyUsed)
        {
            if (index == -1)
            {
                // For example, if the list is [a, b] and c is new, it becomes [c, a, b].
                RecentFiles.Insert(0, openedFile);
            }
            else
            {
                // Move to the top of the list
                RecentFiles.Move(index, 0);
            }
        }

        return openedFile;
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
        // Goes through the setter so bindings see the new empty list.
        RecentFiles = new ObservableCollection<OpenedFileViewModel>();
    }

    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);

        // Setting the path to empty below re-enters this method, and the empty-string check stops
        // that second pass from validating again.
        if (propertyName == nameof(LogoFilePath) && !string.IsNullOrEmpty(LogoFilePath))
        {
            if (!new FileInfo(LogoFilePath).IsImageFile())
            {
                LogoFilePath = string.Empty;
                RadWindow.Alert(Resources.LogoNonImageFileSelectionWarning);
            }
        }
    }
}
