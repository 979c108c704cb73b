/*
 * Loads and saves the document viewer's user options as an indented JSON file under the local
 * application data folder, in a subfolder per host application and viewer name. Initialize must
 * run before DocumentViewerUserOptions is read, since that property is only filled there; the
 * static factory constructs and initializes in one step. A missing file is replaced by defaults
 * that are written at once. Afterwards the file changes only through SaveStorage,
 * ResetDocumentViewerOptions or ClearStorage.
 */
using SolreTro.DataTypes;
using SolreTro.Windows.Documents.Properties;
using SolreTro.Windows.Documents.Viewer;
using System;
using System.Text.Json;

namespace SolreTro.Windows.Documents.Controls;

using System;
using System.IO;

public class DocumentViewerUserOptionsManagerStorage
{
    private string storagePath;
    private readonly string storageFileName = "DocumentViewerUserOptionsManagerStorage.json";
    private const string defaultApplicationName = "Viewer";
    private const string defaultDocumentViewerName = "DocumentViewer";

    public DocumentViewerUserOptionsManagerStorage() : this(defaultDocumentViewerName, defaultApplicationName)
    {
    }

    /// <summary>
    /// Blank or whitespace names fall back to the defaults: (" ", null) gives DocumentViewerName
    /// "DocumentViewer" and ApplicationName "Viewer", which become folder names.
    /// </summary>
    public DocumentViewerUserOptionsManagerStorage(string documentViewerName, string hostApplicationName)
    {
        if (string.IsNullOrWhiteSpace(documentViewerName))
        {
            DocumentViewerName = defaultDocumentViewerName;
        }
        else
        {
            DocumentViewerName = documentViewerName;
        }
        if (string.IsNullOrWhiteSpace(hostApplicationName))
        {
            ApplicationName = defaultApplicationName;
        }
        else
        {
            ApplicationName = hostApplicationName;
        }
    }

    public static DocumentViewerUserOptionsManagerStorage GetInitializedDocumentViewerUserOptionsManagerStorage(string documentViewerName, string hostApplicationName)
    {
        var dvUserOptions = new DocumentViewerUserOptionsManagerStorage(documentViewerName, hostApplicationName);
        dvUserOptions.Initialize();
        return dvUserOptions;
    }

    public void Initialize()
    {
        if (File.Exists(LocalStorageFile))
        {
            string jsonString = File.ReadAllText(LocalStorageFile);
            DocumentViewerUserOptions = JsonSerializer.Deserialize<DocumentViewerUserOptions>(jsonString);
            // Files may lack these values, so a missing thumbnail size and an empty zoom option
            // are filled with defaults in memory without rewriting the file.
            DocumentViewerUserOptions.ThumbnailSizeProgrammaticId = DocumentViewerUserOptions.ThumbnailSizeProgrammaticId ?? ThumbnailSize.Default.ProgrammaticId;
            if (string.IsNullOrEmpty(DocumentViewerUserOptions.ZoomOption))
            {
                DocumentViewerUserOptions.ZoomOption = Resources.FitPageWidthText;
            }
        }
        else
        {
            // With no file yet, defaults are created and saved at once so later runs take the
            // loading branch.
            DocumentViewerUserOptions = new DocumentViewerUserOptions();
            DocumentViewerUserOptions.SetDefaultDocumentViewerUserSettings();
            SaveStorage();
        }
    }

    public string ApplicationName { get; private set; }

    public string DocumentViewerName { get; private set; }

    private string LocalStorageFile => Path.Combine(LocalStorageFileLocation, storageFileName);

    private string LocalStorageFileLocation
    {
        get
        {
            // Resolved once per instance; for the default names the folder is
            // LocalApplicationData\solreTro\Viewer\DocumentViewer, created if absent.
            if (string.IsNullOrEmpty(storagePath))
            {
                string initialStoragePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "solreTro", ApplicationName, DocumentViewerName);

                if (!Directory.Exists(initialStoragePath))
                {
                    _ = Directory.CreateDirectory(initialStoragePath);
                }

                // Store the validated path in a variable
                storagePath = initialStoragePath;
            }
            return storagePath;
        }
    }

    public DocumentViewerUserOptions DocumentViewerUserOptions { get; set; }



    /// <summary>
    /// Saves the document viewer user options in the storage directory. The file name used is "<see cref="storageFileName"/>".
    /// </summary>
    public void SaveStorage()
    {
        // Null properties are left out of the file, which Initialize tolerates for the thumbnail
        // and zoom values.
        var options = new JsonSerializerOptions
        {
            WriteIndented = true,
            IgnoreNullValues = true
        };
        string jsonString = JsonSerializer.Serialize(DocumentViewerUserOptions, options);
        File.WriteAllText(LocalStorageFile, jsonString);
    }

    public void ResetDocumentViewerOptions()
    {
        // Resets the existing options object in place, so holders of that reference see the
        // defaults, and then overwrites the file.
        DocumentViewerUserOptions.SetDefaultDocumentViewerUserSettings();
        SaveStorage();
    }

    public bool ClearStorage()
    {
        string savedFileName = LocalStorageFile;
        if (File.Exists(savedFileName))
        {
            File.Delete(savedFileName);
        }
        // True when no file remains, including when none existed; reading LocalStorageFile
        // recreates the folder if it was removed.
        return !File.Exists(savedFileName);
    }
}
