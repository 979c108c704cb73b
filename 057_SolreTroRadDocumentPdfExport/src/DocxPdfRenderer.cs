/*
 * Chooses a DOCX-to-PDF engine from footnote presence and Word availability, runs it, and returns
 * a DocxPdfRenderResult that records the choice. Documents without footnotes go through Telerik
 * import and export. With footnotes, Word is tried first when installed, and the GdPicture path
 * runs when Word is absent or its conversion throws. Each Log message is appended to the result's
 * DecisionLog and forwarded to LinkedPdfExportDiagnostics, and Finish stores the result in the
 * static LastRenderResult, shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.Model;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;

namespace SolreTro.RadDocumentPdfExport
{
	/// <summary>Converts DOCX to PDF using Telerik, Word (footnotes) or GdPicture (fallback).</summary>
	public static class DocxPdfRenderer
	{
		/// <summary>
		/// Set only by Finish, so it keeps the previous result when a conversion throws.
		/// </summary>
		public static DocxPdfRenderResult LastRenderResult { get; private set; }

		public static DocxPdfRenderResult ConvertDocxToPdf(string docxPath, string pdfPath)
		{
			if (string.IsNullOrEmpty(docxPath))
			{
				throw new ArgumentNullException("docxPath");
			}
			if (string.IsNullOrEmpty(pdfPath))
			{
				throw new ArgumentNullException("pdfPath");
			}

			DocxPdfRenderResult result = new DocxPdfRenderResult
			{
				Engine = DocxPdfRenderEngine.Telerik,
				HasFootnotes = false,
				WordInstalled = false,
				NormalizerApplied = false
			};

			// Local function captures result, so messages that ConvertWithGdPicture logs through
			// the passed delegate land in the same DecisionLog.
			void Log(string message)
			{
				result.DecisionLog.Add(message);
				LinkedPdfExportDiagnostics.ReportDocxPdfDecision(message);
			}

			Log("DOCX→PDF: begin (docx=" + docxPath + ")");

			// HasFootnotes is also true when the body has footnote references but footnotes.xml
			// yields no content footnotes, so the logged count can be 0 while Word or GdPicture is
			// still chosen.
			result.HasFootnotes = DocxInspectionUtility.HasFootnotes(docxPath);
			int footnoteCount = result.HasFootnotes ? DocxInspectionUtility.CountContentFootnotes(docxPath) : 0;
			Log("DOCX→PDF: HasFootnotes=" + result.HasFootnotes + " (content footnote count=" + footnoteCount + ")");

			result.WordInstalled = MicrosoftWordUtility.IsWordInstalled();
			Log("DOCX→PDF: WordInstalled=" + result.WordInstalled);

			// Exceptions from the Telerik conversion are not caught, so they reach the caller with
			// no other engine tried.
			if (!result.HasFootnotes)
			{
				Log("DOCX→PDF: selected engine=Telerik (no content footnotes)");
				ConvertWithTelerik(docxPath, pdfPath);
				result.Engine = DocxPdfRenderEngine.Telerik;
				Log("DOCX→PDF: conversion completed (Telerik)");
				return Finish(result);
			}

			if (result.WordInstalled)
			{
				Log("DOCX→PDF: selected engine=MicrosoftWord (footnotes present, Word available)");
				try
				{
					ConvertWithMicrosoftWord(docxPath, pdfPath);
					result.Engine = DocxPdfRenderEngine.MicrosoftWord;
					Log("DOCX→PDF: conversion completed (Microsoft Word)");
					return Finish(result);
				}
				catch (Exception ex)
				{
					// Any exception from Word is logged and swallowed so execution falls through
					// to the GdPicture path; Engine keeps its initial Telerik value until
					// ConvertWithGdPicture sets it.
					Log("DOCX→PDF: Word conversion failed: " + ex.Message);
					Log("DOCX→PDF: falling back to GdPicture");
					// Word unavailable/failed — GdPicture fallback below
				}
			}
			else
			{
				Log("DOCX→PDF: selected engine=GdPicture (footnotes present, Word not installed)");
			}

			// GdPicture only when Word conversion fails or Word is not installed.
			ConvertWithGdPicture(docxPath, pdfPath, result, Log);
			return Finish(result);
		}

		private static void ConvertWithGdPicture(string docxPath, string pdfPath, DocxPdfRenderResult result, Action<string> log)
		{
			result.Engine = DocxPdfRenderEngine.GdPicture;

			// Normalization runs before the converter opens docxPath, so the converter reads the
			// file after the normalizer has handled it.
			RichTextDocxGdPictureNormalizer.Normalize(docxPath);
			result.NormalizerApplied = true;
			log("DOCX→PDF: RichTextDocxGdPictureNormalizer applied=true");

			DocumentConverter documentConverter = new DocumentConverter();
			// FileMode.Create truncates an existing PDF at this path; FileShare.Read lets other
			// readers open it while it is written.
			using (FileStream fileOutput = new FileStream(pdfPath, FileMode.Create, FileAccess.Write, FileShare.Read))
			{
				ConverterAction action = documentConverter.ConvertDocxFileToPdfFile(docxPath, fileOutput);
				if (action.ConvertedResult != ConvertedResult.ConvertedToPdf)
				{
					// Prefers the converter's exception message, else the ConvertedResult name, as
					// the text passed to diagnostics and put in the thrown exception.
					string failureDetail = action.Exception?.Message ?? action.ConvertedResult.ToString();
					LinkedPdfExportDiagnostics.ReportConversionFailure(docxPath, failureDetail);
					throw new InvalidOperationException("Document conversion to PDF failed (GdPicture): " + failureDetail, action.Exception);
				}
			}

			// Set on every successful pass through this path, which makes HasWarnings true even
			// when Warnings is empty.
			result.ShowFootnoteLayoutNotice = true;
			log(result.WordInstalled
				? "DOCX→PDF: footnote layout notice (GdPicture fallback after Word failure)"
				: "DOCX→PDF: footnote layout notice (GdPicture fallback, Word not installed)");
			log("DOCX→PDF: conversion completed (GdPicture)");
		}

		private static void ConvertWithTelerik(string docxPath, string pdfPath)
		{
			DocxFormatProvider docxProvider = new DocxFormatProvider();
			PdfFormatProvider pdfProvider = new PdfFormatProvider();

			using (Stream docxStream = File.OpenRead(docxPath))
			{
				RadDocument document = docxProvider.Import(docxStream);
				// The PDF file is created only after import succeeds, so an import failure creates
				// no new output file.
				using (Stream pdfStream = File.Create(pdfPath))
				{
					pdfProvider.Export(document, pdfStream);
				}
			}
		}

		private static void ConvertWithMicrosoftWord(string docxPath, string pdfPath)
		{
			MicrosoftWordUtility.ConvertDocxToPdf(docxPath, pdfPath);
		}

		/// <summary>
		/// Writes the closing summary directly rather than through Log, then publishes the result
		/// to LastRenderResult.
		/// </summary>
		private static DocxPdfRenderResult Finish(DocxPdfRenderResult result)
		{
			string summary = "DOCX→PDF: finished Engine=" + result.Engine
				+ " Warnings=" + result.Warnings.Count;
			result.DecisionLog.Add(summary);
			LinkedPdfExportDiagnostics.ReportDocxPdfDecision(summary);
			LastRenderResult = result;
			return result;
		}
	}

	/// <summary>Engine selected for DOCX→PDF conversion.</summary>
	public enum DocxPdfRenderEngine
	{
		Telerik,
		MicrosoftWord,
		GdPicture
	}

	/// <summary>Outcome of a DOCX→PDF render decision.</summary>
	public sealed class DocxPdfRenderResult
	{
		public DocxPdfRenderEngine Engine { get; set; }
		public bool HasFootnotes { get; set; }
		public bool WordInstalled { get; set; }
		public bool NormalizerApplied { get; set; }
		public bool ShowFootnoteLayoutNotice { get; set; }
		public List<string> Warnings { get; } = new List<string>();
		public List<string> DecisionLog { get; } = new List<string>();
		/// <summary>
		/// True when warnings were added or when the footnote layout notice was set.
		/// </summary>
		public bool HasWarnings => Warnings.Count > 0 || ShowFootnoteLayoutNotice;
	}
}
