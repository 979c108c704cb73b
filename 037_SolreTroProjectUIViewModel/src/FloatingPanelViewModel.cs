using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.UI;
using SolreTro.Platform;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Project.UI.DataTypes;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Platform.ViewModel;
namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = "resource3519511E4C3F97126C535CE15BCE58CB27D1A9B8361BB76609327A718024C20D", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resource3519511E4C3F97126C535CE15BCE58CB27D1A9B8361BB76609327A718024C20D", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource2230F6A4BAFB0DDC64B5CE79082967F271C25ACF712EC3FB0EA6522B2AD52468", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class FloatingPanelViewModel : UIElementBaseViewModel
	{
		private DockedPanelViewModel<DockablePaneBaseViewModel> contentPanel;
		private Point location;
		private ICollection<UIContainerViewModel> uIContainers;
		private ICollection<WorkspaceViewModel> workspaces;

		[In8UIPropertyLabel(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", ShortName = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Description = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", Prompt = "resourceA586784708FECBF6F102CF607D32BC7D2EF43E1C39A855F307BB1437D7CD0560", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ContentPanelLink))]
		public virtual DockedPanelViewModel<DockablePaneBaseViewModel> ContentPanel
		{
			get { return contentPanel;}
			set { ChangeProperty(ref contentPanel, value); }
		}

		[In8UIPropertyLabel(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", ShortName = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", Description = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", Prompt = "resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(LocationLink))]
		public virtual Point Location
		{
			get { return location;}
			set { ChangeProperty(ref location, value); }
		}

		public virtual Link ContentPanelLink { get; set; }
		public virtual Link LocationLink { get; set; }

		[Association("UIContainer", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", ShortName = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Description = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", Prompt = "resource1C6C1737BB1D6C30EA0DA39F9B2B0ED5B51F7E16FE909BF22BC1B3D0C228D2A5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(UIContainerLinks))]
		public virtual ICollection<UIContainerViewModel> UIContainers
		{
			get { return uIContainers;}
			set { ChangeProperty(ref uIContainers, value); }
		}

		[SourceProperty(nameof(UIContainers))]
		public virtual Links UIContainerLinks { get; set; }

		[Association("Workspace", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", ShortName = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Description = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", Prompt = "resource87BB59BA2F92F2A5A9F13E021FD58DD14AE5C065B1046146875E6E68D5EBC8B7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(WorkspaceLinks))]
		public virtual ICollection<WorkspaceViewModel> Workspaces
		{
			get { return workspaces;}
			set { ChangeProperty(ref workspaces, value); }
		}

		[SourceProperty(nameof(Workspaces))]
		public virtual Links WorkspaceLinks { get; set; }

		public static FloatingPanelViewModel CreateWithDefaults()
		{
			var viewModel = new FloatingPanelViewModel();

			try
			{
				viewModel.IsLoading = true;

				viewModel.SetDefaults();

				return viewModel;
			}
			finally
			{
				viewModel.IsLoading = false;
			}
		}

		public override void SetDefaults()
		{
			base.SetDefaults();

			UIContainers = new System.Collections.ObjectModel.ObservableCollection<UIContainerViewModel>();
			Workspaces = new System.Collections.ObjectModel.ObservableCollection<WorkspaceViewModel>();
		}
	}
}
