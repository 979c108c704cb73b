/*
 * Adds an extension method that turns a RadDocument into PDF bytes in a caller's stream. The
 * document is exported to DOCX in memory and written to a temp file. DocxPdfRenderer converts that
 * file into a second temp file, which is copied into the output, with a diagnostic trace at each
 * stage. Both temp files are removed in finally whether or not the conversion succeeds.
 */
using System;
using System.IO;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.Model;

namespace SolreTro.RadDocumentPdfExport
{
	public static class RadDocumentPdfExport
	{
		/// <summary>
		/// Exports a <see cref="RadDocument"/> to a PDF stream using the DOCX→PDF pipeline.
		/// </summary>
		public static DocxPdfRenderResult ExportToPdfStream(this RadDocument document, Stream pdfOutput)
		{
			if (document == null)
			{
				throw new ArgumentNullException(nameof(document));
			}

			if (pdfOutput == null)
			{
				throw new ArgumentNullException(nameof(pdfOutput));
			}

			// The "N" format gives 32 hex digits with no hyphens, so concurrent exports get
			// distinct file names.
			string tempDocx = Path.Combine(
				Path.GetTempPath(),
				Guid.NewGuid().ToString("N") + ".docx");
			string tempPdf = Path.Combine(
				Path.GetTempPath(),
				Guid.NewGuid().ToString("N") + ".pdf");

			try
			{
				var provider = new DocxFormatProvider();
				using (var docxStream = new MemoryStream())
				{
					provider.Export(document, docxStream);
					File.WriteAllBytes(tempDocx, docxStream.ToArray());
				}

				LinkedPdfExportDiagnostics.TraceDocxFileStage(
					"3. RichText DOCX (temp file, pre-convert)", tempDocx);

				DocxPdfRenderResult result = DocxPdfRenderer.ConvertDocxToPdf(tempDocx, tempPdf);
				LinkedPdfExportDiagnostics.TraceDocxFileStage(
					"3. RichText DOCX (temp file, engine=" + result.Engine + ")", tempDocx);

				// A seekable output is emptied first so old bytes cannot trail the PDF; other
				// streams are appended to.
				if (pdfOutput.CanSeek)
				{
					pdfOutput.SetLength(0);
					pdfOutput.Position = 0;
				}

				using (var pdfFile = new FileStream(tempPdf, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					pdfFile.CopyTo(pdfOutput);
				}

				pdfOutput.Flush();
				// Rewound so the trace and the caller read the PDF from its start.
				if (pdfOutput.CanSeek)
				{
					pdfOutput.Position = 0;
				}

				LinkedPdfExportDiagnostics.TracePdfStreamStage(
					"3a. Report PDF (body stream, engine=" + result.Engine + ")", pdfOutput);
				return result;
			}
			finally
			{
				TryDeleteFile(tempDocx);
				TryDeleteFile(tempPdf);
			}
		}

		/// <summary>
		/// Missing files are skipped; only IOException is swallowed, so other delete errors still
		/// propagate.
		/// </summary>
		private static void TryDeleteFile(string path)
		{
			if (!File.Exists(path))
			{
				return;
			}

			try
			{
				File.Delete(path);
			}
			catch (IOException)
			{
				// Best-effort cleanup.
			}
		}
	}
}
