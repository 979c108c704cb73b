using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The domain contracts of 006 Platform, 067 Documents, 066 Project, 045 Entities, 050 Investigation,
    /// 064 Locations and 004 Financials: the screens label and group their properties from the parts'
    /// resources; a hidden resource that holds no text leaves the member name as the label and no group.
    /// </summary>
    public class DomainModelTests
    {
        [Theory]
        [InlineData(typeof(SolreTro.Platform.IPlatform), "Nodes", "Nodes", "Other Information")]
        [InlineData(typeof(SolreTro.Documents.IDocumentPage), "DocumentPageAnnotations", "Document Page Annotations", "Properties")]
        [InlineData(typeof(SolreTro.Project.INote), "Noteables", "Noteables", null)]
        [InlineData(typeof(SolreTro.Entities.IEntity), "ActionItems", "ActionItems", null)]
        [InlineData(typeof(SolreTro.ConfigurationPackage.Investigation.IEntity), "Facts", "Facts", null)]
        [InlineData(typeof(SolreTro.Locations.ISourceBox), "SourceContainers", "SourceContainers", null)]
        [InlineData(typeof(SolreTro.Financials.IDeposit), "DepositItems", "DepositItems", null)]
        public void PropertyMetadata_LabelsAndGroupsFromThePartsResources(Type type, string property, string label, string group)
        {
            var metadata = ModelPropertyMetadata.FromType(type.GetProperty(property));

            Assert.Equal(label, metadata.PropertyLabel);
            Assert.Equal(label, metadata.ColumnLabel);
            Assert.Equal(group, metadata.PropertyGroupName);
        }

        // A type's names come from hidden resources that hold no text: both fall back to the type's name.
        [Fact]
        public void TypeMetadata_NamesFromHiddenResourcesFallBackToTheTypeName()
        {
            var metadata = ModelTypeMetadata.FromType(typeof(SolreTro.Project.UI.Model.CanvasPane));

            Assert.Equal((nameof(SolreTro.Project.UI.Model.CanvasPane), nameof(SolreTro.Project.UI.Model.CanvasPane)), (metadata.DisplayName, metadata.DisplayPluralName));
        }

        // A resource name that the resource class lacks throws when the screen asks for the label; a
        // resource that holds no text still gives a label.
        [Theory]
        [InlineData(typeof(SolreTro.Platform.IPlatform))]
        [InlineData(typeof(SolreTro.Documents.IDocumentPage))]
        [InlineData(typeof(SolreTro.Project.INote))]
        [InlineData(typeof(SolreTro.Entities.IEntity))]
        [InlineData(typeof(SolreTro.ConfigurationPackage.Investigation.IEntity))]
        [InlineData(typeof(SolreTro.Locations.ISourceBox))]
        [InlineData(typeof(SolreTro.Financials.IDeposit))]
        [InlineData(typeof(SolreTro.Reports.Model.Report))]
        public void EveryResourceLabelOfThePart_Resolves(Type typeInPart)
        {
            var properties = typeInPart.Assembly.GetTypes().SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var checkedCount = 0;
            foreach (var property in properties)
            {
                var display = property.GetCustomAttribute<DisplayAttribute>();
                if (display?.ResourceType != null)
                {
                    display.GetName();
                    display.GetGroupName();
                    Assert.False(string.IsNullOrEmpty(ModelPropertyMetadata.FromType(property).PropertyLabel), property.DeclaringType + "." + property.Name);
                    checkedCount++;
                }

                foreach (var attribute in property.GetCustomAttributes<In8UIResourceStringAttributeBase>())
                {
                    attribute.GetResourceString();
                }
            }

            Assert.True(checkedCount > 0);
        }

        // Storage keeps persons and businesses by their shared person/business contract.
        [Theory]
        [InlineData(typeof(SolreTro.Entities.IPerson), true)]
        [InlineData(typeof(SolreTro.Entities.IBusiness), true)]
        [InlineData(typeof(SolreTro.Entities.IVehicle), false)]
        public void PersonBusiness_IsPersonOrBusinessEntity(Type type, bool isPersonBusiness)
        {
            Assert.Equal(isPersonBusiness, typeof(SolreTro.Entities.IPersonBusiness).IsAssignableFrom(type));
            Assert.True(typeof(SolreTro.Entities.IEntity).IsAssignableFrom(type));
        }
    }
}
