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
    /// resources.
    /// </summary>
    public class DomainModelTests
    {
        [Theory]
        [InlineData(typeof(SolreTro.Platform.IPlatform), "Nodes", "Nodes", "Other Information")]
        [InlineData(typeof(SolreTro.Documents.IDocumentPage), "DocumentPageAnnotations", "Document Page Annotations", "Properties")]
        [InlineData(typeof(SolreTro.Project.INote), "Noteables", "Noteables", "Other Information")]
        [InlineData(typeof(SolreTro.Entities.IEntity), "ActionItems", "Action Items", "Other Information")]
        [InlineData(typeof(SolreTro.ConfigurationPackage.Investigation.IEntity), "Facts", "Facts", "Other Information")]
        [InlineData(typeof(SolreTro.Locations.ISourceBox), "SourceContainers", "Source Containers", "Other Information")]
        [InlineData(typeof(SolreTro.Financials.IDeposit), "DepositItems", "Deposit Items", "Other Information")]
        public void PropertyMetadata_LabelsAndGroupsFromThePartsResources(Type type, string property, string label, string group)
        {
            var metadata = ModelPropertyMetadata.FromType(type.GetProperty(property));

            Assert.Equal(label, metadata.PropertyLabel);
            Assert.Equal(label, metadata.ColumnLabel);
            Assert.Equal(group, metadata.PropertyGroupName);
        }

        // A resource name that the resource class lacks throws when the screen asks for the label.
        [Theory]
        [InlineData(typeof(SolreTro.Platform.IPlatform))]
        [InlineData(typeof(SolreTro.Documents.IDocumentPage))]
        [InlineData(typeof(SolreTro.Project.INote))]
        [InlineData(typeof(SolreTro.Entities.IEntity))]
        [InlineData(typeof(SolreTro.ConfigurationPackage.Investigation.IEntity))]
        [InlineData(typeof(SolreTro.Locations.ISourceBox))]
        [InlineData(typeof(SolreTro.Financials.IDeposit))]
        public void EveryResourceLabelOfThePart_Resolves(Type typeInPart)
        {
            var properties = typeInPart.Assembly.GetTypes().SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var checkedCount = 0;
            foreach (var property in properties)
            {
                var display = property.GetCustomAttribute<DisplayAttribute>();
                if (display?.ResourceType != null)
                {
                    Assert.False(string.IsNullOrEmpty(display.GetName()), property.DeclaringType + "." + property.Name);
                    Assert.NotNull(display.GetGroupName());
                    checkedCount++;
                }

                foreach (var attribute in property.GetCustomAttributes<In8UIResourceStringAttributeBase>())
                {
                    Assert.False(string.IsNullOrEmpty(attribute.GetResourceString()), property.DeclaringType + "." + property.Name + " " + attribute.GetType().Name);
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
