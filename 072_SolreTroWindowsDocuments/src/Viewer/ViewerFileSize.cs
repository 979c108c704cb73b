/*
 * Defines the fixed set of selectable file-size limits, from 1MB to 1GB, each carrying a string
 * id, a byte count and a display name. The static properties build a new instance on every read by
 * passing the id string through FileSizeConverter, while GetViewerFileSizes caches one list of
 * them in a static field on its first call. ToString returns the display name.
 */
using System.Collections.Generic;
using System.Windows;
using SolreTro.IO;

namespace SolreTro.Windows.Documents.Viewer;

public class ViewerFileSize
{
    /// <summary>
    /// Each constant is both the ProgrammaticId kept in settings and the text handed to
    /// FileSizeConverter to get the byte count, so editing one changes both.
    /// </summary>
    private const string s1mb = "1MB";
    private const string s5mb = "5MB";
    private const string s10mb = "10MB";
    private const string s15mb = "15MB";
    private const string s25mb = "25MB";
    private const string s50mb = "50MB";
    private const string s100mb = "100MB";
    private const string s200mb = "200MB";
    private const string s300mb = "300MB";
    private const string s500mb = "500MB";
    private const string s750mb = "750MB";
    private const string s1gb = "1GB";

    /// <summary>
    /// Null until GetViewerFileSizes first runs; after that it holds the same list for the life of
    /// the process.
    /// </summary>
    private static List<ViewerFileSize> viewerFileSizes;

    /// <summary>
    /// Leaves ProgrammaticId and FileSizeName null and FileSize at 0.
    /// </summary>
    public ViewerFileSize()
    {
    }

    public ViewerFileSize(string programmaticId, long fileSize, string fileSizeName)
    {
        ProgrammaticId = programmaticId;
        FileSize = fileSize;
        FileSizeName = fileSizeName;
    }

    public string ProgrammaticId { get; set; }
    public long FileSize { get; set; }
    public string FileSizeName { get; set; }

    /// <summary>
    /// Returns the same cached list on every call, so adding to or removing from it changes what
    /// every later caller sees. Its entries are different objects from those the static properties
    /// return, so match sizes by ProgrammaticId, not by reference.
    /// </summary>
    public static List<ViewerFileSize> GetViewerFileSizes()
    {
        viewerFileSizes ??= new List<ViewerFileSize>
        {
            FileSize1MB,
            FileSize5MB,
            FileSize10MB,
            FileSize15MB,
            FileSize25MB,
            FileSize50MB,
            FileSize100MB,
            FileSize200MB,
            FileSize300MB,
            FileSize500MB,
            FileSize750MB,
            FileSize1GB
        };

        return viewerFileSizes;
    }

    public override string ToString()
    {
        return FileSizeName;
    }

    /// <summary>
    /// Expression-bodied: every read converts the id to bytes twice and returns a new object.
    /// FileSizeName is the friendly form of that byte count, not the id string itself.
    /// </summary>
    public static ViewerFileSize FileSize1MB => new(s1mb, FileSizeConverter.ConvertFileSizeToBytes(s1mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s1mb)));
    public static ViewerFileSize FileSize5MB => new(s5mb, FileSizeConverter.ConvertFileSizeToBytes(s5mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s5mb)));
    public static ViewerFileSize FileSize10MB => new(s10mb, FileSizeConverter.ConvertFileSizeToBytes(s10mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s10mb)));
    public static ViewerFileSize FileSize15MB => new(s15mb, FileSizeConverter.ConvertFileSizeToBytes(s15mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s15mb)));
    public static ViewerFileSize FileSize25MB => new(s25mb, FileSizeConverter.ConvertFileSizeToBytes(s25mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s25mb)));
    public static ViewerFileSize FileSize50MB => new(s50mb, FileSizeConverter.ConvertFileSizeToBytes(s50mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s50mb)));
    public static ViewerFileSize FileSize100MB => new(s100mb, FileSizeConverter.ConvertFileSizeToBytes(s100mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s100mb)));
    public static ViewerFileSize FileSize200MB => new(s200mb, FileSizeConverter.ConvertFileSizeToBytes(s200mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s200mb)));
    public static ViewerFileSize FileSize300MB => new(s300mb, FileSizeConverter.ConvertFileSizeToBytes(s300mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s300mb)));
    public static ViewerFileSize FileSize500MB => new(s500mb, FileSizeConverter.ConvertFileSizeToBytes(s500mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s500mb)));
    public static ViewerFileSize FileSize750MB => new(s750mb, FileSizeConverter.ConvertFileSizeToBytes(s750mb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s750mb)));
    public static ViewerFileSize FileSize1GB => new(s1gb, FileSizeConverter.ConvertFileSizeToBytes(s1gb), FileSizeConverter.ToFriendlySize(FileSizeConverter.ConvertFileSizeToBytes(s1gb)));
}
