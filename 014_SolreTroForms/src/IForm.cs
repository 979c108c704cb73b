using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Forms.Properties;
using SolreTro.Project;

namespace SolreTro.Forms
{
	public static class ProgrammaticIds
	{
		public static class FormStatus
		{
			public const string ApprovedProgrammaticId = "Approved";
			public const string EditingProgrammaticId = "Editing";
			public const string RejectedProgrammaticId = "Rejected";
			public const string RemovedProgrammaticId = "Removed";
			public const string ReviewingProgrammaticId = "Reviewing";
			public const string WaitingApprovalProgrammaticId = "WaitingApproval";
		}

		public static class FormImportance
		{
			public const string HighProgrammaticId = "High";
			public const string LowProgrammaticId = "Low";
			public const string NormalProgrammaticId = "Normal";
		}
	} // ProgrammaticIds

	/// <summary>
	/// A Form
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface IForm : IKeyedObjectBase, Project.ITaggable, Project.INoteable, Project.IUserCreatable
	{
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), Prompt = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ShortName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA))]
		[Association("Form", null, null, IsForeignKey = true)]
		IAgencyForm AgencyForm { get; set; }
		//End: IForm.AgencyForm

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), Prompt = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ShortName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4))]
		[Association("Form", null, null, IsForeignKey = true)]
		IFormImportance FormImportance { get; set; }
		//End: IForm.FormImportance

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), Prompt = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ShortName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D))]
		[Association("Form", null, null, IsForeignKey = true)]
		IFormStatus FormStatus { get; set; }
		//End: IForm.FormStatus

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), Prompt = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ShortName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE))]
		[Association("ChildFormList", null, null, IsForeignKey = true)]
		IForm ParentForm { get; set; }
		//End: IForm.ParentForm

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), Prompt = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ShortName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7))]
		[Association("ChildFormList", null, null)]
		ICollection<IForm> ChildFormLists { get; set; }
		//End: IForm.ChildFormLists

		DateTimeOffset DateCreated { get; set; }
		//End: IForm.DateCreated
	} // IForm

	/// <summary>
	/// A Form status
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface IFormStatus : IKeyedObjectBase, DataTypes.IMetadataItem
	{
		/// <summary>
		/// Status description
		/// </summary>
		string Description { get; set; }
		//End: IFormStatus.Description

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), Prompt = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), ShortName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[Association("Form", null, null)]
		ICollection<IForm> Forms { get; set; }
		//End: IFormStatus.Forms
	} // IFormStatus

	/// <summary>
	/// A Form level of Importance.
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface IFormImportance : IKeyedObjectBase, DataTypes.IMetadataItem
	{
		string Description { get; set; }
		//End: IFormImportance.Description

		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Strings), Description = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Name = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), Prompt = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8), ShortName = nameof(Strings.resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8))]
		[Association("Form", null, null)]
		ICollection<IForm> Forms { get; set; }
		//End: IFormImportance.Forms
	} // IFormImportance
} // SolreTro.Forms
