/*
 * Builds each startup navigation page on first request and caches the wrapped page per section, so
 * later visits reuse the same element and its state. Home, New and Open share the startup view
 * model as DataContext; Account and Options get none here, and any other section gets a
 * placeholder.
 */
using System.Collections.Generic;
using System.Windows;
using CitationEditor.ViewModels;

namespace CitationEditor.Startup;

internal sealed class StartupNavigationContentFactory(StartupWindowViewModel startupViewModel)
{
	private readonly Dictionary<StartupNavigationSection, FrameworkElement> loadedViews = [];

	public bool IsLoaded(StartupNavigationSection section) => loadedViews.ContainsKey(section);

	/// <summary>
	/// The page is wrapped before it is cached, so the cache holds the Border from
	/// StartupNavigationPageChrome, not the raw view.
	/// </summary>
	public FrameworkElement GetOrCreate(StartupNavigationSection section)
	{
		if (loadedViews.TryGetValue(section, out FrameworkElement? cached))
		{
			return cached;
		}

		FrameworkElement created = StartupNavigationPageChrome.Wrap(CreateView(section));
		loadedViews[section] = created;
		return created;
	}

	private FrameworkElement CreateView(StartupNavigationSection section) =>
		section switch
		{
			StartupNavigationSection.Home => new StartupHomeView { DataContext = startupViewModel },
			StartupNavigationSection.New => new StartupNewView { DataContext = startupViewModel },
			StartupNavigationSection.Open => new StartupOpenView { DataContext = startupViewModel },
			StartupNavigationSection.Account => new StartupAccountView(),
			StartupNavigationSection.Options => new StartupOptionsView(),
			_ => new StartupPlaceholderView(section)
		};
}
