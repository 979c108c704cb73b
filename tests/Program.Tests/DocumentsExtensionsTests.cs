/*
 * Checks the document extension methods. SetDocumentPageDetails reads the item keys of the lowest
 * and highest page numbers and the page count, and throws ArgumentException for an empty page list
 * or a page without an item key. GetFormattedItemKey puts the zero-padded serial number between
 * the prefix and suffix, and throws ArgumentNullException when the key has no settings.
 * SetViewableFileType maps an extension, with or without its dot and in any case, to a
 * ViewableFileType and also stores it on the file.
 */
using System;
using System.Collections.Generic;
using SolreTro.Documents;
using SolreTro.Documents.Extensions;
using SolreTro.Documents.Model;
using Xunit;

namespace Program.Tests
{
    public class DocumentsExtensionsTests
    {
        /// <summary>
        /// All pages share one settings object, so only their serial numbers differ.
        /// </summary>
        private static DocumentPage Page(int pageNumber, int serialNumber, ItemKeySettings settings) =>
            new DocumentPage { PageNumber = pageNumber, ItemKey = new ItemKey { SerialNumber = serialNumber, ItemKeySettings = settings } };

        [Fact]
        public void SetDocumentPageDetails_TakesTheItemKeysOfTheLowestAndHighestPage()
        {
            var settings = new ItemKeySettings { Prefix = "EX-", NumberOfDigits = 4, Suffix = "A" };
            // The list is out of page order, so the first key must come from page 1 (serial 11)
            // and not from the first entry. Serial 123456 has more digits than the four asked for,
            // and the expected value shows that padding never cuts digits.
            var document = new DocumentBase { Pages = new List<IDocumentPage> { Page(2, 12, settings), Page(1, 11, settings), Page(3, 123456, settings) } };

            document.SetDocumentPageDetails();

            Assert.Equal("EX-0011A", document.FirstPageItemKeyValue);
            Assert.Equal("EX-123456A", document.LastPageItemKeyValue);
            Assert.Equal(3, document.PageCount);
        }

        [Fact]
        public void SetDocumentPageDetails_RefusesDocumentsWithoutPagesOrItemKeys()
        {
            Assert.Throws<ArgumentException>(() => new DocumentBase { Pages = new List<IDocumentPage>() }.SetDocumentPageDetails());
            var unkeyed = new DocumentBase { Pages = new List<IDocumentPage> { new DocumentPage { PageNumber = 1 } } };
            Assert.False(string.IsNullOrEmpty(Assert.Throws<ArgumentException>(() => unkeyed.SetDocumentPageDetails()).Message));
            Assert.Throws<ArgumentNullException>(() => new ItemKey { SerialNumber = 1 }.GetFormattedItemKey());
        }

        [Fact]
        public void GetFormattedItemKey_TakesBracesInThePrefixAsText()
        {
            var itemKey = new ItemKey { SerialNumber = 7, ItemKeySettings = new ItemKeySettings { Prefix = "{A}", NumberOfDigits = 3 } };

            Assert.Equal("{A}007", itemKey.GetFormattedItemKey());
        }

        [Theory]
        [InlineData(".PDF", ViewableFileType.Pdf)]
        [InlineData("docx", ViewableFileType.Word)]
        [InlineData(".mp3", ViewableFileType.Audio)]
        [InlineData(".xyz", ViewableFileType.Unknown)]
        [InlineData("", ViewableFileType.NotDefined)]
        public void SetViewableFileType_FollowsTheFileExtension(string extension, ViewableFileType expected)
        {
            var file = new In8File { FileExtension = extension };

            Assert.Equal(expected, file.SetViewableFileType());
            Assert.Equal(expected, file.ViewableFileType);
            // Each expected type is compared with its mime type by name, so GetMimeType must give
            // a value named like the ViewableFileType.
            Assert.Equal(expected.ToString(), expected.GetMimeType().ToString());
        }
    }
}
