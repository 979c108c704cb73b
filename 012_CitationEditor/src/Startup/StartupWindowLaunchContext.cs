/*
 * Describes how the startup window was launched, with its mode, file and template paths, and is
 * shared through the settable static Current.
 */
using System.Collections.Generic;

namespace CitationEditor.Startup;

internal sealed class StartupWindowLaunchContext
{
    public static StartupWindowLaunchContext? Current { get; set; }

    public StartupWindowLaunchMode Mode { get; init; }

    public string? FilePath { get; init; }

    public IReadOnlyList<string>? StartingTemplatePaths { get; init; }

    /// <summary>
    /// Null when the list is missing or empty.
    /// </summary>
    public string? StartingTemplatePath =>
        StartingTemplatePaths is { Count: > 0 }
            ? StartingTemplatePaths[0]
            : null;
}
