using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using SolreTro.Project.UI.ViewModel.Properties;

namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Strings.Workspace), ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.Workspace), ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.Workspaces), ResourceType = typeof(Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class WorkspaceViewModel: DockablePaneBaseViewModel
	{
		#region ContentPanel

		private DockedPanelViewModel<DockablePaneBaseViewModel> contentPanel;

		[In8UIPropertyLabel(ResourceName = nameof(ContentPanel), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(ContentPanel), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(ContentPanel), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(ContentPanel), ResourceType = typeof(Strings))]
		[Display(Name = nameof(ContentPanel), ShortName = nameof(ContentPanel), Description = nameof(ContentPanel), Prompt = nameof(ContentPanel), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ContentPanelLink))]
		public virtual DockedPanelViewModel<DockablePaneBaseViewModel> ContentPanel
		{
			get => contentPanel;

			set => ChangeProperty(ref contentPanel, value);
		}

		#endregion

		#region LastAccessDate

		private DateTimeOffset lastAccessDate;

		[In8UIPropertyLabel(ResourceName = nameof(LastAccessDate), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(LastAccessDate), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(LastAccessDate), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(LastAccessDate), ResourceType = typeof(Strings))]
		[Display(Name = nameof(LastAccessDate), ShortName = nameof(LastAccessDate), Description = nameof(LastAccessDate), Prompt = nameof(LastAccessDate), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public DateTimeOffset LastAccessDate
		{
			get => lastAccessDate;

			set => ChangeProperty(ref lastAccessDate, value);
		}

		#endregion

		#region Owner

		private UserViewModel owner;

		[In8UIPropertyLabel(ResourceName = nameof(Owner), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Owner), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Owner), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Owner), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Owner), ShortName = nameof(Owner), Description = nameof(Owner), Prompt = nameof(Owner), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(OwnerLink))]
		public virtual UserViewModel Owner
		{
			get => owner;

			set => ChangeProperty(ref owner, value);
		}

		#endregion

		#region Project

		private ProjectViewModel project;

		[In8UIPropertyLabel(ResourceName = nameof(Project), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Project), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Project), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Project), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Project), ShortName = nameof(Project), Description = nameof(Project), Prompt = nameof(Project), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ProjectLink))]
		public virtual ProjectViewModel Project
		{
			get => project;

			set => ChangeProperty(ref project, value);
		}

		#endregion

		#region Description

		private string description;

		[In8UIPropertyLabel(ResourceName = nameof(Description), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Description), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Description), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Description), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Description), ShortName = nameof(Description), Description = nameof(Description), Prompt = nameof(Description), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		public virtual string Description
		{
			get => description;

			set => ChangeProperty(ref description, value);
		}

		#endregion

		#region LastModifiedDate

		private DateTimeOffset lastModifiedDate;

		[In8UIPropertyLabel(ResourceName = nameof(LastModifiedDate), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(LastModifiedDate), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(LastModifiedDate), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(LastModifiedDate), ResourceType = typeof(Strings))]
		[Display(Name = nameof(LastModifiedDate), ShortName = nameof(LastModifiedDate), Description = nameof(LastModifiedDate), Prompt = nameof(LastModifiedDate), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public DateTimeOffset LastModifiedDate
		{
			get => lastModifiedDate;

			set => ChangeProperty(ref lastModifiedDate, value);
		}

		#endregion

		#region LinkConfigurations

		public virtual Link ContentPanelLink { get; set; }
		public virtual Link OwnerLink { get; set; }
		public virtual Link ProjectLink { get; set; }

		#endregion

		#region UIContainers

		private ICollection<UIContainerViewModel> uIContainers;

		[Association("UIContainer", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(UIContainers), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(UIContainers), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(UIContainers), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(UIContainers), ResourceType = typeof(Strings))]
		[Display(Name = nameof(UIContainers), ShortName = nameof(UIContainers), Description = nameof(UIContainers), Prompt = nameof(UIContainers), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(UIContainerLinks))]
		public virtual ICollection<UIContainerViewModel> UIContainers
		{
			get => uIContainers;

			set => ChangeProperty(ref uIContainers, value);
		}

		[SourceProperty(nameof(UIContainers))]
		public virtual Links UIContainerLinks { get; set; }

		#endregion

		#region FloatingPanels

		private ICollection<FloatingPanelViewModel> floatingPanels;

		[Association("FloatingPanel", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(FloatingPanels), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(FloatingPanels), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(FloatingPanels), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(FloatingPanels), ResourceType = typeof(Strings))]
		[Display(Name = nameof(FloatingPanels), ShortName = nameof(FloatingPanels), Description = nameof(FloatingPanels), Prompt = nameof(FloatingPanels), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(FloatingPanelLinks))]
		public virtual ICollection<FloatingPanelViewModel> FloatingPanels
		{
			get => floatingPanels;

			set => ChangeProperty(ref floatingPanels, value);
		}

		[SourceProperty(nameof(FloatingPanels))]
		public virtual Links FloatingPanelLinks { get; set; }

		#endregion

		#region WorkspaceFolder

		private WorkspaceFolderViewModel workspaceFolder;

		[Association("Workspace", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(WorkspaceFolder), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(WorkspaceFolder), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(WorkspaceFolder), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(WorkspaceFolder), ResourceType = typeof(Strings))]
		[Display(Name = nameof(WorkspaceFolder), ShortName = nameof(WorkspaceFolder), Description = nameof(WorkspaceFolder), Prompt = nameof(WorkspaceFolder), GroupName = nameof(Strings.Miscellaneous), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(WorkspaceFolderLink))]
		public virtual WorkspaceFolderViewModel WorkspaceFolder
		{
			get => workspaceFolder;

			set => ChangeProperty(ref workspaceFolder, value);
		}

		[SourceProperty(nameof(WorkspaceFolder))]
		public virtual Link WorkspaceFolderLink { get; set; }

		#endregion

		public static WorkspaceViewModel CreateWithDefaults()
		{
			var entity = new WorkspaceViewModel();

			try
			{
				entity.IsLoading = true;

				entity.SetDefaults();

				return entity;
			}
			finally { entity.IsLoading = false; }
		}

		public override void SetDefaults()
		{
			base.SetDefaults();

			UIContainers = new ObservableCollection<UIContainerViewModel>();
			FloatingPanels = new ObservableCollection<FloatingPanelViewModel>();
		}

		public WorkspaceViewModel() { }
	}
}
