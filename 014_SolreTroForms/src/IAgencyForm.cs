using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Forms.Properties;
using SolreTro.Project;

namespace SolreTro.Forms
{
	/// <summary>
	/// An Agency Form
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface IAgencyForm : IKeyedObjectBase, ITaggable, INoteable
	{
		string Name { get; set; }
		//End: IAgencyForm.Name

		string Description { get; set; }
		//End: IAgencyForm.Description

		decimal Version { get; set; }
		//End: IAgencyForm.Version

		string Number { get; set; }
		//End: IAgencyForm.Number

		string Source { get; set; }
		//End: IAgencyForm.Source

		bool AllowActorToSign { get; set; }
		//End: IAgencyForm.AllowActorToSign

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), Prompt = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), ShortName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[Association("Form", null, null)]
		ICollection<IForm> Forms { get; set; }
		//End: IAgencyForm.Forms
	} // IAgencyForm
}
