using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace SolreTro.RadDocumentPdfExport
{
	/// <summary>
	/// Rewrites a DOCX written by the rich-text editor, in place, into the form that the GdPicture
	/// converter reads: every part is stored under its plain package name (forward slashes, no
	/// leading slash), as DocxInspectionUtility also expects when it looks parts up.
	/// </summary>
	public static class RichTextDocxGdPictureNormalizer
	{
		public static void Normalize(string docxPath)
		{
			if (string.IsNullOrEmpty(docxPath))
			{
				throw new ArgumentNullException(nameof(docxPath));
			}

			using (ZipArchive archive = ZipFile.Open(docxPath, ZipArchiveMode.Update))
			{
				foreach (ZipArchiveEntry entry in archive.Entries.ToList())
				{
					string normalizedName = entry.FullName.Replace('\\', '/').TrimStart('/');
					// A part already under its plain name is kept; so is one whose plain name is
					// taken by another part, since neither copy can be told to be the right one.
					if (normalizedName == entry.FullName || archive.GetEntry(normalizedName) != null)
					{
						continue;
					}

					ZipArchiveEntry normalizedEntry = archive.CreateEntry(normalizedName);
					normalizedEntry.LastWriteTime = entry.LastWriteTime;
					using (Stream source = entry.Open())
					using (Stream destination = normalizedEntry.Open())
					{
						source.CopyTo(destination);
					}

					entry.Delete();
				}
			}
		}
	}
}
