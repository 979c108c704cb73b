/*
 * Defines the shared page frame and the code-behind for the startup navigation pages. Wrap
 * stretches each page and places it in a Border with a fixed margin. The New view follows its view
 * model, startup or main window, and expands the template tree whenever templates exist. The
 * Account view shows an empty About model until BindAccountInfo supplies the loaded one, and it
 * can run the manual license flow to refresh the license details it shows.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CitationEditor.Properties;
using CitationEditor.ViewModels;
using SolreTro.Windows.Help.ViewModels;
using SolreTro.Windows.Licensing;
using Telerik.Windows.Controls;

namespace CitationEditor.Startup;

internal static class StartupNavigationPageChrome
{
	public const double PageMarginPixels = 10d;

	/// <summary>
	/// The page's alignment is changed in place and the page becomes the Border's child, so a page
	/// that already has a parent cannot be wrapped.
	/// </summary>
	public static FrameworkElement Wrap(FrameworkElement page)
	{
		page.HorizontalAlignment = HorizontalAlignment.Stretch;
		page.VerticalAlignment = VerticalAlignment.Stretch;

		return new Border
		{
			Margin = new Thickness(PageMarginPixels),
			Child = page,
			HorizontalAlignment = HorizontalAlignment.Stretch,
			VerticalAlignment = VerticalAlignment.Stretch
		};
	}
}

public partial class StartupHomeView : UserControl
{
	public StartupHomeView()
	{
		InitializeComponent();
	}
}

public partial class StartupNewView : UserControl
{
	public StartupNewView()
	{
		InitializeComponent();
		Loaded += OnLoaded;
		DataContextChanged += OnDataContextChanged;
	}

	/// <summary>
	/// ApplyTemplate runs first so the selector's template content exists before the named lookup;
	/// if no tree is found, nothing happens.
	/// </summary>
	public void ExpandTemplatesTree()
	{
		TemplatesSelector.ApplyTemplate();
		RadTreeView? tree = TemplatesSelector.FindName("ReportTemplateTree") as RadTreeView;
		tree?.ExpandAll();
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		TryExpandTemplatesTree();
	}

	/// <summary>
	/// Moves the PropertyChanged subscription from the old model to the new one, so a replaced
	/// model no longer triggers expansion, then tries expanding for the new model.
	/// </summary>
	private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (e.OldValue is INotifyPropertyChanged oldVm)
		{
			oldVm.PropertyChanged -= OnViewModelPropertyChanged;
		}

		if (e.NewValue is INotifyPropertyChanged newVm)
		{
			newVm.PropertyChanged += OnViewModelPropertyChanged;
		}

		TryExpandTemplatesTree();
	}

	/// <summary>
	/// Property names from both view model types are checked because either type can be the
	/// DataContext.
	/// </summary>
	private void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(StartupWindowViewModel.CitationTemplateManagement) ||
		    e.PropertyName == nameof(StartupWindowViewModel.HasCitationTemplates) ||
		    e.PropertyName == nameof(MainWindowViewModel.CitationTemplateManagement) ||
		    e.PropertyName == nameof(MainWindowViewModel.HasCitationTemplates))
		{
			TryExpandTemplatesTree();
		}
	}

	/// <summary>
	/// Only the two known view model types are read; any other DataContext counts as having no
	/// templates. Expansion is queued at Loaded priority, so pending higher-priority binding and
	/// render work runs before the tree is expanded.
	/// </summary>
	private void TryExpandTemplatesTree()
	{
		bool hasTemplates = false;
		if (DataContext is StartupWindowViewModel startupVm)
		{
			hasTemplates = startupVm.HasCitationTemplates;
		}
		else if (DataContext is MainWindowViewModel mainVm)
		{
			hasTemplates = mainVm.HasCitationTemplates;
		}

		if (hasTemplates)
		{
			Dispatcher.BeginInvoke(new Action(ExpandTemplatesTree), System.Windows.Threading.DispatcherPriority.Loaded);
		}
	}

	/// <summary>
	/// Scrolls the template area by the wheel delta, clamped between 0 and ScrollableHeight, and
	/// marks the event handled so inner controls do not take it. Example: offset 50 with delta +120
	/// gives -70, which is clamped to 0. Nothing happens when the event is already handled or there
	/// is nothing to scroll.
	/// </summary>
	private void TemplateScrollArea_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
	{
		if (TemplateScrollViewer is not { } scrollViewer || e.Handled || scrollViewer.ScrollableHeight <= 0d)
		{
			return;
		}

		double offset = scrollViewer.VerticalOffset - e.Delta;
		offset = Math.Max(0d, Math.Min(offset, scrollViewer.ScrollableHeight));
		scrollViewer.ScrollToVerticalOffset(offset);
		e.Handled = true;
	}
}

public partial class StartupOpenView : UserControl
{
	public StartupOpenView()
	{
		InitializeComponent();
	}
}

public partial class StartupAccountView : UserControl
{
	public StartupAccountView()
	{
		InitializeComponent();
		// A placeholder model keeps bindings valid until BindAccountInfo provides the loaded one.
		AboutControl.DataContext = new HelpAboutViewModel();
	}

	public void BindAccountInfo(HelpAboutViewModel aboutViewModel, LicenseFeaturesUserControl licenseFeaturesControl)
	{
		AboutControl.DataContext = aboutViewModel;
		StartupAboutHostHelper.BindLicenseFeatures(AboutControl, licenseFeaturesControl);
		// Cleared only after the model and the features are attached, so the content appears
		// complete.
		AboutControl.IsLoading = false;
	}

	/// <summary>
	/// The callback applies the same licensed rule as LoadAboutViewModel to the current About
	/// model, skipping that step when the DataContext is not a HelpAboutViewModel, and then always
	/// refreshes the embedded features content.
	/// </summary>
	private void AboutControl_OnManageLicenseRequested(object sender, EventArgs e)
	{
		StartupAboutActions.RunManageLicenseAsync(this, licenseInfo =>
		{
			if (AboutControl.DataContext is HelpAboutViewModel aboutVm)
			{
				bool isLicensed = licenseInfo is not null && !string.IsNullOrWhiteSpace(licenseInfo.Key);
				aboutVm.LicenseKey = isLicensed
					? licenseInfo!.Key
					: CitationEditor.Properties.Resources.NotLicensedStatusBarText;
				aboutVm.LicenseType = isLicensed
					? licenseInfo!.GetLicenseType() ?? string.Empty
					: string.Empty;
			}

			AboutControl.RefreshLicenseFeaturesContent();
		});
	}
}
