using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using SolreTro.Platform.Model.Properties;

namespace SolreTro.Platform.Model
{
#pragma warning disable CA1002, CS1591
[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainer))]
[In8UISingularName(ResourceType = typeof(Strings),  ResourceName = nameof(Strings.ImportFileContainer))]
[In8UIPluralName(ResourceType = typeof(Strings),  ResourceName = nameof(Strings.ImportFileContainers))]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ImportFileContainer : KeyedObjectBase, IImportFileContainer
{
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter))]
        [Display(Name = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter),
            Description = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter),
            Prompt = nameof(Strings.ImportFileContainerClassFullyQualifiedTypeFormatter),
            GroupName = nameof(Strings.EntityInformation))]
        public  string FullyQualifiedTypeFormatter { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassHeaderRange))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassHeaderRange))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassHeaderRange))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassHeaderRange))]
        [Display(Name = nameof(Strings.ImportFileContainerClassHeaderRange),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassHeaderRange),
            Description = nameof(Strings.ImportFileContainerClassHeaderRange),
            Prompt = nameof(Strings.ImportFileContainerClassHeaderRange),
            GroupName = nameof(Strings.EntityInformation))]
        public  string HeaderRange { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassIsTypeInRow))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassIsTypeInRow))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassIsTypeInRow))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassIsTypeInRow))]
        [Display(Name = nameof(Strings.ImportFileContainerClassIsTypeInRow),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassIsTypeInRow),
            Description = nameof(Strings.ImportFileContainerClassIsTypeInRow),
            Prompt = nameof(Strings.ImportFileContainerClassIsTypeInRow),
            GroupName = nameof(Strings.EntityInformation))]
        public  bool IsTypeInRow { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassName))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassName))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassName))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassName))]
        [Display(Name = nameof(Strings.ImportFileContainerClassName),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassName),
            Description = nameof(Strings.ImportFileContainerClassName),
            Prompt = nameof(Strings.ImportFileContainerClassName),
            GroupName = nameof(Strings.EntityInformation))]
        public  string Name { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassNamedRange))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassNamedRange))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassNamedRange))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassNamedRange))]
        [Display(Name = nameof(Strings.ImportFileContainerClassNamedRange),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassNamedRange),
            Description = nameof(Strings.ImportFileContainerClassNamedRange),
            Prompt = nameof(Strings.ImportFileContainerClassNamedRange),
            GroupName = nameof(Strings.EntityInformation))]
        public  string NamedRange { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassProjectStorageLocation))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassProjectStorageLocation))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassProjectStorageLocation))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassProjectStorageLocation))]
        [Display(Name = nameof(Strings.ImportFileContainerClassProjectStorageLocation),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassProjectStorageLocation),
            Description = nameof(Strings.ImportFileContainerClassProjectStorageLocation),
            Prompt = nameof(Strings.ImportFileContainerClassProjectStorageLocation),
            GroupName = nameof(Strings.EntityInformation))]
        public  string ProjectStorageLocation { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassRowType))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassRowType))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassRowType))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassRowType))]
        [Display(Name = nameof(Strings.ImportFileContainerClassRowType),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassRowType),
            Description = nameof(Strings.ImportFileContainerClassRowType),
            Prompt = nameof(Strings.ImportFileContainerClassRowType),
            GroupName = nameof(Strings.EntityInformation))]
        public  string RowType { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassSkipContainer))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassSkipContainer))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassSkipContainer))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassSkipContainer))]
        [Display(Name = nameof(Strings.ImportFileContainerClassSkipContainer),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassSkipContainer),
            Description = nameof(Strings.ImportFileContainerClassSkipContainer),
            Prompt = nameof(Strings.ImportFileContainerClassSkipContainer),
            GroupName = nameof(Strings.EntityInformation))]
        public  bool SkipContainer { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassTypeField))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassTypeField))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassTypeField))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassTypeField))]
        [Display(Name = nameof(Strings.ImportFileContainerClassTypeField),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassTypeField),
            Description = nameof(Strings.ImportFileContainerClassTypeField),
            Prompt = nameof(Strings.ImportFileContainerClassTypeField),
            GroupName = nameof(Strings.EntityInformation))]
        public  string TypeField { get; set; }

        [SolreTro.Annotations.Attributes.Association("ImportFileContainerColumn", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileContainerColumn))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileContainerColumn))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileContainerColumn))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileContainerColumn))]
        [Display(Name = nameof(Strings.ImportFileContainerClassImportFileContainerColumn),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassImportFileContainerColumn),
            Description = nameof(Strings.ImportFileContainerClassImportFileContainerColumn),
            Prompt = nameof(Strings.ImportFileContainerClassImportFileContainerColumn),
            GroupName = nameof(Strings.EntityInformation))]
        public  virtual System.Collections.Generic.ICollection<IImportFileContainerColumn>
            ImportFileContainerColumns { get; set; }
        [SolreTro.Annotations.Attributes.Association("ImportFileMapOverride", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileMapOverride))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileMapOverride))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileMapOverride))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileMapOverride))]
        [Display(Name = nameof(Strings.ImportFileContainerClassImportFileMapOverride),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassImportFileMapOverride),
            Description = nameof(Strings.ImportFileContainerClassImportFileMapOverride),
            Prompt = nameof(Strings.ImportFileContainerClassImportFileMapOverride),
            GroupName = nameof(Strings.EntityInformation))]
        public  virtual System.Collections.Generic.ICollection<IImportFileMapOverride>
            ImportFileMapOverrides { get; set; }
        [SolreTro.Annotations.Attributes.Association("ImportFileType", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileType))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileType))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileType))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ImportFileContainerClassImportFileType))]
        [Display(Name = nameof(Strings.ImportFileContainerClassImportFileType),
            ResourceType = typeof(Strings),
            ShortName = nameof(Strings.ImportFileContainerClassImportFileType),
            Description = nameof(Strings.ImportFileContainerClassImportFileType),
            Prompt = nameof(Strings.ImportFileContainerClassImportFileType),
            GroupName = nameof(Strings.EntityInformation))]
        public  virtual System.Collections.Generic.ICollection<IImportFileType> ImportFileTypes { get; set; }


        /// <remarks>
        /// Use this method instead of the object initializer where possible, as the object
        /// initializer may leave the object in an invalid state.
        /// </remarks>
        public static ImportFileContainer CreateWithDefaults()
        {
            var returnObject = new ImportFileContainer();
            returnObject.SetDefaults();
            return returnObject;
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
////<autogenerated type="SetDefaultsPropertyCollections">
            this.ImportFileContainerColumns = new System.Collections.ObjectModel.Collection<IImportFileContainerColumn>();
            this.ImportFileMapOverrides = new System.Collections.ObjectModel.Collection<IImportFileMapOverride>();
            this.ImportFileTypes = new System.Collections.ObjectModel.Collection<IImportFileType>();
////</autogenerated type="SetDefaultsPropertyCollections">
        }
}
}
