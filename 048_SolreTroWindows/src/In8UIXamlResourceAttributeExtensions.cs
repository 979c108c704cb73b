using System;
using System.Windows;
using global::SolreTro.Annotations.Attributes;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="In8UIXamlResourceAttributeBase"/> extension methods.
/// </summary>
public static class In8UIXamlResourceAttributeExtensions
{
	/// <summary>
	/// Resolves the <see cref="In8UIXamlResourceAttributeBase"/> as a XAML resource.
	/// </summary>
	/// <param name="instance">The injection directive.</param>
	/// <returns>Either an external or XAML static resource as dicted by the injection directive, otherwise <see langword="null"/>.</returns>
	public static object ResolveResource(this In8UIXamlResourceAttributeBase instance)
	{
		return instance.ResolveResource(true);
	}

	/// <summary>
	/// Resolves the <see cref="In8UIXamlResourceAttributeBase"/> as a XAML resource.
	/// </summary>
	/// <param name="instance">The injection directive.</param>
	/// <param name="fallbackToApplication">if set to <see langword="true"/> will attempt to resolve the <see cref="In8UIXamlResourceAttributeBase.ResourceKey"/> via the <see cref="Application.Current"/> resources..</param>
	/// <returns>Either an external or XAML static resource as dicted by the injection directive, otherwise <see langword="null"/>.</returns>
	public static object ResolveResource(this In8UIXamlResourceAttributeBase instance, bool fallbackToApplication)
	{
		// A null instance throws here. A blank key returns null before any resource is loaded.
		if (string.IsNullOrWhiteSpace(instance.ResourceKey))
		{
			return null;
		}

		object obj = null;

		if (!string.IsNullOrWhiteSpace(instance.ResourceUri))
		{
			try
			{
				// A new dictionary is loaded from ResourceUri on every call; nothing is cached.
				ResourceDictionary rd = new ResourceDictionary
				{
					Source = new Uri(instance.ResourceUri, UriKind.RelativeOrAbsolute)
				};

				// A key absent from the dictionary yields null rather than an exception.
				obj = (rd[instance.ResourceKey] as DataTemplate) ?? rd[instance.ResourceKey];
			}
			catch (System.IO.IOException)
			{
				// Only IOException is handled. A malformed URI or a XAML parse error reaches the
				// caller.
				obj = null;
			}
		}

		if (fallbackToApplication)
		{
			// The application is consulted only when the URI gave nothing. It yields null when no
			// Application is running.
			obj ??= Application.Current?.TryFindResource(instance.ResourceKey);
		}

		return obj;
	}
}
