/*
 * Traces whether a configurable marker phrase survives each stage of an export pipeline by
 * checking RadDocument models, raw streams, DOCX packages and PDF files, and reports results and
 * DOCX→PDF decisions through the optional ProgressReporter callback. The Contains* methods compute
 * a found flag and the Trace* methods pass it to ReportStage, which prints only when tracing is
 * switched on by an environment variable. All searches end in ContainsMarker, which normalizes
 * special spaces in both the text and the phrase and compares case-insensitively. Stream-based
 * checks rewind seekable streams to the start and restore the caller's position afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Notes;
using SolreTro.DocumentProcessing;
using pdfDocument = SolreTro.Documents.Pdf;

namespace SolreTro.RadDocumentPdfExport
{
	/// <summary>Optional diagnostics for linked-download PDF / footnote investigation.</summary>
	public static class LinkedPdfExportDiagnostics
	{
		/// <summary>
		/// Settable at run time; ContainsMarker reads it on every call, and a null or empty value
		/// makes every check return false.
		/// </summary>
		public static string MarkerPhrase { get; set; } =
			"Dune Analytics is a blockchain analytics platform that enables direct querying of transaction-level blockchain data.";

		public const string DefaultMarkerPhrase =
			"Dune Analytics is a blockchain analytics platform that enables direct querying of transaction-level blockchain data.";

		/// <summary>Optional UI reporter.</summary>
		public static Action<string> ProgressReporter { get; set; }

		/// <summary>
		/// Read on each access, so changing the variable while running takes effect at once; any
		/// value other than "1" turns off stage reports and failed-file copies.
		/// </summary>
		public static bool IsEnabled =>
			string.Equals(Environment.GetEnvironmentVariable("OBNONOR_LINKED_PDF_FOOTNOTE_TRACE"), "1", StringComparison.OrdinalIgnoreCase);

		/// <summary>
		/// Unlike ReportStage, runs regardless of IsEnabled; the prefix is added only when missing,
		/// so messages from DocxPdfRenderer are not prefixed twice.
		/// </summary>
		public static void ReportDocxPdfDecision(string message)
		{
			if (string.IsNullOrEmpty(message))
			{
				return;
			}
			string line = message.StartsWith("DOCX→PDF:", StringComparison.Ordinal)
				? message
				: "DOCX→PDF: " + message;
			ProgressReporter?.Invoke(line);
		}

		public static void ReportStage(string stageName, bool found)
		{
			if (!IsEnabled)
			{
				return;
			}
			string message = $"Trace [{stageName}]: {(found ? "FOUND" : "MISSING")} marker text";
			ProgressReporter?.Invoke(message);
		}

		public static void ReportConversionFailure(string sourceDocxPath, string failureDetail)
		{
			string message = "GdPicture DOCX→PDF failed: " + failureDetail;
			ProgressReporter?.Invoke(message);

			// The failure line above is always reported; the source DOCX is copied only when
			// tracing is on and the file exists.
			if (!IsEnabled || string.IsNullOrEmpty(sourceDocxPath) || !File.Exists(sourceDocxPath))
			{
				return;
			}

			try
			{
				// Name is stamped to the second, and File.Copy overwrites, so a second failure
				// within the same second replaces the earlier copy.
				string tempCopy = Path.Combine(Path.GetTempPath(), "LinkedPdfExport_Failed_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".docx");
				File.Copy(sourceDocxPath, tempCopy, true);
				string preservedMessage = "Failed DOCX preserved at: " + tempCopy;
				ProgressReporter?.Invoke(preservedMessage);
			}
			catch (IOException)
			{
				// Best-effort diagnostics only.
			}
		}

		public static bool ContainsMarkerInRadDocument(RadDocument document)
		{
			if (document == null)
			{
				return false;
			}

			string text = CollectRadDocumentText(document);
			return ContainsMarker(text);
		}

		public static bool ContainsMarkerInStream(Stream stream, string stageHint)
		{
			if (stream == null || !stream.CanRead)
			{
				ReportStage(stageHint + " (null stream)", false);
				return false;
			}

			// -1 marks a non-seekable stream so the finally block skips restoring it.
			long originalPosition = stream.CanSeek ? stream.Position : -1;
			try
			{
				if (stream.CanSeek)
				{
					stream.Position = 0;
				}

				// leaveOpen true keeps the caller's stream open when the reader is disposed, and a
				// byte order mark, if present, overrides UTF-8; compressed input such as a DOCX
				// package holds no readable phrase, so DOCX input goes through
				// ContainsMarkerInDocxStream instead.
				using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, -1, true))
				{
					string text = reader.ReadToEnd();
					return ContainsMarker(text);
				}
			}
			finally
			{
				if (stream.CanSeek && originalPosition >= 0)
				{
					stream.Position = originalPosition;
				}
			}
		}

		public static bool ContainsMarkerInDocxBytes(byte[] docxBytes)
		{
			if (docxBytes == null || docxBytes.Length == 0)
			{
				return false;
			}

			using (MemoryStream stream = new MemoryStream(docxBytes))
			{
				return ContainsMarkerInDocxStream(stream);
			}
		}

		public static bool ContainsMarkerInDocxFile(string docxFilePath)
		{
			if (string.IsNullOrEmpty(docxFilePath) || !File.Exists(docxFilePath))
			{
				return false;
			}

			using (FileStream stream = File.OpenRead(docxFilePath))
			{
				return ContainsMarkerInDocxStream(stream);
			}
		}

		public static bool ContainsMarkerInPdfStream(Stream pdfStream)
		{
			if (pdfStream == null || !pdfStream.CanRead)
			{
				return false;
			}

			// PdfUtility.GetPdfDocumentDetail is called with a file path here, so the stream is
			// copied to a uniquely named temp file that the finally block deletes.
			string tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
			try
			{
				long originalPosition = pdfStream.CanSeek ? pdfStream.Position : -1;
				if (pdfStream.CanSeek)
				{
					pdfStream.Position = 0;
				}

				using (FileStream output = File.Create(tempPath))
				{
					pdfStream.CopyTo(output);
				}

				if (pdfStream.CanSeek && originalPosition >= 0)
				{
					pdfStream.Position = originalPosition;
				}

				return ContainsMarkerInPdfFile(tempPath);
			}
			finally
			{
				if (File.Exists(tempPath))
				{
					try
					{
						File.Delete(tempPath);
					}
					catch (IOException)
					{
						// Best-effort diagnostics only.
					}
				}
			}
		}

		public static bool ContainsMarkerInPdfFile(string pdfFilePath)
		{
			if (string.IsNullOrEmpty(pdfFilePath) || !File.Exists(pdfFilePath))
			{
				return false;
			}

			try
			{
				// Any exception during extraction is caught below and reported as not found.
				pdfDocument.PdfDocumentDetail detail = PdfUtility.GetPdfDocumentDetail(pdfFilePath);
				if (detail?.PdfPageTexts == null || detail.PdfPageTexts.Count == 0)
				{
					return false;
				}

				// Page texts are joined with newlines, and a null page text counts as empty.
				string combined = string.Join(Environment.NewLine,
					detail.PdfPageTexts.Select(page => page.Text ?? string.Empty));
				return ContainsMarker(combined);
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static void TraceStreamStage(string stageName, Stream stream)
		{
			bool found = ContainsMarkerInStream(stream, stageName);
			ReportStage(stageName, found);
		}

		public static void TraceRadDocumentStage(string stageName, RadDocument document)
		{
			bool found = ContainsMarkerInRadDocument(document);
			ReportStage(stageName, found);
		}

		public static void TraceDocxFileStage(string stageName, string docxPath)
		{
			bool found = ContainsMarkerInDocxFile(docxPath);
			ReportStage(stageName, found);
		}

		public static void TraceDocxBytesStage(string stageName, byte[] docxBytes)
		{
			bool found = ContainsMarkerInDocxBytes(docxBytes);
			ReportStage(stageName, found);
		}

		public static void TracePdfStreamStage(string stageName, Stream pdfStream)
		{
			bool found = ContainsMarkerInPdfStream(pdfStream);
			ReportStage(stageName, found);
		}

		public static void TracePdfFileStage(string stageName, string pdfFilePath)
		{
			bool found = ContainsMarkerInPdfFile(pdfFilePath);
			ReportStage(stageName, found);
		}


		#region Private Methods

		private static bool ContainsMarkerInDocxStream(Stream docxStream)
		{
			if (docxStream == null || !docxStream.CanRead)
			{
				return false;
			}

			long originalPosition = docxStream.CanSeek ? docxStream.Position : -1;
			try
			{
				if (docxStream.CanSeek)
				{
					docxStream.Position = 0;
				}

				// leaveOpen true means disposing the archive leaves the caller's stream open, so
				// the finally block can still restore its position.
				using (ZipArchive archive = new ZipArchive(docxStream, ZipArchiveMode.Read, true))
				{
					StringBuilder combined = new StringBuilder();
					foreach (ZipArchiveEntry entry in archive.Entries)
					{
						// Backslashes are turned into slashes so Windows-style entry names still
						// match; IsWordXmlPart admits every .xml under word/, so parts such as
						// headers and footers are searched too.
						string path = entry.FullName.Replace('\\', '/');
						bool inspectEntry = path.Equals("word/document.xml", StringComparison.OrdinalIgnoreCase)
							|| path.Equals("word/footnotes.xml", StringComparison.OrdinalIgnoreCase)
							|| IsWordXmlPart(path);
						if (!inspectEntry)
						{
							continue;
						}

						using (Stream entryStream = entry.Open())
						using (StreamReader reader = new StreamReader(entryStream))
						{
							combined.Append(reader.ReadToEnd());
							// The space keeps the end of one part from running into the next; raw
							// XML is searched with its tags, so a phrase split across several w:r
							// runs is not found here.
							combined.Append(' ');
						}
					}
					string xml = NormalizeSearchText(combined.ToString());
					bool found = ContainsMarker(xml);
					return found;
				}
			}
			catch (InvalidDataException)
			{
				return false;
			}
			finally
			{
				if (docxStream.CanSeek && originalPosition >= 0)
				{
					docxStream.Position = originalPosition;
				}
			}
		}

		private static string CollectRadDocumentText(RadDocument document)
		{
			// visited stops the same RadDocument from being walked twice when a body is reached
			// through more than one note or header/footer.
			var visited = new System.Collections.Generic.HashSet<RadDocument>();
			var builder = new StringBuilder();
			AppendRadDocumentSpanText(document, visited, builder);
			return builder.ToString();
		}

		private static void AppendRadDocumentSpanText(
			RadDocument document,
			System.Collections.Generic.HashSet<RadDocument> visited,
			StringBuilder builder)
		{
			if (document == null || !visited.Add(document))
			{
				return;
			}

			// Body spans come first, each followed by a space, then footnote bodies, then every
			// section's header and footer bodies; each nested body is walked by this same method,
			// so its own notes and headers are included.
			foreach (Span span in document.EnumerateChildrenOfType<Span>())
			{
				builder.Append(span.Text ?? string.Empty);
				builder.Append(' ');
			}

			// Footnote bodies live on NoteRangeEndBase.Note.Body (not on RadDocument.Notes).
			foreach (NoteRangeEndBase noteRangeEnd in document.EnumerateChildrenOfType<NoteRangeEndBase>())
			{
				AppendRadDocumentSpanText(noteRangeEnd.Note?.Body, visited, builder);
			}

			foreach (Section section in document.Sections)
			{
				AppendHeadersSpanText(section.Headers, visited, builder);
				AppendFootersSpanText(section.Footers, visited, builder);
			}
		}

		private static void AppendHeadersSpanText(
			Headers headers,
			System.Collections.Generic.HashSet<RadDocument> visited,
			StringBuilder builder)
		{
			if (headers == null)
			{
				return;
			}

			// First, Default and Even are all visited, so a phrase that appears only in a
			// first-page header still counts.
			AppendHeaderFooterSpanText(headers.First, visited, builder);
			AppendHeaderFooterSpanText(headers.Default, visited, builder);
			AppendHeaderFooterSpanText(headers.Even, visited, builder);
		}

		private static void AppendFootersSpanText(
			Footers footers,
			System.Collections.Generic.HashSet<RadDocument> visited,
			StringBuilder builder)
		{
			if (footers == null)
			{
				return;
			}

			AppendHeaderFooterSpanText(footers.First, visited, builder);
			AppendHeaderFooterSpanText(footers.Default, visited, builder);
			AppendHeaderFooterSpanText(footers.Even, visited, builder);
		}

		private static void AppendHeaderFooterSpanText(
			HeaderFooterBase headerFooter,
			System.Collections.Generic.HashSet<RadDocument> visited,
			StringBuilder builder)
		{
			if (headerFooter == null)
			{
				return;
			}

			AppendRadDocumentSpanText(headerFooter.Body, visited, builder);
		}

		private static bool ContainsMarker(string text)
		{
			if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(MarkerPhrase))
			{
				return false;
			}
			string normalizedText = NormalizeSearchText(text);
			string normalizedMarker = NormalizeSearchText(MarkerPhrase);
			return normalizedText.IndexOf(normalizedMarker, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private static bool IsWordXmlPart(string entryPath)
		{
			return entryPath.StartsWith("word/", StringComparison.OrdinalIgnoreCase)
				&& entryPath.EndsWith(".xml", StringComparison.OrdinalIgnoreCase);
		}

		private static string NormalizeSearchText(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text ?? string.Empty;
			}
			// DOCX uses non-breaking spaces (U+00A0) that break plain ASCII marker matches.
			return text.Replace('\u00A0', ' ').Replace('\u200B', ' ').Replace('\uFEFF', ' ');
		}

		#endregion
	}
}
