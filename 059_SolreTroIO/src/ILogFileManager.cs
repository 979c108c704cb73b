/*
 * Appends lines to a log file and reports the path of the current file.
 */
namespace SolreTro.IO
{
    public interface ILogFileManager
    {
        string AppendLine(string line);
        string GetCurrentLogFilePath();
    }
}
