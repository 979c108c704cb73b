/*
 * Runs the documents and project metadata generators into one default Metadata. Checks the
 * programmatic ids, in order, of the export method, export output type and action item priority
 * lists, and that every item of every list has a description.
 */
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Platform.Model;
using Xunit;

namespace Program.Tests
{
    public class DocumentsModelTests
    {
        [Fact]
        public void GetMetadataItems_FillsTheExportAndPriorityLists_InTheProjectMetadata()
        {
            var metadata = Metadata.CreateWithDefaults();

            SolreTro.Documents.Model.Generation.GenerateMetadataItems.GetMetadataItems(metadata);
            SolreTro.Project.Model.Generation.GenerateMetadataItems.GetMetadataItems(metadata);

            // Single throws if a list name is missing or appears more than once, so across both
            // generators each of these lists must be added exactly once.
            IMetadataItem[] Items(string name) => metadata.Lists.Single(o => o.Name == name).Items.ToArray();
            Assert.Equal(new[] { "HardDrive", "CD", "DVD", "UsbDrive", "LocalFile", "Print", "Email", "ServerFolder" }, Items("DocumentExportMethod").Select(o => o.ProgrammaticId));
            Assert.Equal(new[] { "Pdf", "Image", "Printed" }, Items("DocumentExportOutputType").Select(o => o.ProgrammaticId));
            Assert.Equal(new[] { "Low", "Medium", "High" }, Items("ActionItemPriority").Select(o => o.ProgrammaticId));
            Assert.All(metadata.Lists.SelectMany(list => Items(list.Name)), item => Assert.NotNull(item.Description));
        }
    }
}
