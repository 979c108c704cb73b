/*
 * Picks the save-changes prompt: generic text when there is no path, when the file is a new
 * default one or when the path has no file name, and otherwise a prompt naming the file.
 */
using System.IO;

namespace CitationEditor.Helpers;

public static class SaveChangesMessageBuilder
{
	public static string BuildMessage(string? loadedFilePath, bool isNewDefaultFile)
	{
		if (string.IsNullOrEmpty(loadedFilePath) || isNewDefaultFile)
		{
			return Properties.Resources.SaveChangesToCurrentDocumentMessage;
		}

		string fileName = Path.GetFileName(loadedFilePath);
		// A path ending in a separator gives an empty name here.
		if (string.IsNullOrEmpty(fileName))
		{
			return Properties.Resources.SaveChangesToCurrentDocumentMessage;
		}

		return string.Format(Properties.Resources.SaveChangesToFileMessageFormat, fileName);
	}
}
