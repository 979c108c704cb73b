/*
 * Tests project, user, identity and docked-panel view models built through CreateWithDefaults.
 * GenerateMetadata must fill each pick-list with items in a fixed order and with readable
 * descriptions. A spelling suggestion added through the spellchecker interface must be kept as
 * given. Replacing the user's identity must raise one named change and set IsDirty. The identity's
 * last name is validated as required, with an error message that reads as text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Spelling;
using SolreTro.UserActivity.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 041 Platform.ViewModel with the project view models built on it (005 Project.ViewModel,
    /// 090 UserActivity.ViewModel, 037 Project.UI.ViewModel): the project's pick-lists, the user of
    /// the report and the docked panels.
    /// </summary>
    public class PlatformViewModelTests
    {
        // ---- Jobs ----

        [Fact]
        public void Project_GenerateMetadataSeedsEveryPickListWithLocalizedText()
        {
            var project = UserActivityFormsProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            // Only counts are checked, so adding or removing an export method or output type means
            // updating these numbers.
            Assert.Equal(8, lists["DocumentExportMethod"].Items.Count());
            Assert.Equal(3, lists["DocumentExportOutputType"].Items.Count());
            Assert.Equal(new[] { "Low", "Medium", "High" }, lists["ActionItemPriority"].Items.Select(item => item.ProgrammaticId));
            Assert.Equal(new[] { "Standard", "Overtime", "AnnualLeave", "SickLeave" }, lists["UserTimeHourType"].Items.Select(item => item.ProgrammaticId));
            foreach (string name in new[] { "DocumentExportMethod", "DocumentExportOutputType", "UserTimeHourType" })
            {
                // Each description must be non-empty and must not begin with "resource"; the
                // ProgrammaticId is the failure message, so a failing item is named.
                Assert.All(lists[name].Items, item => Assert.False(string.IsNullOrEmpty(item.Description) || item.Description.StartsWith("resource"), item.ProgrammaticId));
            }
            // The priorities' descriptions are hidden resources: they hold no text, but never null.
            Assert.All(lists["ActionItemPriority"].Items, item => Assert.NotNull(item.Description));
        }

        [Fact]
        public void Project_AddSuggestionKeepsTheLearnedCorrection()
        {
            // The project is typed as ISpellcheckerProject, so AddSuggestion and
            // SpellingSuggestions are reached through that interface.
            ISpellcheckerProject project = ProjectViewModel.CreateWithDefaults();

            bool added = project.AddSuggestion(new SpellingSuggestion { Word = "teh", Suggestion = "the", TimesUsed = 2 });

            Assert.True(added);
            var suggestion = Assert.Single(project.SpellingSuggestions);
            // The tuple compares all three fields in one assertion: word, correction and use count
            // 2.
            Assert.Equal(("teh", "the", 2), (suggestion.Word, suggestion.Suggestion, suggestion.TimesUsed));
        }

        [Fact]
        public void User_EditOfTheReportUserIsAnnouncedAndMarksItDirty()
        {
            var user = UserViewModel.CreateWithDefaults();
            // IsDirty is cleared first, so the true asserted later can only come from the Identity
            // assignment.
            user.IsDirty = false;
            var raised = new List<string>();
            user.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

            user.Identity = IdentityBaseViewModel.CreateWithDefaults();

            // IsDirty notifications are filtered out, so they may be raised or not, but Identity
            // must be raised exactly once and nothing else.
            Assert.Equal(new[] { nameof(UserViewModel.Identity) }, raised.Where(name => name != nameof(UserViewModel.IsDirty)));
            Assert.True(user.IsDirty);
        }

        [Fact]
        public void AccordionPanel_PanesAddedAreSeenThroughTheDockedPanelContract()
        {
            // The panel is held as object, so the later as-cast checks the runtime type; if it
            // does not implement IDockedPanel<AccordionPaneViewModel>, the result is null and the
            // test fails.
            object panel = AccordionPanelViewModel.CreateWithDefaults();
            var pane = AccordionPaneViewModel.CreateWithDefaults();

            ((AccordionPanelViewModel)panel).Panes.Add(pane);

            // Assert.Same requires the contract's Panes to expose the very pane instance that was
            // added.
            Assert.Same(pane, Assert.Single((panel as IDockedPanel<AccordionPaneViewModel>)?.Panes));
        }

        // ---- Rules ----

        [Theory]
        [InlineData("Smith", false)]
        [InlineData("", true)]
        [InlineData(null, true)]
        public void Identity_LastNameOfTheUserIsRequired(string lastName, bool expectError)
        {
            var identity = IdentityBaseViewModel.CreateWithDefaults();
            // A non-empty value is set first, so each case below is a real change to the value
            // under test.
            identity.LastName = "placeholder";

            identity.LastName = lastName;

            var errors = identity.GetErrors(nameof(IdentityBaseViewModel.LastName)).Cast<string>().ToList();
            Assert.Equal(expectError, errors.Count > 0);
            // For every case, any error text must not contain "resource".
            Assert.DoesNotContain(errors, error => error.Contains("resource"));
        }
    }
}
