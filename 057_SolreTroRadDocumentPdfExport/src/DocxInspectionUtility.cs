/*
 * Decides whether a .docx package carries footnotes by reading its word/footnotes.xml and
 * word/document.xml parts as raw text and scanning them with regular expressions, with no XML
 * parsing. HasFootnotes combines a count of content footnotes with a check for footnote references
 * in the body. Both go through ReadZipEntryText, which reopens the archive on each call and yields
 * null for a missing path, a missing entry or an unreadable archive, so callers get zero or false
 * instead of an exception.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SolreTro.RadDocumentPdfExport
{
	/// <summary>Utilities for reading document.xml and footnotes.xml.</summary>
	public static class DocxInspectionUtility
	{
		/// <summary>
		/// Matches only the opening tag of each footnote, attributes included, so the type and id
		/// checks below can inspect it; the \b keeps w:footnotePr and w:footnoteReference from
		/// matching.
		/// </summary>
		private static readonly Regex FootnoteTagRegex = new Regex("<w:footnote\\b[^>]*>", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		private static readonly Regex FootnoteReferenceRegex = new Regex("<w:footnoteReference\\b", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		public static bool HasFootnotes(string docxPath)
		{
			return CountContentFootnotes(docxPath) > 0 || HasFootnoteReferenceInDocument(docxPath);
		}

		public static int CountContentFootnotes(string docxPath)
		{
			string footnotesXml = ReadZipEntryText(docxPath, "word/footnotes.xml");
			if (string.IsNullOrEmpty(footnotesXml))
			{
				return 0;
			}
			int count = 0;
			foreach (Match match in FootnoteTagRegex.Matches(footnotesXml))
			{
				string tag = match.Value;
				// Separator and continuation-separator footnotes and ids -1 and 0 are skipped;
				// e.g. a part holding a separator with id -1, a continuation separator with id 0
				// and footnotes 1 and 2 counts 2.
				if (IsSeparatorFootnoteTag(tag) || IsSystemFootnoteId(tag))
				{
					continue;
				}
				count++;
			}
			return count;
		}

		private static bool HasFootnoteReferenceInDocument(string docxPath)
		{
			string documentXml = ReadZipEntryText(docxPath, "word/document.xml");
			return !string.IsNullOrEmpty(documentXml) && FootnoteReferenceRegex.IsMatch(documentXml);
		}

		private static bool IsSeparatorFootnoteTag(string tag)
		{
			return tag.IndexOf("continuationSeparator", StringComparison.OrdinalIgnoreCase) >= 0
				|| tag.IndexOf("type=\"separator\"", StringComparison.OrdinalIgnoreCase) >= 0
				|| tag.IndexOf("type='separator'", StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private static bool IsSystemFootnoteId(string tag)
		{
			// Id checks are case-sensitive, unlike the separator checks above, and cover both
			// quote styles.
			return tag.IndexOf("w:id=\"-1\"", StringComparison.Ordinal) >= 0
				|| tag.IndexOf("w:id=\"0\"", StringComparison.Ordinal) >= 0
				|| tag.IndexOf("w:id='-1'", StringComparison.Ordinal) >= 0
				|| tag.IndexOf("w:id='0'", StringComparison.Ordinal) >= 0;
		}

		private static string ReadZipEntryText(string docxPath, string entryPath)
		{
			if (string.IsNullOrEmpty(docxPath) || !File.Exists(docxPath))
			{
				return null;
			}
			try
			{
				using (ZipArchive archive = ZipFile.OpenRead(docxPath))
				{
					ZipArchiveEntry entry = FindZipEntry(archive, entryPath);
					if (entry == null)
					{
						return null;
					}
					using (Stream stream = entry.Open())
					using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
					{
						return reader.ReadToEnd();
					}
				}
			}
			catch (IOException)
			{
				return null;
			}
			catch (InvalidDataException)
			{
				return null;
			}
		}

		private static ZipArchiveEntry FindZipEntry(ZipArchive archive, string entryPath)
		{
			string normalized = NormalizeZipEntryPath(entryPath);
			ZipArchiveEntry entry = archive.GetEntry(normalized);
			if (entry != null)
			{
				return entry;
			}
			// Second lookup tries backslash separators for archives written with Windows-style
			// entry names; the last resort normalizes every entry name and compares it
			// case-insensitively.
			entry = archive.GetEntry(normalized.Replace('/', '\\'));
			if (entry != null)
			{
				return entry;
			}
			return archive.Entries.FirstOrDefault(e =>
				string.Equals(NormalizeZipEntryPath(e.FullName), normalized, StringComparison.OrdinalIgnoreCase));
		}

		private static string NormalizeZipEntryPath(string path)
		{
			return path.Replace('\\', '/').TrimStart('/');
		}
	}
}
