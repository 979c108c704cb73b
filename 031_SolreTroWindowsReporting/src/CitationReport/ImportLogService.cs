namespace SolreTro.Windows.Reporting.CitationReport;

using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Service für die Verwaltung des ImportLog
/// </summary>
public static class ImportLogService
{
	/// <summary>
	/// Gibt den Dateipfad zurück
		/// </summary>
	/// <returns>Dateipfad</returns>
	public static String GetLogFilePath() => "Logs/ImportLog.json";

	/// <summary>
		/// Protokolliert einen Import
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
		/// <param name="filePath">Dateipfad</param>
	/// <param name="fileGuid">File Guid</param>
		/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogImport(CitationReportFile citationReportFile, String filePath, Guid fileGuid, Guid bibliographicSourceId, Boolean success, String error = null)
	{
		if (citationReportFile == null)
		{
			return;
		}

		// A new entry goes through AddLogEntry, which reloads the whole log, appends this entry
		// and rewrites the archive entry, so each call costs one full read and write of the log.
		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.Import,
			FileGuid = fileGuid,
			BibliographicSourceId = bibliographicSourceId,
			FilePath = filePath,
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
		/// Protokolliert einen Löschvorgang
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
		/// <param name="fileGuid">File Guid</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogDelete(CitationReportFile citationReportFile, Guid bibliographicSourceId, Guid fileGuid, Boolean success, String error = null)
	{
		if (citationReportFile == null)
		{
			return;
		}

		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.Delete,
			FileGuid = fileGuid,
			BibliographicSourceId = bibliographicSourceId,
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
	/// Protokolliert einen Austausch
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
		/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
	/// <param name="oldFileGuid">Alte File Guid</param>
	/// <param name="newFileGuid">Neue File Guid</param>
		/// <param name="newFilePath">Neuer Dateipfad</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogReplace(CitationReportFile citationReportFile, Guid bibliographicSourceId, Guid oldFileGuid, Guid newFileGuid, String newFilePath, Boolean success, String error = null)
	{
		if (citationReportFile == null)
		{
			return;
		}

		// The old and new file ids go into ActionDetails as a JSON string, while FileGuid and
		// FilePath hold only the new file.
		var actionDetails = new
		{
			OldFileGuid = oldFileGuid,
			NewFileGuid = newFileGuid
		};

		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.Replace,
			FileGuid = newFileGuid,
			BibliographicSourceId = bibliographicSourceId,
			FilePath = newFilePath,
			ActionDetails = System.Text.Json.JsonSerializer.Serialize(actionDetails),
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
	/// Protokolliert ein Feldupdate
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
		/// <param name="changes">Änderungen</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogFieldUpdate(CitationReportFile citationReportFile, Guid bibliographicSourceId, List<BibliographicFieldChange> changes, Boolean success, String error = null)
	{
		// An empty or null change list writes no entry, so a field update with nothing changed
		// leaves no trace in the log.
		if (citationReportFile == null || changes == null || changes.Count == 0)
		{
			return;
		}

		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.FieldUpdate,
			BibliographicSourceId = bibliographicSourceId,
			ActionDetails = JsonSerializer.Serialize(changes),
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
	/// Protokolliert eine Konvertierung
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
	/// <param name="originalFileGuid">Original File Guid</param>
	/// <param name="convertedFileGuid">Converted File Guid</param>
	/// <param name="originalFilePath">Original Dateipfad</param>
	/// <param name="convertedFilePath">Converted Dateipfad</param>
	/// <param name="originalExtension">Original Extension</param>
	/// <param name="convertedExtension">Converted Extension</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogConvert(CitationReportFile citationReportFile, Guid bibliographicSourceId, Guid originalFileGuid, Guid convertedFileGuid, String originalFilePath, String convertedFilePath, String originalExtension, String convertedExtension, Boolean success, String error = null)
	{
		if (citationReportFile == null)
		{
			return;
		}

		// The original file's id and path are kept only in ActionDetails; the entry's own FileGuid
		// and FilePath point to the converted file.
		var actionDetails = new
		{
			OriginalFileGuid = originalFileGuid,
			ConvertedFileGuid = convertedFileGuid,
			OriginalFilePath = originalFilePath,
			ConvertedFilePath = convertedFilePath,
			OriginalExtension = originalExtension,
			ConvertedExtension = convertedExtension
		};

		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.Convert,
			FileGuid = convertedFileGuid,
			BibliographicSourceId = bibliographicSourceId,
			FilePath = convertedFilePath,
			ActionDetails = System.Text.Json.JsonSerializer.Serialize(actionDetails),
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
		/// Protokolliert eine OCR-Ausführung
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	/// <param name="bibliographicSourceId">Bibliographic Source Id</param>
		/// <param name="fileGuid">File Guid</param>
		/// <param name="filePath">Dateipfad</param>
	/// <param name="success">Erfolg</param>
		/// <param name="error">Fehlermeldung</param>
	public static void LogOCR(CitationReportFile citationReportFile, Guid bibliographicSourceId, Guid fileGuid, String filePath, Boolean success, String error = null)
	{
		if (citationReportFile == null)
		{
			return;
		}

		ImportLogEntry logEntry = new ImportLogEntry
		{
			Timestamp = DateTimeOffset.Now,
			ActionType = ImportLogActionType.OCR,
			FileGuid = fileGuid,
			BibliographicSourceId = bibliographicSourceId,
			FilePath = filePath,
			Success = success,
			ErrorMessage = error
		};

		AddLogEntry(citationReportFile, logEntry);
	}

	/// <summary>
		/// Lädt das ImportLog aus dem ZIP-Archiv
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
		/// <returns>ImportLog</returns>
	public static ImportLog GetImportLog(CitationReportFile citationReportFile)
	{
		if (citationReportFile == null || citationReportFile.ZipArchive == null)
		{
			return new ImportLog();
		}

		String logFilePath = GetLogFilePath();
		var entry = citationReportFile.ZipArchive.GetEntry(logFilePath);

		// A missing log entry triggers the migration, which creates the log and then closes the
		// archive, so the lookup is repeated afterwards.
		if (entry == null)
		{
			MigrateExistingSourcesToLog(citationReportFile);
			entry = citationReportFile.ZipArchive.GetEntry(logFilePath);
			// If the migration failed silently or the archive was unavailable after closing, an
			// empty log is returned and nothing is written here.
			if (entry == null)
			{
				return new ImportLog();
			}
		}

		try
		{
			using (Stream stream = entry.Open())
			using (StreamReader reader = new StreamReader(stream))
			{
				String json = reader.ReadToEnd();
				if (String.IsNullOrWhiteSpace(json))
				{
					return new ImportLog();
				}

				return System.Text.Json.JsonSerializer.Deserialize<ImportLog>(json) ?? new ImportLog();
			}
		}
		catch
		{
			return new ImportLog();
		}
	}

	/// <summary>
		/// Migriert vorhandene Quellen ins Log (Einmalige Operation, falls Log nicht existiert)
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	private static void MigrateExistingSourcesToLog(CitationReportFile citationReportFile)
	{
		if (citationReportFile == null || citationReportFile.ZipArchive == null)
		{
			return;
		}

		try
		{
			String logFilePath = GetLogFilePath();
			var existingEntry = citationReportFile.ZipArchive.GetEntry(logFilePath);
			// This check makes the migration idempotent, so running it again never duplicates the
			// generated import entries.
			if (existingEntry != null)
			{
				// Log existiert bereits, keine Migration nötig
				return;
			}

			var citationReportFileData = citationReportFile.CitationReportFileData;
			if (citationReportFileData == null || citationReportFileData.BibliographicSourceStorages == null || citationReportFileData.BibliographicSourceStorages.Count == 0)
			{
				// Keine Quellen vorhanden, erstelle leeres Log
				var emptyLog = new ImportLog();
				SaveImportLog(citationReportFile, emptyLog);
				// The archive is closed right after the save, which is why GetImportLog has to
				// look up the entry again.
				citationReportFile.CloseZipArchive();
				return;
			}

			var importLog = new ImportLog();
			// All migrated entries share one timestamp, which marks them as generated together
			// rather than as real import times.
			var now = DateTimeOffset.Now;

			foreach (var source in citationReportFileData.BibliographicSourceStorages)
			{
				// Sources without a stored file are skipped unless they are websites, since a
				// website needs no file.
				if (source.StoredFileGuid == Guid.Empty && source.CitationSource != SolreTro.Windows.Word.CitationSource.WebAddress)
				{
					// Überspringe leere Quellen ohne Datei
					continue;
				}

				// The URL is preferred as the path; a source with a file but no URL falls back to
				// name plus extension, for example "paper" and ".pdf" give "paper.pdf".
				String filePath = source.URL;
				if (String.IsNullOrWhiteSpace(filePath))
				{
					if (source.StoredFileGuid != Guid.Empty)
					{
						filePath = $"{source.FileName ?? "Unknown"}{source.FileExtension ?? String.Empty}";
					}
					else if (source.CitationSource == SolreTro.Windows.Word.CitationSource.WebAddress)
					{
						// This branch still yields "Unknown" in practice, because the URL has
						// already been found to be blank.
						filePath = source.URL ?? "Unknown";
					}
					else
					{
						filePath = "Unknown";
					}
				}

				ImportLogEntry logEntry = new ImportLogEntry
				{
					Timestamp = now,
					ActionType = ImportLogActionType.Import,
					BibliographicSourceId = source.Id,
					FileGuid = source.StoredFileGuid,
					FilePath = filePath,
					Success = true,
					ActionDetails = System.Text.Json.JsonSerializer.Serialize(new { Migrated = true, Reason = "ExistingBibliographicSource" })
				};

				importLog.Entries.Add(logEntry);
			}

			SaveImportLog(citationReportFile, importLog);
			citationReportFile.CloseZipArchive();
		}
		catch
		{
		}
	}

	/// <summary>
		/// Speichert das ImportLog
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
		/// <param name="log">ImportLog</param>
	public static void SaveImportLog(CitationReportFile citationReportFile, ImportLog log)
	{
		if (citationReportFile == null || citationReportFile.ZipArchive == null || log == null)
		{
			return;
		}

		String logFilePath = GetLogFilePath();
		var directoryPath = "Logs/";

		// An explicit "Logs/" directory entry is created once so that tools listing the archive
		// show the folder.
		if (citationReportFile.ZipArchive.GetEntry(directoryPath) == null)
		{
			citationReportFile.ZipArchive.CreateEntry(directoryPath);
		}

		// A zip archive cannot have an entry overwritten in place, so the old entry is deleted and
		// a fresh one is written.
		var existingEntry = citationReportFile.ZipArchive.GetEntry(logFilePath);
		if (existingEntry != null)
		{
			existingEntry.Delete();
		}

		// The modification stamp is set on the caller's log object before serializing, so the
		// caller sees the new value too.
		log.LastModifiedDate = DateTimeOffset.Now;

		using (Stream stream = citationReportFile.ZipArchive.CreateEntry(logFilePath).Open())
		using (StreamWriter writer = new StreamWriter(stream))
		{
			var options = new JsonSerializerOptions { WriteIndented = true };
			String json = JsonSerializer.Serialize(log, options);
			writer.Write(json);
		}
	}

	/// <summary>
		/// Fügt einen Log-Eintrag hinzu
	/// </summary>
	/// <param name="citationReportFile">Citation Report File</param>
	/// <param name="entry">Log-Eintrag</param>
	private static void AddLogEntry(CitationReportFile citationReportFile, ImportLogEntry entry)
	{
		if (citationReportFile == null || entry == null)
		{
			return;
		}

		try
		{
			// Entries are never deduplicated, so logging the same action twice stores two entries.
			ImportLog log = GetImportLog(citationReportFile);
			log.Entries.Add(entry);
			SaveImportLog(citationReportFile, log);
		}
		catch
		{
		}
	}
}
