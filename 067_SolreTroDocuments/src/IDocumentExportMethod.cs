using SolreTro.DataTypes;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using System.ComponentModel.DataAnnotations;
using Annotations = SolreTro.Annotations.Attributes;
using ComponentModel = System.ComponentModel;
using Mail = System.Net.Mail;
using CodeDom = System.CodeDom;
using System.Collections.Generic;
using SolreTro.Drawing;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using StringResources = SolreTro.Documents.Properties.Strings;

namespace SolreTro.Documents
{
    [CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentExportMethod : IKeyedObjectBase, IMetadataItem
    {
		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7"), Annotations::Association("DocumentExportHeader", null, null), ComponentModel::DataAnnotations.Display(Name = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", ShortName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", Description = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", Prompt = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        ICollection<IDocumentExportHeader> DocumentExportHeaders
        {
            get; set;
        }

    }

}
