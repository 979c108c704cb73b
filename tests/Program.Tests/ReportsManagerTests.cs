using System;
using System.Collections.Generic;
using CitationEditor.Utilities;
using CitationEditor.ViewModels;
using Xunit;

namespace Program.Tests;

// The Reports pane's title edit as its CellEditEnded hands it on: CommitReportTitleEdit with the cell's
// old text. The rows' own change handler (RefreshItems hooks it) and the pane's commands reach WPF types
// (dialogs, CommandManager) that cannot load here, so they are checked by reading.
public class ReportsManagerTests
{
    private sealed class RecordingReportSwitchUtility : IReportSwitchUtility
    {
        public List<string> Propagated { get; } = new List<string>();

        public void PropagateReportTitleChange(string previousTitle, string newTitle) => Propagated.Add($"{previousTitle} -> {newTitle}");

        public IList<ReportListItemViewModel> BuildReportListItems() => throw new NotSupportedException();

        public void UpdateReportTitle(Guid reportId, string title) => throw new NotSupportedException();

        public void MarkReportMetadataChanged() => throw new NotSupportedException();

        public void Attach(IReportSwitchHost host) => throw new NotSupportedException();

        public bool TrySwitchToReport(Guid targetReportId, bool confirmPendingChanges = true) => throw new NotSupportedException();

        public Guid TryCreateReport(string title, bool duplicateActive, string templatePath = null, bool autoSavePendingChanges = false, bool switchToNewReport = true) => throw new NotSupportedException();

        public bool TryRemoveReport(Guid reportId) => throw new NotSupportedException();

        public void UpdateReportFinalized(Guid reportId, bool isFinalized) => throw new NotSupportedException();

        public void UpdateReportReadOnly(Guid reportId, bool isReadOnly) => throw new NotSupportedException();

        public void UpdateReportSyncMode(Guid reportId, string syncMode) => throw new NotSupportedException();

        public bool TrySyncReportCitations(Guid reportId) => throw new NotSupportedException();

        public bool TrySyncAllOutOfSyncReports() => throw new NotSupportedException();

        public void NormalizeGuidReportTitles() => throw new NotSupportedException();
    }

    [Fact]
    public void RenamingAReportInTheGrid_PassesOnEachChangeFromTheLastCommittedTitle_ButNotACaseOnlyChange()
    {
        var utility = new RecordingReportSwitchUtility();
        var manager = new ReportsManagerViewModel(utility);
        var row = new ReportListItemViewModel { ReportId = Guid.NewGuid(), Title = "Draft" };

        row.Title = "Final";
        manager.CommitReportTitleEdit(row, "Draft");
        // The grid's old text may be stale; the title committed last is the one passed on.
        row.Title = "Final v2";
        manager.CommitReportTitleEdit(row, "Draft");
        row.Title = "FINAL V2";
        manager.CommitReportTitleEdit(row, "Final v2");
        row.Title = "Closed";
        manager.CommitReportTitleEdit(row, "FINAL V2");

        Assert.Equal(new[] { "Draft -> Final", "Final -> Final v2", "FINAL V2 -> Closed" }, utility.Propagated);
    }
}
