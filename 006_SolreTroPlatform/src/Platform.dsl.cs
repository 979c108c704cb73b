using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Platform.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Platform
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IConfigurationPackage : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string ExtendedObjectVisitorTypeName { get; set; }
        string ManufacturerName { get; set; }
        string ManufacturerUrl { get; set; }
        global::SolreTro.DataTypes.IMetadata Metadata { get; set; }
        string MetadataFactoryTypeName { get; set; }
        string Name { get; set; }
        string PackageFileUri { get; set; }
        string PackageId { get; set; }
        long PackageSize { get; set; }
        string ProjectIconTemplateKeyName { get; set; }
        string ProjectResourcesUri { get; set; }
        string ProjectTypeName { get; set; }
        string ProjectUIFactoryTypeName { get; set; }
        string ProjectMappingConfigurationTypeName { get; set; }
        string ProjectMessageDescriptorProviderTypeName { get; set; }
        string ProjectAdditionalMappingTypeProviderTypeName { get; set; }
        string ProjectQueryStrategiesProviderTypeName { get; set; }
        string ProjectTypeFilterProviderTypeName { get; set; }
        string ProjectWorkflowsProviderTypeName { get; set; }
        string ProjectViewModelsProviderTypeName { get; set; }
        string Version { get; set; }
        [Association("ConfigurationPackage", IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ShortName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), Description = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), Prompt = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::SolreTro.Platform.IEnterprise Enterprise { get; set; }
    }
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEnterprise : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string Name { get; set; }
        [Association("ConfigurationPackage")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), ShortName = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), Description = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), Prompt = nameof(Strings.resource57FDA04FBD74215224A79DC07811E410D37A5FB1DCF88740BCE1B3277F06F684), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IConfigurationPackage> ConfigurationPackages { get; set; }
        [Association("User")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), ShortName = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), Description = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), Prompt = nameof(Strings.resource6B4277FB1C88F96E7C4BC2F8B31601317CBA6BA528B7D72CE46E862A3D9A5578), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IUser> Users { get; set; }
        [Association("Enterprise", IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), ShortName = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), Description = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), Prompt = nameof(Strings.resourceAA3DBB684A65506505AD871C37CB6EC92F0F1D39059442D8416D656CBC5914FA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::SolreTro.Platform.IPlatform Platform { get; set; }
    }
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IIdentityBase : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleName { get; set; }
        string Suffix { get; set; }
    }
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IImportFileContainer : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string FullyQualifiedTypeFormatter { get; set; }
        string HeaderRange { get; set; }
        bool IsTypeInRow { get; set; }
        string Name { get; set; }
        string NamedRange { get; set; }
        string ProjectStorageLocation { get; set; }
        string RowType { get; set; }
        bool SkipContainer { get; set; }
        string TypeField { get; set; }
        [Association("ImportFileContainerColumn")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), ShortName = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), Description = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), Prompt = nameof(Strings.resource32488CCCA56629E860606844F346BB9E23416E5B331ACC1C51AE1B060A29713F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IImportFileContainerColumn> ImportFileContainerColumns { get; set; }
        [Association("ImportFileMapOverride")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), ShortName = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), Description = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), Prompt = nameof(Strings.resource9D5878E2CBA3DCF1A3BC03FEBC534AE2A36E39E57070B99CDBB12CC1DC0E829B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IImportFileMapOverride> ImportFileMapOverrides { get; set; }
        [Association("ImportFileType")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), ShortName = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), Description = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), Prompt = nameof(Strings.resource8B670ED60B337D75288910A46646E0F361764AB19EEB87905CE60F63048A7594), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IImportFileType> ImportFileTypes { get; set; }
    }
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IImportFileContainerColumn : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string EnglishColumnName { get; set; }
        string FullyQualifiedTypeFormatter { get; set; }
        string MappedLocation { get; set; }
        string PropertyName { get; set; }
        [Association("ImportFileContainer")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ShortName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), Description = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), Prompt = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IImportFileContainer> ImportFileContainers { get; set; }
    }
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IImportFileMapOverride : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        string EnglishInputColumnName { get; set; }
        string ObjectType { get; set; }
        string PropertyName { get; set; }
        [Association("ImportFileContainer")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), ShortName = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), Description = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), Prompt = nameof(Strings.resourceA5F4ED26F75CE78137F98C4651FEAF015A77E11AF36D80A82BD1A9990516C760), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		global::System.Collections.Generic.ICollection<global::SolreTro.Platform.IImportFileContainer> ImportFileContainers { get; set; }
    }
}
