/*
 * Checks the document view models as screens bind them: item key text built from its settings and
 * refreshed when they change, import file descriptions, and change notifications passed up from
 * child view models and dropped once a child is replaced. Also checks validation of prefixes and
 * extensions, reported through HasErrors, GetErrors and ErrorsChanged. Raised subscribes just
 * before the change under test, so only that change's notifications are recorded.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.Documents.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 096 Documents.ViewModel: item keys, cited items and imported files as the screens bind them.
    /// </summary>
    public class DocumentsViewModelTests
    {
        /// <summary>
        /// Returns a live list: the handler keeps adding names to it after the method returns, so
        /// tests read it after making their change.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        // ---- Jobs ----

        [Fact]
        public void ItemKey_TextFollowsEditsOfItsSettings()
        {
            var settings = ItemKeySettingsViewModel.CreateWithDefaults();
            settings.Prefix = "INV-";
            settings.NumberOfDigits = 4;
            settings.Suffix = "-A";
            var key = ItemKeyViewModel.CreateWithDefaults();
            key.ItemKeySettings = settings;
            key.SerialNumber = 42;
            var raised = Raised(key);

            // 42 padded to four digits between the prefix and suffix gives INV-0042-A. Changing
            // the prefix on the settings, not on the key, must raise DisplayDescription on the key
            // and also change ToString.
            Assert.Equal("INV-0042-A", key.DisplayDescription);
            settings.Prefix = "EX-";

            Assert.Contains(nameof(ItemKeyViewModel.DisplayDescription), raised);
            Assert.Equal("EX-0042-A", key.ToString());
        }

        [Fact]
        public void ImportFile_DescriptionNamesTheFileAndFollowsIt()
        {
            var file = ImportFileViewModel.CreateWithDefaults();
            file.FileName = "statement";
            file.FileExtension = ".pdf";
            file.FileSize = 2048;
            var raised = Raised(file);

            file.FileName = "invoice";

            // 2048 bytes shows as 2 followed by more text; only the start is checked.
            Assert.StartsWith("invoice.pdf (2 ", file.DisplayDescription);
            Assert.Contains(nameof(ImportFileViewModel.DisplayDescription), raised);
            // CreateWithDefaults sets ChildDigitalFiles rather than leaving it null.
            Assert.NotNull(file.ChildDigitalFiles);
        }

        // ---- Change notifications ----

        [Fact]
        public void CitableItem_EditInsideTheCiteDateRefreshesTheDetail()
        {
            var item = CitableItemViewModel.CreateWithDefaults();
            var raised = Raised(item);

            // Editing a field nested in CiteDate must raise DetailDescription on the item itself.
            item.CiteDate.Year = "2020";

            Assert.Contains(nameof(CitableItemViewModel.DetailDescription), raised);
        }

        [Fact]
        public void CitableItem_ReplacedDocumentNoLongerRefreshesTheItem()
        {
            var item = CitableItemViewModel.CreateWithDefaults();
            var first = DocumentBaseViewModel.CreateWithDefaults();
            var second = DocumentBaseViewModel.CreateWithDefaults();
            item.DocumentBase = first;
            // After the replacement, edits to the former document raise nothing on the item, while
            // PageCount on the current one raises Pages.
            item.DocumentBase = second;
            var raised = Raised(item);

            first.PageCount = 5;
            Assert.Empty(raised);

            second.PageCount = 3;
            Assert.Contains(nameof(CitableItemViewModel.Pages), raised);
        }

        [Fact]
        public void ItemKey_ReplacedSettingsNoLongerRefreshTheKey()
        {
            var key = ItemKeyViewModel.CreateWithDefaults();
            var first = ItemKeySettingsViewModel.CreateWithDefaults();
            key.ItemKeySettings = first;
            // The key must stop listening to settings it no longer holds, or the former settings'
            // prefix edit would still reach it.
            key.ItemKeySettings = ItemKeySettingsViewModel.CreateWithDefaults();
            var raised = Raised(key);

            first.Prefix = "OLD-";

            Assert.Empty(raised);
        }

        // ---- Rules ----

        [Theory]
        [InlineData(null, 5, 1, null)]
        [InlineData("A", 3, 7, "A007")]
        [InlineData("B-", 2, 123, "B-123")]
        [InlineData("{A}", 3, 7, "{A}007")]
        public void ItemKeySettings_PreviewFormatsTheFirstKey(string prefix, int digits, int start, string expected)
        {
            // Digits 3 and start 7 give A007; digits 2 with 123 give B-123, so the number is never
            // cut; braces in the prefix stay literal. With no prefix, the expected value is a
            // resource string.
            var settings = ItemKeySettingsViewModel.CreateWithDefaults();
            settings.Prefix = prefix;
            settings.NumberOfDigits = digits;
            settings.StartingNumber = start;

            // Without a prefix the preview is the localized hint, never a resource key.
            string preview = settings.Preview;
            Assert.Equal(expected ?? SolreTro.Documents.ViewModel.Properties.Strings.resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC, preview);
            Assert.NotNull(preview);
            Assert.Equal(preview, settings.DisplayDescription);
        }

        [Fact]
        public void ItemKeySettings_ZeroDigitsKeepTheStartingNumber()
        {
            var settings = ItemKeySettingsViewModel.CreateWithDefaults();
            settings.StartingNumber = 123;

            // Setting NumberOfDigits to 0 must leave StartingNumber as it was.
            settings.NumberOfDigits = 0;

            Assert.Equal(123, settings.StartingNumber);
        }

        [Fact]
        public void ItemKey_WithoutSettingsShowsTheBareSerialNumber()
        {
            var key = ItemKeyViewModel.CreateWithDefaults();
            key.SerialNumber = 42;

            // Without settings, the description is only the serial number.
            Assert.Equal("42", key.DisplayDescription);
        }

        /// <summary>
        /// An empty prefix and a 51-character one are errors, and a short one is not. Each error
        /// must show in HasErrors, in GetErrors for Prefix and in an ErrorsChanged event for
        /// Prefix.
        /// </summary>
        [Theory]
        [InlineData("INV-", false)]
        [InlineData("", true)]
        [InlineData("012345678901234567890123456789012345678901234567890", true)]
        public void ItemKeySettings_PrefixIsRequiredAndAtMostFiftyCharacters(string prefix, bool expectError)
        {
            var settings = ItemKeySettingsViewModel.CreateWithDefaults();
            var errorsChanged = new List<string>();
            // Subscribed before the prefix is set, so the event that setter raises is caught.
            settings.ErrorsChanged += (_, e) => errorsChanged.Add(e.PropertyName);

            settings.Prefix = prefix;

            var errors = settings.GetErrors(nameof(ItemKeySettingsViewModel.Prefix)).Cast<string>().ToList();
            Assert.Equal(expectError, settings.HasErrors);
            Assert.Equal(expectError, errors.Count > 0);
            Assert.Equal(expectError, errorsChanged.Contains(nameof(ItemKeySettingsViewModel.Prefix)));
            // The message names the field by its localized label, not by its resource key.
            Assert.DoesNotContain(errors, error => error.Contains("resource"));
        }

        /// <summary>
        /// ".abcdefghijklmnopqrstuvwxyz" is 27 characters counting the dot, over the limit of 25;
        /// ".docx" is within it.
        /// </summary>
        [Theory]
        [InlineData(".docx", false)]
        [InlineData(".abcdefghijklmnopqrstuvwxyz", true)]
        public void ImportFile_ExtensionLongerThanTwentyFiveIsAnError(string extension, bool expectError)
        {
            var file = ImportFileViewModel.CreateWithDefaults();

            file.FileExtension = extension;

            var errors = file.GetErrors(nameof(ImportFileViewModel.FileExtension)).Cast<string>().ToList();
            Assert.Equal(expectError, errors.Count > 0);
            Assert.DoesNotContain(errors, error => error.Contains("resource"));
        }
    }
}
