/*
 * Finds a .cit file to open at startup. It looks first in the given arguments and then in the
 * process command line, and returns the first existing file as a full path.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace CitationEditor.Startup;

internal static class StartupCommandLineLaunchHelper
{
    public static bool TryGetCitFilePath(string[]? startupArgs, out string? filePath)
    {
        filePath = null;
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        if (startupArgs is not null)
        {
            foreach (var arg in startupArgs)
            {
                if (TryResolveCitPath(arg, seen, out filePath))
                {
                    return true;
                }
            }
        }

        var args = Environment.GetCommandLineArgs();
        // Element 0 of GetCommandLineArgs is the program itself, so the search starts at 1.
        for (var index = 1; index < args.Length; index++)
        {
            if (TryResolveCitPath(args[index], seen, out filePath))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsOpenableCitFile(string? path)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            return false;
        }

        if (!File.Exists(path))
        {
            return false;
        }

        // The extension test ignores case, so Notes.CIT passes, but the file must exist first.
        return string.Equals(Path.GetExtension(path), ".cit", StringComparison.OrdinalIgnoreCase);
    }

    private static bool TryResolveCitPath(
        string? rawArg,
        HashSet<string> seen,
        out string? filePath)
    {
        filePath = null;
        if (string.IsNullOrWhiteSpace(rawArg))
        {
            return false;
        }

        // Whitespace and then surrounding quotes are stripped, so the argument "C:\Docs\a.cit"
        // with spaces around it becomes C:\Docs\a.cit.
        var candidate = rawArg.Trim().Trim('"');
        if (!IsOpenableCitFile(candidate))
        {
            return false;
        }

        // A relative argument is resolved against the current directory.
        var fullPath = Path.GetFullPath(candidate);
        if (!seen.Add(fullPath))
        {
            return false;
        }

        filePath = fullPath;
        return true;
    }
}
