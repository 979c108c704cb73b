/*
 * Checks the forms project's seeded status and importance pick lists and the description rules of
 * a form status. GenerateMetadata fills Metadata.Lists, which the first test reads by list name;
 * the second test edits a status and watches its change events and errors.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.Forms.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 061 Forms.ViewModel: the agency forms of a project and their status and importance lists.
    /// </summary>
    public class FormsViewModelTests
    {
        // ---- Jobs ----

        [Fact]
        public void FormsProject_GenerateMetadataSeedsStatusesAndImportances()
        {
            var project = FormsProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            var statuses = lists["FormStatus"].Items.ToList();
            // Both the order and the text of the ProgrammaticIds are checked.
            Assert.Equal(new[] { "Editing", "WaitingApproval", "Reviewing", "Approved", "Rejected", "Removed" }, statuses.Select(item => item.ProgrammaticId));
            // Descriptions differ from ProgrammaticIds only where a space is added, as
            // WaitingApproval shows as "Waiting Approval".
            Assert.Equal(new[] { "Editing", "Waiting Approval", "Reviewing", "Approved", "Rejected", "Removed" }, statuses.Select(item => item.Description));
            // Importance items come in the order Normal, Low, High, not sorted by level.
            Assert.Equal(new[] { "Normal", "Low", "High" }, lists["FormImportance"].Items.Select(item => item.Description));
        }

        // ---- Change notifications and validation ----

        [Fact]
        public void FormStatus_NameIsShownAndRequired()
        {
            var status = FormStatusViewModel.CreateWithDefaults();
            var raised = new List<string>();
            status.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

            status.Description = "Archived";
            Assert.Equal("Archived", status.DisplayDescription);
            Assert.Contains(nameof(FormStatusViewModel.DisplayDescription), raised);

            // Clearing the description must produce at least one error for Description.
            status.Description = "";
            Assert.NotEmpty(status.GetErrors(nameof(FormStatusViewModel.Description)).Cast<string>());
        }
    }
}
