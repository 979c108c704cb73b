namespace SolreTro.Windows.Reporting.CitationReport;

using System;
using System.IO;

/// <summary>
/// Stellt eine Position in einem Dateiindex bereit.
/// </summary>
public class IndexLocation
{
	/// <summary>
	/// Gesamtanzahl.
	/// </summary>
	public Int32 TotalCount { get; set; }

	/// <summary>
	/// Dateiindex.
	/// </summary>
	public FileIndex FileIndex { get; set; }
}

/// <summary>
/// Stellt die Eigenschaften für die Prüfung und Untersuchung bereit.
/// </summary>
public class InspectionReport
{
	/// <summary>
	/// Gibt Informationen zur Fehlersuche und Inspection zurück.
	/// </summary>
	public String Detail { get; set; } = String.Empty;

	/// <summary>
	/// Gibt an, ob Probleme gefunden wurden.
	/// </summary>
	public Boolean IssuesFound { get; set; }

	/// <summary>
	/// Gibt einen Wert an, ob ausführliche Informationen erstellt werden.
	/// </summary>
	public Boolean Verbose { get; set; }

	/// <summary>
	/// Gibt an, dass die BibliographicSourceViewModel-Datei nicht vorhanden ist.
	/// </summary>
	public Boolean MissingBibliographicSourceViewModel { get; set; }

	/// <summary>
	/// Gibt an, ob bibliographische Quellen aus einer Sicherung wiederhergestellt werden können.
	/// </summary>
	public Boolean AvailableRestoreBibliographicSourceFromBackUp { get; set; }

	/// <summary>
	/// Gibt den Disposed-Status an.
	/// </summary>
	public Boolean Disposed { get; internal set; }

	/// <summary>
	/// Speichert den InspectionReport mit allen Details in einer Datei
	/// </summary>
	/// <param name="filePath">Der Pfad zur Datei, in die der Report gespeichert werden soll</param>
	public void Save(String filePath)
	{
		if (String.IsNullOrWhiteSpace(filePath))
		{
			// A blank path is rejected up front, because it could not be resolved to a file.
			throw new ArgumentException("filePath", nameof(filePath));
		}

		// Verzeichnis erstellen, falls es nicht existiert
		var directory = Path.GetDirectoryName(filePath);
		// A bare file name has an empty directory part, so no directory is created and the file is
		// written relative to the working directory.
		if (!String.IsNullOrEmpty(directory) && !Directory.Exists(directory))
		{
			_ = Directory.CreateDirectory(directory);
		}

		// Report-Inhalt erstellen
		var content = new System.Text.StringBuilder();
		// The timestamp is written in UTC round-trip format, for example
		// 2024-01-02T03:04:05.0000000Z, so reports written on different machines can be compared.
		_ = content.AppendLine($"Timestamp: {DateTime.UtcNow:O}");
		_ = content.AppendLine($"Verbose: {Verbose}");
		_ = content.AppendLine($"IssuesFound: {IssuesFound}");
		_ = content.AppendLine($"MissingBibliographicSourceViewModel: {MissingBibliographicSourceViewModel}");
		_ = content.AppendLine($"AvailableRestoreBibliographicSourceFromBackUp: {AvailableRestoreBibliographicSourceFromBackUp}");
		_ = content.AppendLine($"Disposed: {Disposed}");
		_ = content.AppendLine();
		// Detail always goes after a blank line, keeping the flag header lines easy to parse apart
		// from free text.
		_ = content.AppendLine(Detail ?? String.Empty);

		// Datei schreiben
		File.WriteAllText(filePath, content.ToString());
	}
}
