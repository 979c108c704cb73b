/*
 * Holds the editor's environment settings on top of the inherited report settings: flags, citation
 * options, template management, API keys, user identity, and AI and logging preferences. All of
 * them are plain read-write properties with no logic.
 */
using System;
using System.Collections.Generic;
using SolreTro.Windows.Reporting.Dto;

namespace CitationEditor.Dto;

public class CiteReportEnvironmentSettings : ReportEnvironmentSettings
{
    /// <summary>
    /// Value-type properties without an initializer start at their defaults: an empty Guid, zero
    /// and false.
    /// </summary>
    public Guid Id { get; set; }

    public int EnvironmentVersion { get; set; }

    public bool RibbonMenuCollapsed { get; set; }

    public bool IsPasteOptionsPopupEnabled { get; set; }

    public bool RunBackUps { get; set; }

    public int BackupTime { get; set; }

    public bool ShowReportNavigation { get; set; }

    public bool ShowFormatInspector { get; set; }

    public bool ShowReportsManager { get; set; }

    public bool HideIntroductionVideo { get; set; }

    public bool HideCommentAlertWindow { get; set; }

    public bool EnableVerboseDiagnostics { get; set; }

    public bool OpenReportsReadOnly { get; set; }

    public bool CitationAddCitationName { get; set; }

    public bool CitationAddAuthor { get; set; }

    public bool CitationAddTitle { get; set; }

    public bool CitationAddDate { get; set; }

    public bool CitationUseSeperator { get; set; }

    /// <summary>
    /// Reference-type properties without an initializer, such as these strings, lists and objects,
    /// start as null.
    /// </summary>
    public string CitationSeperator { get; set; }

    public string CitationDefaultLinkStyleDefinition { get; set; }

    public string CitationDefaultAttachmentStyleDefinition { get; set; }

    public string UserDefinedStyleDefinitions { get; set; }

    public ReportTemplateManagement ReportTemplateManagementCitation { get; set; }

    public ReportTemplateManagement ReportTemplateManagementSnippets { get; set; }

    public List<SolreTro.DataTypes.Dto.ApiKey> ApiKeys { get; set; }

    public SolreTro.Platform.Dto.User UserViewModel { get; set; }

    public SolreTro.Platform.Dto.IdentityBase IdentityBase { get; set; }

    public string UserGroup { get; set; }
    public string UserName { get; set; }
    public string UserEmail { get; set; }
    public string CustomInstructionFile { get; set; }

    /// <summary>
    /// These dialog and logging flags start true on a new instance, unlike the other bool
    /// properties, which start false.
    /// </summary>
    public bool CloseImportDialogWhenComplete { get; set; } = true;

    public bool EnableReportLoadLogging { get; set; } = true;

    public bool EnableReportSaveLogging { get; set; } = true;

    public bool MaskDiagnosticsPaths { get; set; } = true;

    /// <summary>
    /// A new instance starts with the provider set to the text None, while the model and operation
    /// stay null.
    /// </summary>
    public string PreferredAIProvider { get; set; } = "None";

    public string PreferredAIModel { get; set; }

    public string PreferredAIOperation { get; set; }

    public bool AutoReplaceWithAI { get; set; } = false;

    public bool ShowAIProgress { get; set; } = true;

    public bool EnableStartupLogging { get; set; } = true;

    /// <summary>
    /// Startup logging starts enabled, at the level text Verbose.
    /// </summary>
    public string StartupLoggingLevel { get; set; } = "Verbose";
}
