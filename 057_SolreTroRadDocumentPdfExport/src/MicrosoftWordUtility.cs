/*
 * Converts a DOCX file to PDF by driving Microsoft Word through late-bound COM. ConvertDocxToPdf
 * checks its inputs and resolves Word's COM type. It starts a hidden Word with alerts off, opens
 * the document by full path and hands it to ExportDocumentToPdf, which tries three Word save calls
 * in turn through TryExport. A finally block closes the document without saving, quits Word and
 * releases both COM objects, swallowing cleanup errors so any earlier exception still propagates.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace SolreTro.RadDocumentPdfExport
{
	public static class MicrosoftWordUtility
	{
		/// <summary>
		/// Passed as the format argument to each of the three export calls.
		/// </summary>
		private const int WdExportFormatPdf = 17;
		private const int WdDoNotSaveChanges = 0;
		/// <summary>
		/// Keeps the invisible Word instance from raising dialogs that nobody could answer.
		/// </summary>
		private const int WdAlertsNone = 0;

		/// <summary>
		/// Only checks that the COM type resolves; Word itself is not started.
		/// </summary>
		public static bool IsWordInstalled()
		{
			return GetWordApplicationType() != null;
		}

		public static void ConvertDocxToPdf(string docxPath, string pdfPath)
		{
			if (string.IsNullOrEmpty(docxPath))
			{
				throw new ArgumentNullException(nameof(docxPath));
			}

			if (string.IsNullOrEmpty(pdfPath))
			{
				throw new ArgumentNullException(nameof(pdfPath));
			}

			if (!File.Exists(docxPath))
			{
				throw new FileNotFoundException("DOCX file not found.", docxPath);
			}

			var wordType = GetWordApplicationType();
			if (wordType == null)
			{
				throw new InvalidOperationException("Microsoft Word is not registered for COM automation.");
			}

			dynamic wordApp = null;
			dynamic document = null;

			try
			{
				// Creating an instance of the COM type launches Word; a null result becomes a
				// clear error.
				wordApp = Activator.CreateInstance(wordType) ?? throw new InvalidOperationException("Failed to start Microsoft Word.");
				wordApp.Visible = false;
				wordApp.DisplayAlerts = WdAlertsNone;
				ReportWordVersion(wordApp);

				var resolvedDocxPath = Path.GetFullPath(docxPath);
				document = wordApp.Documents.Open(resolvedDocxPath);

				ExportDocumentToPdf(document, pdfPath);
			}
			finally
			{
				// The document is closed before Word quits, and each step swallows its own error
				// so the releases still run.
				if (document != null)
				{
					try
					{
						document.Close(WdDoNotSaveChanges);
					}
					catch
					{
						// Ignore close failures during cleanup.
					}
					ReleaseComObject(document);
				}

				if (wordApp != null)
				{
					try
					{
						wordApp.Quit(WdDoNotSaveChanges);
					}
					catch
					{
						// Ignore quit failures during cleanup.
					}
					ReleaseComObject(wordApp);
				}
			}
		}

		/// <summary>
		/// Returns null when the "Word.Application" ProgID does not resolve; the second lookup runs
		/// only if that key exists under HKEY_CLASSES_ROOT.
		/// </summary>
		private static Type GetWordApplicationType()
		{
			var wordType = Type.GetTypeFromProgID("Word.Application");
			if (wordType != null)
			{
				return wordType;
			}

			using (var key = Registry.ClassesRoot.OpenSubKey("Word.Application"))
			{
				return key != null ? Type.GetTypeFromProgID("Word.Application") : null;
			}
		}

		private static void ReportWordVersion(dynamic wordApp)
		{
			try
			{
				// A non-string value becomes null and, like a blank one, skips the report.
				string version = wordApp.Version as string;
				if (!string.IsNullOrWhiteSpace(version))
				{
					LinkedPdfExportDiagnostics.ReportDocxPdfDecision(
						"DOCX→PDF: Word.Version=" + version +
						" (any installed Word uses Word.Application ProgID)");
				}
			}
			catch
			{
				// Optional diagnostic only.
			}
		}

		/// <summary>
		/// Tries ExportAsFixedFormat, then SaveAs2, then SaveAs; the first call that does not throw
		/// ends the method.
		/// </summary>
		private static void ExportDocumentToPdf(dynamic wordDoc, string pdfPath)
		{
			string fullPdfPath = Path.GetFullPath(pdfPath);

			if (TryExport(() => wordDoc.ExportAsFixedFormat(fullPdfPath, WdExportFormatPdf)))
			{
				return;
			}

			if (TryExport(() => wordDoc.SaveAs2(fullPdfPath, WdExportFormatPdf)))
			{
				return;
			}

			if (TryExport(() => wordDoc.SaveAs(fullPdfPath, WdExportFormatPdf)))
			{
				return;
			}

			throw new InvalidOperationException(
				"Microsoft Word could not export the document to PDF (ExportAsFixedFormat / SaveAs not supported).");
		}

		/// <summary>
		/// Only COM failures and members missing on the late-bound object count as failure here;
		/// any other exception escapes to the caller.
		/// </summary>
		private static bool TryExport(Action exportAction)
		{
			try
			{
				exportAction();
				return true;
			}
			catch (COMException)
			{
				return false;
			}
			catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
			{
				return false;
			}
		}

		/// <summary>
		/// FinalReleaseComObject drops every wrapper reference at once; objects that are not COM
		/// objects are left alone.
		/// </summary>
		private static void ReleaseComObject(object comObject)
		{
			if (Marshal.IsComObject(comObject))
			{
				try
				{
					Marshal.FinalReleaseComObject(comObject);
				}
				catch
				{
					// Ignore release failures.
				}
			}
		}
	}
}
