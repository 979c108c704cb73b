/*
 * A one-way converter that turns a resource key string into the resource it names, returning null
 * for a non-string or blank key. The lookup starts from the first available source: a root set
 * through SetResourceRoot, then a FrameworkElement passed as the parameter, then the current
 * application.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CitationEditor.Startup;

internal sealed class StartupResourceIconConverter : IValueConverter
{
	private FrameworkElement? resourceRoot;

	public void SetResourceRoot(FrameworkElement? resourceRoot)
	{
		this.resourceRoot = resourceRoot;
	}

	public object? Convert(
		object? value,
		Type? targetType,
		object? parameter,
		CultureInfo? culture)
	{
		if (value is not string resourceKey || string.IsNullOrWhiteSpace(resourceKey))
		{
			return null;
		}

		if (resourceRoot is not null)
		{
			// When a root is set, the parameter is ignored, and a key missing there returns null
			// without trying the application.
			return resourceRoot.TryFindResource(resourceKey);
		}

		if (parameter is FrameworkElement paramElement)
		{
			return paramElement.TryFindResource(resourceKey);
		}

		return Application.Current?.TryFindResource(resourceKey);
	}

	public object? ConvertBack(
		object? value,
		Type? targetType,
		object? parameter,
		CultureInfo? culture)
	{
		throw new NotSupportedException();
	}
}
