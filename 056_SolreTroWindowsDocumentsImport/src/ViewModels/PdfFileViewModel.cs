/*
 * View model for one file being imported, holding its PDF conversion and OCR options and its
 * import results. Each property goes through ChangeProperty under its own name. The
 * OnPropertyChanged override derives CanOcrFile from the file's PDF state and the conversion
 * choice, so the OCR option follows the other settings.
 */
using SolreTro.IO;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Documents.Import.IO;

namespace SolreTro.Windows.Documents.Import.ViewModels
{
  public class PdfFileViewModel : FileViewModel, IPdfSettings, IOcrSettings, IPdfImportResult
  {
    #region Fields

    private bool isPdf;
    private bool shouldConvertToPdf;
    private bool canConvertToPdf;
    private bool shouldOcrFile;
    private bool canOcrFile;
    private string ocrSummary;
    private PdfDocumentDetail documentDetail;
    private bool ocred;

    #endregion

    #region Properties

    public bool IsPdf
    {
      get { return isPdf; }
      set { ChangeProperty(ref isPdf, value, nameof(IsPdf)); }
    }

    public bool ShouldConvertToPdf
    {
      get { return shouldConvertToPdf; }
      set { ChangeProperty(ref shouldConvertToPdf, value, nameof(ShouldConvertToPdf)); }
    }

    public bool CanConvertToPdf
    {
      get { return canConvertToPdf; }
      set { ChangeProperty(ref canConvertToPdf, value, nameof(CanConvertToPdf)); }
    }

    public bool ShouldOcrFile
    {
      get { return shouldOcrFile; }
      set { ChangeProperty(ref shouldOcrFile, value, nameof(ShouldOcrFile)); }
    }

    public bool CanOcrFile
    {
      get { return canOcrFile; }
      set { ChangeProperty(ref canOcrFile, value, nameof(CanOcrFile)); }
    }

    public string OcrSummary
    {
      get { return ocrSummary; }
      set { ChangeProperty(ref ocrSummary, value, nameof(OcrSummary)); }
    }

    public PdfDocumentDetail DocumentDetail
    {
      get { return documentDetail; }
      set { ChangeProperty(ref documentDetail, value, nameof(DocumentDetail)); }
    }

    public bool Ocred
    {
      get { return ocred; }
      set { ChangeProperty(ref ocred, value, nameof(Ocred)); }
    }

    #endregion

    #region Methods

    protected override void OnPropertyChanged(string propertyName)
    {
      // The base notification runs first, before any derived property is changed.
      base.OnPropertyChanged(propertyName);

      // Setting CanOcrFile below raises a notification named CanOcrFile, which matches no case
      // here, so the override does not recurse further.
      switch (propertyName)
      {
        case nameof(IsPdf):
          // A change of IsPdf overwrites CanOcrFile in either direction. For example, IsPdf
          // becoming false sets CanOcrFile to false.
          CanOcrFile = IsPdf;
          break;
        case nameof(ShouldConvertToPdf):
          // This branch only ever sets CanOcrFile to true, and only when conversion is both chosen
          // and possible. If ShouldConvertToPdf becomes true while CanConvertToPdf is false,
          // nothing changes.
          if (ShouldConvertToPdf && CanConvertToPdf)
          {
            CanOcrFile = true;
          }
          break;
      }
    }

    #endregion
  }
}
