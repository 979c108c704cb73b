using System.Collections.Generic;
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
namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = "resource66E8B63C066D326E84A8D25C23EB1F249D0ED977AB5542C19A61A4B5E6C97EA5", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resource66E8B63C066D326E84A8D25C23EB1F249D0ED977AB5542C19A61A4B5E6C97EA5", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource6F2A62B79766D8E778205933ECCABBC7B182D88FF9CB5FBDAC56F61586FF80DC", ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MultiviewPaneViewModel : DockablePaneBaseViewModel
	{
		private int selectedViewTypeIndex;
		private ICollection<DockablePaneBaseViewModel> supportedViewPaneses;

		[In8UIPropertyLabel(ResourceName = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", ShortName = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", Description = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", Prompt = "resource66D941D50EA577AE46B7DDAF9BEB6EF36F805F0CA592A34A6DBE85E2F9A70062", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual int SelectedViewTypeIndex
		{
			get { return selectedViewTypeIndex;}
			set { ChangeProperty(ref selectedViewTypeIndex, value); }
		}

		[Association("SupportedViewPanes", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", ShortName = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", Description = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", Prompt = "resourceDDB0A7D4B8CD48BC1E49F8B56E0728C67DE46E2EC335DDA49AF46C4D9C3A4BED", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(SupportedViewPanesLinks))]
		public virtual ICollection<DockablePaneBaseViewModel> SupportedViewPaneses
		{
			get { return supportedViewPaneses;}
			set { ChangeProperty(ref supportedViewPaneses, value); }
		}

		[SourceProperty(nameof(SupportedViewPaneses))]
		public virtual Links SupportedViewPanesLinks { get; set; }

		public static MultiviewPaneViewModel CreateWithDefaults()
		{
			var viewModel = new MultiviewPaneViewModel();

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

			SupportedViewPaneses = new System.Collections.ObjectModel.ObservableCollection<DockablePaneBaseViewModel>();
		}
	}
}
