using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Takes a resource dictionary source and a template key, and returns the matching
    /// ControlTemplate.
    /// </summary>
    public class ControlTemplateResourceMultiValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Input checks.
            if (values == null || values.Length != 2)
            {
                // DoNothing keeps the target's current template when the inputs are not exactly
                // two values.
                return Binding.DoNothing;
            }

            // Even though we always send some values through, our expectation is that we have a ResourceSource and TemplateResourceKey.
            string? resourceSource = values[0] as string;
            string? templateResourceKey = values[1] as string;

            // Both the source and the key must hold text before any file is loaded.
            if (string.IsNullOrWhiteSpace(resourceSource) || string.IsNullOrWhiteSpace(templateResourceKey))
            {
                return Binding.DoNothing;
            }

            // Loads the file, and if successful, finds the control template.
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            try
            {
                // Setting Source loads the dictionary immediately; a relative path is resolved as
                // a relative URI.
                resourceDictionary.Source = new Uri(resourceSource, UriKind.RelativeOrAbsolute);
            }
            catch (IOException)
            {
                // If the file cannot be read, the lookup falls back to the application's resources
                // alone.
                return Application.Current?.TryFindResource(templateResourceKey) as ControlTemplate ?? Binding.DoNothing;
            }

            // First try to search the resource dictionary that we just loaded from file.
            object? resource = resourceDictionary[templateResourceKey] as ControlTemplate;
            // A key that is missing from the file, or that holds something other than a
            // ControlTemplate, also falls back to the application's resources.
            if (resource == null)
            {
                // Now retrieve the control template from the current application.
                resource = Application.Current?.TryFindResource(templateResourceKey) as ControlTemplate ?? Binding.DoNothing;
            }

            return resource;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (targetTypes == null)
            {
                return null;
            }
            // Each source binding gets DoNothing, so edits on the target never flow back.
            return targetTypes.Select(item => Binding.DoNothing).ToArray();
        }
    }
}
