/*
 * Looks up the icon ControlTemplate declared in a view model type's metadata, loading the named
 * ResourceDictionary on first use. Two static caches, keyed case-insensitively and shared by every
 * instance, hold the loaded dictionaries and the URIs that failed to load. Every miss returns
 * Binding.DoNothing, which leaves the binding target unchanged.
 */
using System.Collections.Generic;
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Converters
{
    public class ObjectToTypeIconConverter: IValueConverter
    {
        /// <summary>
        /// Each resource URI is loaded once; later conversions for the same URI, in any letter
        /// case, reuse the cached dictionary.
        /// </summary>
        private static readonly Dictionary<string, ResourceDictionary> LoadedDictionaries = new Dictionary<string, ResourceDictionary>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// URIs whose loading threw IOException are stored here, so they are skipped rather than
        /// retried.
        /// </summary>
        private static readonly HashSet<string> MissingResourceUris = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ViewModelBase viewModel = value as ViewModelBase;
            if (viewModel == null)
            {
                return Binding.DoNothing;
            }

            ModelTypeMetadata metadata = ModelTypeMetadata.FromType(viewModel.GetType());
            if (!metadata.HasIconControlTemplate)
            {
                return Binding.DoNothing;
            }

            string resourceUri = metadata.IconControlTemplateLocation.ResourceUri;
            string resourceKey = metadata.IconControlTemplateLocation.ResourceKey;

            // A blank URI or key, or a URI already known to be missing, gives up before any
            // loading is tried.
            if (string.IsNullOrWhiteSpace(resourceUri) || string.IsNullOrWhiteSpace(resourceKey) || MissingResourceUris.Contains(resourceUri))
            {
                return Binding.DoNothing;
            }

            if (!LoadedDictionaries.TryGetValue(resourceUri, out ResourceDictionary resourceDictionary))
            {
                try
                {
                    resourceDictionary = new ResourceDictionary { Source = new Uri(resourceUri, UriKind.RelativeOrAbsolute) };
                    LoadedDictionaries[resourceUri] = resourceDictionary;
                }
                catch (IOException)
                {
                    // Only IOException is cached as missing; any other exception from loading
                    // propagates to the binding engine.
                    MissingResourceUris.Add(resourceUri);
                    return Binding.DoNothing;
                }
            }

            if (!resourceDictionary.Contains(resourceKey))
            {
                return Binding.DoNothing;
            }

            // If the dictionary entry is not a ControlTemplate, the same key is tried through the
            // application's resource lookup before giving up.
            return resourceDictionary[resourceKey] as ControlTemplate
                ?? (Application.Current?.TryFindResource(resourceKey) as ControlTemplate)
                ?? Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Reverse conversion leaves the source unchanged.
            return Binding.DoNothing;
        }
    }
}
