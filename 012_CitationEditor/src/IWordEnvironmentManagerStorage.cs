/*
 * Describes an environment store that is both a platform storage manager and a citation style
 * provider. It raises events when the user is updated, when a new style definition appears and
 * when environment settings finish loading. It exposes the current citation user and the
 * environment settings view model, and records file guids by type and location.
 */
using CitationEditor.ViewModels;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using System;


namespace CitationEditor
{
    public interface IWordEnvironmentManagerStorage: SolreTro.IO.IStorageManager, ICitationStyleProvider
    {
        event WordEnvironmentManagerStorage.UserUpdatedEventHandler UserUpdated;
        event WordEnvironmentManagerStorage.NewStyleDefinitionEventHandler NewStyleDefinition;
        event WordEnvironmentManagerStorage.EnvironmentSettingsLoadedEventHandler EnvironmentSettingsLoaded;

        CiteReportEnvironmentSettingsViewModel CiteReportEnvironmentViewModel { get; }
        CitationUser CitationUser { get; }

        void LogFileGuid(System.Guid fileGuid, CitationFileType citationFileType, string fileLocation);
    }
}
