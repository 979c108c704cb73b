/*
 * Checks the report view models as the screens bind them: a generation's label, built from its
 * report type and its report's title, and the change events it raises when that report changes,
 * plus the one-character rule on a settings cite separator. Each test builds its view models
 * through CreateWithDefaults and watches events through Raised.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.Reports.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 008 Reports.ViewModel: a report, its settings and its generations as the screens bind them.
    /// </summary>
    public class ReportsViewModelTests
    {
        /// <summary>
        /// Subscribes at call time and hands back a live list, so only events raised after this
        /// call are recorded, in order and with repeats kept.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        // ---- Jobs ----

        [Fact]
        public void ReportGeneration_LabelFollowsTheTitleOfItsReport()
        {
            var report = ReportViewModel.CreateWithDefaults();
            var generation = ReportGenerationViewModel.CreateWithDefaults();
            generation.ReportType = "Draft";
            generation.Report = report;
            // Subscribed only after the report is attached, so events raised while the test sets
            // things up are not counted.
            var raised = Raised(generation);

            report.Title = "Case 7";

            // The label is the report type, a hyphen, then the report title: "Draft" and "Case 7"
            // give "Draft-Case 7".
            Assert.Equal("Draft-Case 7", generation.DisplayDescription);
            Assert.Contains(nameof(ReportGenerationViewModel.DisplayDescription), raised);
            Assert.IsType<ReportSettingsViewModel>(report.ReportSettings);
        }

        // ---- Change notifications ----

        [Fact]
        public void ReportGeneration_ReplacedReportNoLongerRefreshesTheLabel()
        {
            var first = ReportViewModel.CreateWithDefaults();
            var generation = ReportGenerationViewModel.CreateWithDefaults();
            generation.Report = first;
            // Replacing the report must unhook the first one, so the title change below must raise
            // nothing on the generation.
            generation.Report = ReportViewModel.CreateWithDefaults();
            var raised = Raised(generation);

            first.Title = "Old";

            Assert.Empty(raised);
        }

        // ---- Validation ----

        [Theory]
        [InlineData(",", true)]
        [InlineData(";", true)]
        [InlineData(", ", false)]
        [InlineData("", false)]
        public void ReportSettings_CiteSeparatorIsOneCharacter(string separator, bool valid)
        {
            var settings = ReportSettingsViewModel.CreateWithDefaults();
            // A valid value is set first, so the assignment below replaces a known good separator.
            settings.CiteSeparator = "|";

            settings.CiteSeparator = separator;

            // Valid means no errors for the property: "," and ";" pass, ", " (two characters) and
            // "" (none) fail.
            Assert.Equal(valid, !settings.GetErrors(nameof(ReportSettingsViewModel.CiteSeparator)).Cast<string>().Any());
        }
    }
}
